/*
 * Holds one sale option for an item as eight plain integer fields, with no logic.
 */
namespace GshopMassImporter
{
    public struct GshopSaleOptions
    {
        public int price;
        public int expire_date;
        public int duration;
        public int start_date;
        public int control_type;
        public int day;
        public int status;
        public int flags;
    }
}
