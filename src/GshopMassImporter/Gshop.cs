/*
 * Plain data structs describing a shop: a timestamp, its items, and categories that each hold
 * their subcategories.
 */
using System;
using System.Collections.Generic;

namespace GshopMassImporter
{
    public struct GshopCat
    {
        /// <summary>
        /// The category name is stored as raw bytes, not decoded into a string here.
        /// </summary>
        public byte[] name;
        public Int32 subcats_count;
        public List<GshopSubCat> gssc;
    }

    public struct Gshop {
        public Int32 timestamp;
        public Int32 items_count;
        public List<GshopItem> gshi;
        public List<GshopCat> cats;
    }
}
