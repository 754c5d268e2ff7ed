/*
 * Holds one shop item as plain fields: integer ids and counts, text kept as raw bytes, and a list
 * of sale options.
 */
using System.Collections.Generic;

namespace GshopMassImporter
{
    public struct GshopItem
    {
        public int item_num_id;
        public int cat_id;
        public int subcat_id;
        public byte[] surface_path;
        public int item_id;
        public int item_count;
        /// <summary>
        /// A reference field, so copies of the struct share one list; it stays null until assigned.
        /// </summary>
        public List<GshopSaleOptions> SaleOptions;
        public byte[] item_desc;
        public byte[] item_name;
        public int gift_id;
        public int gift_amount;
        public int gift_duration;
        public int log_price;
    }
}
