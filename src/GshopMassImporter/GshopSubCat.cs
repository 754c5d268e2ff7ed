/*
 * Wraps a subcategory name as raw bytes; the array is null by default.
 */
namespace GshopMassImporter
{
    public struct GshopSubCat
    {
        public byte[] name;
    }
}
