/*
 * Reads and writes a binary shop file, which holds a timestamp and an item count, then each item
 * with its ids, texts and sale-option records, then categories that each hold a list of
 * subcategory names. LoadGshop builds a Gshop field by field, and SaveGshop writes one back in the
 * same field order. File modes, loop starts, steps and fixed counts come from EmbeddedData
 * offsets, so the layout depends on those stored values.
 */
using System.Collections.Generic;
using System.IO;
using App.Helpers;

namespace GshopMassImporter
{
 class GshopStruct
 {
  public GshopStruct()
  {
  }

  public Gshop LoadGshop(string path)
  {
   Gshop shop = new Gshop();

   // The numbers passed to EmbeddedData are offsets into its table, not the mode and access values
   // themselves.
   using (BinaryReader br = new BinaryReader(File.Open(path, (FileMode)EmbeddedData.ReadInt32(1508), (FileAccess)EmbeddedData.ReadInt32(1512))))
   {
    shop.timestamp = br.ReadInt32();
    shop.items_count = br.ReadInt32();
    shop.gshi = new List<GshopItem>();
    for (int f = EmbeddedData.ReadInt32(1516); f < shop.items_count; f += EmbeddedData.ReadInt32(1548))
    {
     GshopItem item = new GshopItem();
     item.item_num_id = br.ReadInt32();
     item.cat_id = br.ReadInt32();
     item.subcat_id = br.ReadInt32();
     // Text fields go through ReadShortString with an argument taken from embedded data rather
     // than from the file.
     item.surface_path = br.ReadShortString(EmbeddedData.ReadInt32(1520));
     item.item_id = br.ReadInt32();
     item.item_count = br.ReadInt32();
     item.SaleOptions = new List<GshopSaleOptions>(EmbeddedData.ReadInt32(1524));
     // The sale-option count is not read from the file; the loop bound is the same stored value
     // for every item.
     for (int z = EmbeddedData.ReadInt32(1528); z < EmbeddedData.ReadInt32(1536); z += EmbeddedData.ReadInt32(1532))
     {
      GshopSaleOptions gso = new GshopSaleOptions();
      gso.price = br.ReadInt32();
      gso.expire_date = br.ReadInt32();
      gso.duration = br.ReadInt32();
      gso.start_date = br.ReadInt32();
      gso.control_type = br.ReadInt32();
      gso.day = br.ReadInt32();
      gso.status = br.ReadInt32();
      gso.flags = br.ReadInt32();
      item.SaleOptions.Add(gso);
     }
     item.item_desc = br.ReadShortString(EmbeddedData.ReadInt32(1540));
     item.item_name = br.ReadShortString(EmbeddedData.ReadInt32(1544));
     item.gift_id = br.ReadInt32();
     item.gift_amount = br.ReadInt32();
     item.gift_duration = br.ReadInt32();
     item.log_price = br.ReadInt32();
     shop.gshi.Add(item);
    }

    // Categories follow the last item directly; their count comes from embedded data, while each
    // category's subcategory count is read from the file.
    shop.cats = new List<GshopCat>(EmbeddedData.ReadInt32(1552));
    for (int c = EmbeddedData.ReadInt32(1556); c < EmbeddedData.ReadInt32(1580); c += EmbeddedData.ReadInt32(1576))
    {
     GshopCat cat = new GshopCat();
     cat.name = br.ReadShortString(EmbeddedData.ReadInt32(1560));
     cat.subcats_count = br.ReadInt32();
     cat.gssc = new List<GshopSubCat>(cat.subcats_count);
     for (int s = EmbeddedData.ReadInt32(1564); s < cat.subcats_count; s += EmbeddedData.ReadInt32(1572))
     {
      GshopSubCat subcat = new GshopSubCat();
      subcat.name = br.ReadShortString(EmbeddedData.ReadInt32(1568));
      cat.gssc.Add(subcat);
     }
     shop.cats.Add(cat);
    }

    br.Close();
   }

   return shop;
  }

  public void SaveGshop(string path, Gshop shop)
  {
   using (BinaryWriter bw = new BinaryWriter(File.Open(path, (FileMode)EmbeddedData.ReadInt32(1584), (FileAccess)EmbeddedData.ReadInt32(1588))))
   {
    bw.Write(shop.timestamp);
    bw.Write(shop.gshi.Count);
    for (int i = EmbeddedData.ReadInt32(1592); i < shop.gshi.Count; i += EmbeddedData.ReadInt32(1608))
    {
     // Writes the loop index in the position LoadGshop reads into item_num_id, so saved items are
     // numbered by list position.
     bw.Write(i);
     bw.Write(shop.gshi[i].cat_id);
     bw.Write(shop.gshi[i].subcat_id);
     bw.Write(shop.gshi[i].surface_path);
     bw.Write(shop.gshi[i].item_id);
     bw.Write(shop.gshi[i].item_count);
     // The bound is an embedded value, not SaleOptions.Count, so each item's list must hold at
     // least that many entries or indexing throws.
     for (int j = EmbeddedData.ReadInt32(1596); j < EmbeddedData.ReadInt32(1604); j += EmbeddedData.ReadInt32(1600))
     {
      bw.Write(shop.gshi[i].SaleOptions[j].price);
      bw.Write(shop.gshi[i].SaleOptions[j].expire_date);
      bw.Write(shop.gshi[i].SaleOptions[j].duration);
      bw.Write(shop.gshi[i].SaleOptions[j].start_date);
      bw.Write(shop.gshi[i].SaleOptions[j].control_type);
      bw.Write(shop.gshi[i].SaleOptions[j].day);
      bw.Write(shop.gshi[i].SaleOptions[j].status);
      bw.Write(shop.gshi[i].SaleOptions[j].flags);
     }
     bw.Write(shop.gshi[i].item_desc);
     bw.Write(shop.gshi[i].item_name);
     bw.Write(shop.gshi[i].gift_id);
     bw.Write(shop.gshi[i].gift_amount);
     bw.Write(shop.gshi[i].gift_duration);
     bw.Write(shop.gshi[i].log_price);
    }
    for (int i = EmbeddedData.ReadInt32(1612); i < EmbeddedData.ReadInt32(1628); i += EmbeddedData.ReadInt32(1624))
    {
     bw.Write(shop.cats[i].name);
     bw.Write(shop.cats[i].subcats_count);
     // Subcategories use subcats_count, which must not exceed gssc.Count.
     for (int j = EmbeddedData.ReadInt32(1616); j < shop.cats[i].subcats_count; j += EmbeddedData.ReadInt32(1620))
     {
      bw.Write(shop.cats[i].gssc[j].name);
     }
    }
    bw.Close();
   }
  }
 }
}
