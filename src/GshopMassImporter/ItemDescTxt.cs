/*
 * Pairs an integer id with text held as a string, not as bytes.
 */
namespace GshopMassImporter
{
    public struct ItemDescTxt
    {
        public int id;
        public string text;
    }
}
