/*
 * Loads a shop file, an elements file and an item description file, shows the shop's categories,
 * subcategories and items, and copies chosen element entries into the shown subcategory or removes
 * items from it. Button handlers and selection events call LoadData, which rebuilds one list per
 * case: picking a category rebuilds subcategories, picking a subcategory rebuilds items, and
 * picking an element list rebuilds its entries. The fields shop, el and item_desc hold state
 * shared by all handlers, so adding needs all three loaded and an element list chosen first.
 * AddGshopItem builds each new item from element values found by field name through
 * getElValuePosition, packed into fixed-size byte arrays by StringToBytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using App.Helpers;

namespace GshopMassImporter
{
    public class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Set by load_gshop_Click and read by LoadData, AddGshopItem, the remove handler and
        /// save_gshop_Click; it stays null until a shop file is loaded.
        /// </summary>
        public Gshop shop;

        /// <summary>
        /// Set by load_element_Click; every GetValue call here indexes it by
        /// element_list.SelectedIndex.
        /// </summary>
        ElementsStruct.eListCollection el;

        /// <summary>
        /// Set by load_itemdesc_Click and passed to getDescbyID for each added item.
        /// </summary>
        public List<ItemDescTxt> item_desc;

        /// <summary>
        /// Field positions of the name and id values in the selected element list, found in
        /// LoadData case 4 and reused by the add handler, so they match the element list that was
        /// last shown.
        /// </summary>
        private int name;

        private int id;


        private void load_gshop_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            // The dialog result is cast to int and compared with a stored value; any other result
            // leaves the current shop untouched.
            if ((int)ofd.ShowDialog() == EmbeddedData.ReadInt32(424))
            {
                // The new shop object replaces the old one, so additions not yet saved are
                // dropped.
                shop = new GshopStruct().LoadGshop(ofd.FileName);


                gshop_status.Text = EmbeddedStrings.ReadPrefixedString(638);

                // LoadData subtracts its own stored base from this argument to choose the case to
                // run.
                LoadData(EmbeddedData.ReadInt32(428));

            }
        }

        private void save_gshop_Click(object sender, EventArgs e)
        {
            SaveFileDialog ofd = new SaveFileDialog();

            if ((int)ofd.ShowDialog() == EmbeddedData.ReadInt32(432))
            {
                // Writes the shop held in memory, including items added or removed since it was
                // loaded.
                new GshopStruct().SaveGshop(ofd.FileName, shop);
            }
        }

        private void load_itemdesc_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            if ((int)ofd.ShowDialog() == EmbeddedData.ReadInt32(436))
            {
                // Replaces any previously loaded description list.
                item_desc = new ItemDesc().Load( ofd.FileName );


                desc_status.Text = EmbeddedStrings.ReadPrefixedString(638);

            }
        }

        /// <summary>
        /// Subtracts a stored base from type and switches on the result: 0 lists categories, 1
        /// lists subcategories of the selected category, 2 lists items of the selected category and
        /// subcategory, 3 lists element lists and 4 lists entries of the selected element list. Any
        /// other result changes nothing.
        /// </summary>
        public void LoadData(int type)
        {
            switch (type - EmbeddedData.ReadInt32(440))
            {
                case 0:

                    gshop_cats.Items.Clear();

                    for (int i = EmbeddedData.ReadInt32(444); i < shop.cats.Count; i += EmbeddedData.ReadInt32(448))
                    {
                        gshop_cats.Items.Add(arrByteToStrUnicode(shop.cats[i].name));
                    }

                    break;


                case 1:

                    gshop_subcats.Items.Clear();

                    int j = EmbeddedData.ReadInt32(452);
                    // Reads gshop_cats.SelectedIndex directly; the caller checks that index
                    // against a stored value before calling.
                    while (j < shop.cats[gshop_cats.SelectedIndex].gssc.Count)
                    {


                        gshop_subcats.Items.Add(arrByteToStrUnicode(shop.cats[gshop_cats.SelectedIndex].gssc[j].name));

                        j += EmbeddedData.ReadInt32(456);
                    }

                    break;

                case 2:

                    gshop_items.Items.Clear();

                    int h = EmbeddedData.ReadInt32(460);
                    while (h < shop.gshi.Count)
                    {
                        GshopItem gi = shop.gshi[h];

                        // Category and subcategory ids are compared with list positions, so the
                        // order of shop.cats and gssc ties items to them; with the second category
                        // and first subcategory selected, only items with cat_id 1 and subcat_id 0
                        // are shown.
                        if (gi.cat_id == gshop_cats.SelectedIndex)
                        {
                            if (gi.subcat_id == gshop_subcats.SelectedIndex)
                            {
                                gshop_items.Items.Add(arrByteToStrUnicode(gi.item_name));
                            }
                        }

                        h += EmbeddedData.ReadInt32(464);
                    }


                    break;

                case 3:

                    element_list.Items.Clear();

                    for (int g = EmbeddedData.ReadInt32(468); g < el.Lists.Length; g += EmbeddedData.ReadInt32(492))
                    {
                        // Each row is the concatenation of two stored strings, the list index g
                        // and the list's name.
                        object[] row_parts = new object[EmbeddedData.ReadInt32(472)];
                        row_parts[EmbeddedData.ReadInt32(476)] = EmbeddedStrings.ReadPrefixedString(665);
                        row_parts[EmbeddedData.ReadInt32(480)] = g;
                        row_parts[EmbeddedData.ReadInt32(484)] = EmbeddedStrings.ReadPrefixedString(668);
                        row_parts[EmbeddedData.ReadInt32(488)] = el.Lists[g].listName;
                        element_list.Items.Add( string.Concat(row_parts) );
                    }

                    break;


                case 4:
                    element_items.Items.Clear();

                    // Field positions are found again here because getElValuePosition reads
                    // element_list.SelectedIndex, which has just changed.
                    name = getElValuePosition(EmbeddedStrings.ReadPrefixedString(673));
                    id = getElValuePosition(EmbeddedStrings.ReadPrefixedString(682));

                    int z = EmbeddedData.ReadInt32(496);
                    while (z < el.Lists[element_list.SelectedIndex].elementValues.Length)
                    {

                        // Each entry row shows the id value and the name value of entry z.
                        element_items.Items.Add( EmbeddedStrings.ReadPrefixedString(665) + el.GetValue(element_list.SelectedIndex, z, id) + EmbeddedStrings.ReadPrefixedString(668) + el.GetValue(element_list.SelectedIndex, z, name));

                        z += EmbeddedData.ReadInt32(500);
                    }

                    break;

                    
            }
        }

        /// <summary>
        /// Decodes UTF-16 little-endian bytes; zero padding from fixed-size arrays becomes trailing
        /// '\0' characters in the string, and those stay in the text the removal match compares.
        /// </summary>
        public string arrByteToStrUnicode(byte[] str)
        {
            return Encoding.Unicode.GetString(str);
        }

        private void gshop_subcats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index equal to the stored value skips the rebuild of the items list.
            if (gshop_subcats.SelectedIndex != EmbeddedData.ReadInt32(504))
            {
                LoadData(EmbeddedData.ReadInt32(508));
            }
        }

        private void gshop_cats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds only the subcategory list; the items list keeps its rows until a
            // subcategory is picked.
            if (gshop_cats.SelectedIndex != EmbeddedData.ReadInt32(512))
            {
                LoadData(EmbeddedData.ReadInt32(516));
            }
            
        }

        private void load_element_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            if ((int)ofd.ShowDialog() == EmbeddedData.ReadInt32(520))
            {
                el = new ElementsStruct.eListCollection(ofd.FileName);


                // The status text joins a stored prefix with the file's Version.
                elements_status.Text = EmbeddedStrings.ReadPrefixedString(687) + el.Version;

                LoadData(EmbeddedData.ReadInt32(524));

            }
        }

        private void element_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (element_list.SelectedIndex != EmbeddedData.ReadInt32(528))
            {
                // Rebuilds the entry list and recomputes the name and id positions for the new
                // list.
                LoadData(EmbeddedData.ReadInt32(532));
            }
        }

        /// <summary>
        /// Adds the selected element entries to the shown subcategory. When more entries are
        /// selected than a stored count, each one is added in turn and the progress bar counts
        /// them; otherwise only SelectedIndex is added. int.Parse throws on an id value that is not
        /// a whole number, which stops the remaining adds.
        /// </summary>
        private void добавитьВШопToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gshop_subcats.SelectedIndex != EmbeddedData.ReadInt32(536))
            {

                if (element_items.SelectedItems.Count > EmbeddedData.ReadInt32(540))
                {
                    Progress.Value = EmbeddedData.ReadInt32(544);
                    Progress.Maximum = element_items.SelectedItems.Count;

                    for (int j = EmbeddedData.ReadInt32(548); j < element_items.SelectedItems.Count; j += EmbeddedData.ReadInt32(556))
                    {
                        // j goes in as sid so AddGshopItem can read other fields of the same
                        // selected entry through SelectedIndices[sid].
                        AddGshopItem(el.GetValue( element_list.SelectedIndex, element_items.SelectedIndices[j], name )
                            , int.Parse(el.GetValue(element_list.SelectedIndex, element_items.SelectedIndices[j], id)), j);

                        Progress.Value = Progress.Value + EmbeddedData.ReadInt32(552);
                    }

                    Progress.Value = EmbeddedData.ReadInt32(560);

                }
                else
                {
                    AddGshopItem( el.GetValue( element_list.SelectedIndex, element_items.SelectedIndex, name ),
                        int.Parse( el.GetValue( element_list.SelectedIndex, element_items.SelectedIndex, id ) ), EmbeddedData.ReadInt32(564));
                }


                // Rebuilds the items list so the new items appear.
                LoadData( EmbeddedData.ReadInt32(568));
            }
        }

        /// <summary>
        /// execute starts from a stored flag and each enabled filter can overwrite it with another
        /// stored value: checkBox1 when the name is empty, checkBox3 when the entry's named field
        /// equals settings2.Text. The item is built and appended only when execute holds and the
        /// subcategory check passes.
        /// </summary>
        public void AddGshopItem(string item_name, int item_id, int sid)
        {
            bool execute = EmbeddedData.ReadInt32(572) != 0;

            if (checkBox1.Checked)
            {
                if (string.IsNullOrEmpty(item_name))
                {
                    execute = EmbeddedData.ReadInt32(576) != 0;
                }
            }

            if (checkBox3.Checked)
            {
                // sid indexes SelectedIndices, so the stored sid used by the single-selection path
                // must be a valid position in the selection.
                if (el.GetValue(element_list.SelectedIndex, element_items.SelectedIndices[sid], getElValuePosition(EmbeddedStrings.ReadPrefixedString(718))) == settings2.Text)
                {
                    execute = EmbeddedData.ReadInt32(580) != 0;
                }
            }

            if ((gshop_subcats.SelectedIndex == EmbeddedData.ReadInt32(584) ? 1 : 0) == EmbeddedData.ReadInt32(588) && execute)
            {
                GshopItem gi = new GshopItem();

                gi.item_id = item_id;
                // The name is UTF-16 encoded into a fixed length; StringToBytes cuts longer names
                // and zero-pads shorter ones.
                gi.item_name = StringToBytes(item_name, EmbeddedData.ReadInt32(592), Encoding.Unicode);


                if (checkBox2.Checked)
                {
                    // The surface path comes from an element field found by name and uses the
                    // encoding named by a stored string.
                    gi.surface_path = StringToBytes( el.GetValue(element_list.SelectedIndex, element_items.SelectedIndices[sid], getElValuePosition(EmbeddedStrings.ReadPrefixedString(737))), EmbeddedData.ReadInt32(596), Encoding.GetEncoding(EmbeddedStrings.ReadPrefixedString(116)));
                }
                else
                {
                    gi.surface_path = StringToBytes( "", EmbeddedData.ReadInt32(600), Encoding.GetEncoding(EmbeddedStrings.ReadPrefixedString(116)));
                }

                // The description is looked up by item id in item_desc, which must be loaded
                // first.
                gi.item_desc = StringToBytes(new ItemDesc().getDescbyID(item_desc, item_id), EmbeddedData.ReadInt32(604), Encoding.Unicode);


                // These ids use the same list positions that LoadData case 2 filters on, so the
                // item shows up in the rebuilt list.
                gi.cat_id = gshop_cats.SelectedIndex;
                gi.subcat_id = gshop_subcats.SelectedIndex;
                gi.item_count = EmbeddedData.ReadInt32(608);
                // The item count before Add equals the index the item gets: with 10 items,
                // item_num_id is 10 and the item lands at index 10.
                gi.item_num_id = shop.gshi.Count;
                // The argument only sets capacity; the list starts empty.
                gi.SaleOptions = new List<GshopSaleOptions>(EmbeddedData.ReadInt32(612));

                GshopSaleOptions plus = new GshopSaleOptions();

                // settings2.Text is parsed here and is also the value checkBox3 compares against;
                // non-numeric text throws before the item is added.
                plus.price = int.Parse(settings2.Text);
                plus.expire_date = EmbeddedData.ReadInt32(616);
                plus.duration = EmbeddedData.ReadInt32(620);
                plus.start_date = EmbeddedData.ReadInt32(624);
                plus.control_type = EmbeddedData.ReadInt32(628);
                plus.day = EmbeddedData.ReadInt32(632);
                plus.status = EmbeddedData.ReadInt32(636);
                plus.flags = EmbeddedData.ReadInt32(640);

                gi.SaleOptions.Add(plus);

                // Appends further sale options filled from stored values; the loop bounds and step
                // are also stored values.
                for (int i = EmbeddedData.ReadInt32(644); i < EmbeddedData.ReadInt32(684); i += EmbeddedData.ReadInt32(680) )
                {
                    plus.price = EmbeddedData.ReadInt32(648);
                    plus.expire_date = EmbeddedData.ReadInt32(652);
                    plus.duration = EmbeddedData.ReadInt32(656);
                    plus.start_date = EmbeddedData.ReadInt32(660);
                    plus.control_type = EmbeddedData.ReadInt32(664);
                    plus.day = EmbeddedData.ReadInt32(668);
                    plus.status = EmbeddedData.ReadInt32(672);
                    plus.flags = EmbeddedData.ReadInt32(676);
                    gi.SaleOptions.Add(plus);
                }

                gi.gift_id = EmbeddedData.ReadInt32(688);
                gi.gift_amount = EmbeddedData.ReadInt32(692);
                gi.gift_duration = EmbeddedData.ReadInt32(696);
                gi.log_price = EmbeddedData.ReadInt32(700);

                // Appends at the end, matching the item_num_id set above.
                shop.gshi.Add(gi);
            }
        }

        /// <summary>
        /// Returns an array of exactly l bytes. When the encoded string is longer than l, l bytes
        /// are copied from offsets read from EmbeddedData; otherwise the whole encoding is copied
        /// and the rest stays zero. With l = 64, "Sword" in UTF-16 fills 10 bytes followed by 54
        /// zero bytes.
        /// </summary>
        public byte[] StringToBytes(string str, int l, Encoding e)
        {
            byte[] dest_arr = new byte[l];


            if (e.GetByteCount(str) > l)
            {
                Array.Copy(e.GetBytes(str), EmbeddedData.ReadInt32(704), dest_arr, 
                    EmbeddedData.ReadInt32(708), l);
            }else
            {
                Array.Copy(e.GetBytes(str), dest_arr, e.GetByteCount(str));
            }

            return dest_arr;
        }

        /// <summary>
        /// Scans the field names of the selected element list without stopping, so with duplicate
        /// names the last match wins; with no match it returns the stored start value of loc.
        /// </summary>
        public int getElValuePosition(string str)
        {
            int loc = EmbeddedData.ReadInt32(712);
            int i = EmbeddedData.ReadInt32(716);
            while (i < el.Lists[element_list.SelectedIndex].elementFields.Length)
            {
                if (el.Lists[element_list.SelectedIndex].elementFields[i] == str)
                {
                    loc = i;
                }

                i += EmbeddedData.ReadInt32(720);
            }

            return loc;
        }

        /// <summary>
        /// Removes shop items of the shown subcategory by comparing each item's decoded name with the
        /// selected row text. The match is by name, not by position, because the listed rows are
        /// filtered and do not line up with shop.gshi.
        /// </summary>
        private void удалитьToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (gshop_items.SelectedIndex != EmbeddedData.ReadInt32(724))
            {

                // Removal runs only when more rows are selected than a stored count; the list is
                // rebuilt either way.
                if (gshop_items.SelectedItems.Count > EmbeddedData.ReadInt32(728))
                {

                    // Every shop item in the shown subcategory whose name equals any selected row
                    // is removed, so items sharing one name all go.
                    for (int r = EmbeddedData.ReadInt32(732); r < shop.gshi.Count; r += EmbeddedData.ReadInt32(744))
                        for (int i = EmbeddedData.ReadInt32(736); i < gshop_items.SelectedItems.Count; i += EmbeddedData.ReadInt32(740))
                            if (shop.gshi[r].cat_id == gshop_cats.SelectedIndex && shop.gshi[r].subcat_id == gshop_subcats.SelectedIndex
                                && arrByteToStrUnicode(shop.gshi[r].item_name) == gshop_items.SelectedItems[i].ToString())
                            {
                                // The next item moves into r, so r is looked at again.
                                shop.gshi.RemoveAt(r);
                                // Reads the same stored value as the loop step, so after the step
                                // r lands back on the same index.
                                r -= EmbeddedData.ReadInt32(744);
                                break;
                            }

                }

                LoadData(EmbeddedData.ReadInt32(748));
            }

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes a stored string to Process.Start.
            System.Diagnostics.Process.Start(EmbeddedStrings.ReadPrefixedString(756));
        }

        /// <summary>
        /// Disposes the components container, which owns both context menus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, reading all positions, sizes, tab order and texts from
        /// EmbeddedData and EmbeddedStrings, and wires the event handlers. The add item sits in
        /// contextMenuStrip1 on element_items and the remove item in contextMenuStrip2 on
        /// gshop_items. Layout is suspended while controls are filled and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            load_gshop = new Button();
            load_element = new Button();
            gshop_status = new Label();
            elements_status = new Label();
            gshop_cats = new ListBox();
            groupBox1 = new GroupBox();
            label3 = new Label();
            gshop_items = new ListBox();
            label2 = new Label();
            gshop_subcats = new ListBox();
            label1 = new Label();
            groupBox2 = new GroupBox();
            element_items = new ListBox();
            contextMenuStrip1 = new ContextMenuStrip(components);
            добавитьВШопToolStripMenuItem = new ToolStripMenuItem();
            element_list = new ComboBox();
            load_itemdesc = new Button();
            Progress = new ProgressBar();
            desc_status = new Label();
            save_gshop = new Button();
            contextMenuStrip2 = new ContextMenuStrip(components);
            удалитьToolStripMenuItem = new ToolStripMenuItem();
            groupBox3 = new GroupBox();
            checkBox1 = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox3 = new CheckBox();
            settings1 = new TextBox();
            settings2 = new TextBox();
            label4 = new Label();
            linkLabel1 = new LinkLabel();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            contextMenuStrip2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();

            load_gshop.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(752), EmbeddedData.ReadInt32(756));
            load_gshop.Name = EmbeddedStrings.ReadPrefixedString(845);
            load_gshop.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(760), EmbeddedData.ReadInt32(764));
            load_gshop.TabIndex = EmbeddedData.ReadInt32(768);
            load_gshop.Text = EmbeddedStrings.ReadPrefixedString(866);
            load_gshop.UseVisualStyleBackColor = EmbeddedData.ReadInt32(772) != 0;
            load_gshop.Click += new EventHandler(load_gshop_Click);

            load_element.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(776), EmbeddedData.ReadInt32(780));
            load_element.Name = EmbeddedStrings.ReadPrefixedString(907);
            load_element.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(784), EmbeddedData.ReadInt32(788));
            load_element.TabIndex = EmbeddedData.ReadInt32(792);
            load_element.Text = EmbeddedStrings.ReadPrefixedString(932);
            load_element.UseVisualStyleBackColor = EmbeddedData.ReadInt32(796) != 0;
            load_element.Click += new EventHandler(load_element_Click);

            gshop_status.AutoSize = EmbeddedData.ReadInt32(800) != 0;
            gshop_status.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(804), EmbeddedData.ReadInt32(808));
            gshop_status.Name = EmbeddedStrings.ReadPrefixedString(979);
            gshop_status.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(812), EmbeddedData.ReadInt32(816));
            gshop_status.TabIndex = EmbeddedData.ReadInt32(820);

            elements_status.AutoSize = EmbeddedData.ReadInt32(824) != 0;
            elements_status.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(828), EmbeddedData.ReadInt32(832));
            elements_status.Name = EmbeddedStrings.ReadPrefixedString(1004);
            elements_status.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(836), EmbeddedData.ReadInt32(840));
            elements_status.TabIndex = EmbeddedData.ReadInt32(844);

            gshop_cats.FormattingEnabled = EmbeddedData.ReadInt32(848) != 0;
            gshop_cats.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(852), EmbeddedData.ReadInt32(856));
            gshop_cats.Name = EmbeddedStrings.ReadPrefixedString(1035);
            gshop_cats.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(860), EmbeddedData.ReadInt32(864));
            gshop_cats.TabIndex = EmbeddedData.ReadInt32(868);
            gshop_cats.SelectedIndexChanged += new EventHandler(gshop_cats_SelectedIndexChanged);

            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(gshop_items);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(gshop_subcats);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(gshop_cats);
            groupBox1.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(872), EmbeddedData.ReadInt32(876));
            groupBox1.Name = EmbeddedStrings.ReadPrefixedString(1056);
            groupBox1.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(880), EmbeddedData.ReadInt32(884));
            groupBox1.TabIndex = EmbeddedData.ReadInt32(888);
            groupBox1.TabStop = EmbeddedData.ReadInt32(892) != 0;
            groupBox1.Text = EmbeddedStrings.ReadPrefixedString(1075);

            label3.AutoSize = EmbeddedData.ReadInt32(896) != 0;
            label3.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(900), EmbeddedData.ReadInt32(904));
            label3.Name = EmbeddedStrings.ReadPrefixedString(1082);
            label3.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(908), EmbeddedData.ReadInt32(912));
            label3.TabIndex = EmbeddedData.ReadInt32(916);
            label3.Text = EmbeddedStrings.ReadPrefixedString(1095);

            gshop_items.ContextMenuStrip = contextMenuStrip2;
            gshop_items.FormattingEnabled = EmbeddedData.ReadInt32(920) != 0;
            gshop_items.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(924), EmbeddedData.ReadInt32(928));
            gshop_items.Name = EmbeddedStrings.ReadPrefixedString(1106);
            gshop_items.SelectionMode = (SelectionMode)EmbeddedData.ReadInt32(932);
            gshop_items.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(936), EmbeddedData.ReadInt32(940));
            gshop_items.TabIndex = EmbeddedData.ReadInt32(944);

            label2.AutoSize = EmbeddedData.ReadInt32(948) != 0;
            label2.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(952), EmbeddedData.ReadInt32(956));
            label2.Name = EmbeddedStrings.ReadPrefixedString(1129);
            label2.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(960), EmbeddedData.ReadInt32(964));
            label2.TabIndex = EmbeddedData.ReadInt32(968);
            label2.Text = EmbeddedStrings.ReadPrefixedString(1142);

            gshop_subcats.FormattingEnabled = EmbeddedData.ReadInt32(972) != 0;
            gshop_subcats.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(976), EmbeddedData.ReadInt32(980));
            gshop_subcats.Name = EmbeddedStrings.ReadPrefixedString(1167);
            gshop_subcats.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(984), EmbeddedData.ReadInt32(988));
            gshop_subcats.TabIndex = EmbeddedData.ReadInt32(992);
            gshop_subcats.SelectedIndexChanged += new EventHandler(gshop_subcats_SelectedIndexChanged);

            label1.AutoSize = EmbeddedData.ReadInt32(996) != 0;
            label1.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1000), EmbeddedData.ReadInt32(1004));
            label1.Name = EmbeddedStrings.ReadPrefixedString(1194);
            label1.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1008), EmbeddedData.ReadInt32(1012));
            label1.TabIndex = EmbeddedData.ReadInt32(1016);
            label1.Text = EmbeddedStrings.ReadPrefixedString(1207);

            groupBox2.Controls.Add(element_items);
            groupBox2.Controls.Add(element_list);
            groupBox2.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1020), EmbeddedData.ReadInt32(1024));
            groupBox2.Name = EmbeddedStrings.ReadPrefixedString(1226);
            groupBox2.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1028), EmbeddedData.ReadInt32(1032));
            groupBox2.TabIndex = EmbeddedData.ReadInt32(1036);
            groupBox2.TabStop = EmbeddedData.ReadInt32(1040) != 0;
            groupBox2.Text = EmbeddedStrings.ReadPrefixedString(1245);

            element_items.ContextMenuStrip = contextMenuStrip1;
            element_items.FormattingEnabled = EmbeddedData.ReadInt32(1044) != 0;
            element_items.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1048), EmbeddedData.ReadInt32(1052));
            element_items.Name = EmbeddedStrings.ReadPrefixedString(1260);
            element_items.SelectionMode = (SelectionMode)EmbeddedData.ReadInt32(1056);
            element_items.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1060), EmbeddedData.ReadInt32(1064));
            element_items.TabIndex = EmbeddedData.ReadInt32(1068);

            ToolStripItem[] addMenuItems = new ToolStripItem[EmbeddedData.ReadInt32(1072)];
            addMenuItems[EmbeddedData.ReadInt32(1076)] = добавитьВШопToolStripMenuItem;
            contextMenuStrip1.Items.AddRange(addMenuItems);
            contextMenuStrip1.Name = EmbeddedStrings.ReadPrefixedString(1287);
            contextMenuStrip1.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1080), EmbeddedData.ReadInt32(1084));

            добавитьВШопToolStripMenuItem.Name = EmbeddedStrings.ReadPrefixedString(1322);
            добавитьВШопToolStripMenuItem.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1088), EmbeddedData.ReadInt32(1092));
            добавитьВШопToolStripMenuItem.Text = EmbeddedStrings.ReadPrefixedString(1381);
            добавитьВШопToolStripMenuItem.Click += new EventHandler(добавитьВШопToolStripMenuItem_Click);

            element_list.DropDownStyle = (ComboBoxStyle)EmbeddedData.ReadInt32(1096);
            element_list.FormattingEnabled = EmbeddedData.ReadInt32(1100) != 0;
            element_list.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1104), EmbeddedData.ReadInt32(1108));
            element_list.Name = EmbeddedStrings.ReadPrefixedString(1410);
            element_list.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1112), EmbeddedData.ReadInt32(1116));
            element_list.TabIndex = EmbeddedData.ReadInt32(1120);
            element_list.SelectedIndexChanged += new EventHandler(element_list_SelectedIndexChanged);

            load_itemdesc.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1124), EmbeddedData.ReadInt32(1128));
            load_itemdesc.Name = EmbeddedStrings.ReadPrefixedString(1435);
            load_itemdesc.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1132), EmbeddedData.ReadInt32(1136));
            load_itemdesc.TabIndex = EmbeddedData.ReadInt32(1140);
            load_itemdesc.Text = EmbeddedStrings.ReadPrefixedString(1462);
            load_itemdesc.UseVisualStyleBackColor = EmbeddedData.ReadInt32(1144) != 0;
            load_itemdesc.Click += new EventHandler(load_itemdesc_Click);

            Progress.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1148), EmbeddedData.ReadInt32(1152));
            Progress.Name = EmbeddedStrings.ReadPrefixedString(1517);
            Progress.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1156), EmbeddedData.ReadInt32(1160));
            Progress.TabIndex = EmbeddedData.ReadInt32(1164);

            desc_status.AutoSize = EmbeddedData.ReadInt32(1168) != 0;
            desc_status.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1172), EmbeddedData.ReadInt32(1176));
            desc_status.Name = EmbeddedStrings.ReadPrefixedString(1534);
            desc_status.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1180), EmbeddedData.ReadInt32(1184));
            desc_status.TabIndex = EmbeddedData.ReadInt32(1188);

            save_gshop.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1192), EmbeddedData.ReadInt32(1196));
            save_gshop.Name = EmbeddedStrings.ReadPrefixedString(1557);
            save_gshop.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1200), EmbeddedData.ReadInt32(1204));
            save_gshop.TabIndex = EmbeddedData.ReadInt32(1208);
            save_gshop.Text = EmbeddedStrings.ReadPrefixedString(1578);
            save_gshop.UseVisualStyleBackColor = EmbeddedData.ReadInt32(1212) != 0;
            save_gshop.Click += new EventHandler(save_gshop_Click);

            ToolStripItem[] removeMenuItems = new ToolStripItem[EmbeddedData.ReadInt32(1216)];
            removeMenuItems[EmbeddedData.ReadInt32(1220)] = удалитьToolStripMenuItem;
            contextMenuStrip2.Items.AddRange(removeMenuItems);
            contextMenuStrip2.Name = EmbeddedStrings.ReadPrefixedString(1619);
            contextMenuStrip2.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1224), EmbeddedData.ReadInt32(1228));

            удалитьToolStripMenuItem.Name = EmbeddedStrings.ReadPrefixedString(1654);
            удалитьToolStripMenuItem.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1232), EmbeddedData.ReadInt32(1236));
            удалитьToolStripMenuItem.Text = EmbeddedStrings.ReadPrefixedString(1703);
            удалитьToolStripMenuItem.Click += new EventHandler(удалитьToolStripMenuItem_Click);

            groupBox3.Controls.Add(linkLabel1);
            groupBox3.Controls.Add(label4);
            groupBox3.Controls.Add(settings2);
            groupBox3.Controls.Add(settings1);
            groupBox3.Controls.Add(checkBox3);
            groupBox3.Controls.Add(checkBox2);
            groupBox3.Controls.Add(checkBox1);
            groupBox3.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1240), EmbeddedData.ReadInt32(1244));
            groupBox3.Name = EmbeddedStrings.ReadPrefixedString(1718);
            groupBox3.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1248), EmbeddedData.ReadInt32(1252));
            groupBox3.TabIndex = EmbeddedData.ReadInt32(1256);
            groupBox3.TabStop = EmbeddedData.ReadInt32(1260) != 0;
            groupBox3.Text = EmbeddedStrings.ReadPrefixedString(1737);

            checkBox1.AutoSize = EmbeddedData.ReadInt32(1264) != 0;
            checkBox1.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1268), EmbeddedData.ReadInt32(1272));
            checkBox1.Name = EmbeddedStrings.ReadPrefixedString(1774);
            checkBox1.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1276), EmbeddedData.ReadInt32(1280));
            checkBox1.TabIndex = EmbeddedData.ReadInt32(1284);
            checkBox1.Text = EmbeddedStrings.ReadPrefixedString(1793);
            checkBox1.UseVisualStyleBackColor = EmbeddedData.ReadInt32(1288) != 0;

            checkBox2.AutoSize = EmbeddedData.ReadInt32(1292) != 0;
            checkBox2.Checked = EmbeddedData.ReadInt32(1296) != 0;
            checkBox2.CheckState = (CheckState)EmbeddedData.ReadInt32(1300);
            checkBox2.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1304), EmbeddedData.ReadInt32(1308));
            checkBox2.Name = EmbeddedStrings.ReadPrefixedString(1864);
            checkBox2.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1312), EmbeddedData.ReadInt32(1316));
            checkBox2.TabIndex = EmbeddedData.ReadInt32(1320);
            checkBox2.Text = EmbeddedStrings.ReadPrefixedString(1883);
            checkBox2.UseVisualStyleBackColor = EmbeddedData.ReadInt32(1324) != 0;

            checkBox3.AutoSize = EmbeddedData.ReadInt32(1328) != 0;
            checkBox3.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1332), EmbeddedData.ReadInt32(1336));
            checkBox3.Name = EmbeddedStrings.ReadPrefixedString(1918);
            checkBox3.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1340), EmbeddedData.ReadInt32(1344));
            checkBox3.TabIndex = EmbeddedData.ReadInt32(1348);
            checkBox3.Text = EmbeddedStrings.ReadPrefixedString(1937);
            checkBox3.UseVisualStyleBackColor = EmbeddedData.ReadInt32(1352) != 0;

            settings1.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1356), EmbeddedData.ReadInt32(1360));
            settings1.Name = EmbeddedStrings.ReadPrefixedString(2028);
            settings1.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1364), EmbeddedData.ReadInt32(1368));
            settings1.TabIndex = EmbeddedData.ReadInt32(1372);
            settings1.Text = EmbeddedStrings.ReadPrefixedString(2047);

            settings2.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1376), EmbeddedData.ReadInt32(1380));
            settings2.Name = EmbeddedStrings.ReadPrefixedString(2050);
            settings2.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1384), EmbeddedData.ReadInt32(1388));
            settings2.TabIndex = EmbeddedData.ReadInt32(1392);
            settings2.Text = EmbeddedStrings.ReadPrefixedString(2069);

            label4.AutoSize = EmbeddedData.ReadInt32(1396) != 0;
            label4.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1400), EmbeddedData.ReadInt32(1404));
            label4.Name = EmbeddedStrings.ReadPrefixedString(2074);
            label4.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1408), EmbeddedData.ReadInt32(1412));
            label4.TabIndex = EmbeddedData.ReadInt32(1416);
            label4.Text = EmbeddedStrings.ReadPrefixedString(2087);

            linkLabel1.AutoSize = EmbeddedData.ReadInt32(1420) != 0;
            linkLabel1.Location = new System.Drawing.Point(EmbeddedData.ReadInt32(1424), EmbeddedData.ReadInt32(1428));
            linkLabel1.Name = EmbeddedStrings.ReadPrefixedString(2112);
            linkLabel1.Size = new System.Drawing.Size(EmbeddedData.ReadInt32(1432), EmbeddedData.ReadInt32(1436));
            linkLabel1.TabIndex = EmbeddedData.ReadInt32(1440);
            linkLabel1.TabStop = EmbeddedData.ReadInt32(1444) != 0;
            linkLabel1.Text = EmbeddedStrings.ReadPrefixedString(2133);
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);

            AutoScaleDimensions = new System.Drawing.SizeF(EmbeddedData.ReadSingle(1448), EmbeddedData.ReadSingle(1452));
            AutoScaleMode = (AutoScaleMode)EmbeddedData.ReadInt32(1456);
            ClientSize = new System.Drawing.Size(EmbeddedData.ReadInt32(1460), EmbeddedData.ReadInt32(1464));
            Controls.Add(groupBox3);
            Controls.Add(save_gshop);
            Controls.Add(desc_status);
            Controls.Add(Progress);
            Controls.Add(load_itemdesc);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(elements_status);
            Controls.Add(gshop_status);
            Controls.Add(load_element);
            Controls.Add(load_gshop);
            MaximumSize = new System.Drawing.Size(EmbeddedData.ReadInt32(1468), EmbeddedData.ReadInt32(1472));
            MinimumSize = new System.Drawing.Size(EmbeddedData.ReadInt32(1476), EmbeddedData.ReadInt32(1480));
            Name = EmbeddedStrings.ReadPrefixedString(2168);
            Text = EmbeddedStrings.ReadPrefixedString(2179);
            groupBox1.ResumeLayout(EmbeddedData.ReadInt32(1484) != 0);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(EmbeddedData.ReadInt32(1488) != 0);
            contextMenuStrip1.ResumeLayout(EmbeddedData.ReadInt32(1492) != 0);
            contextMenuStrip2.ResumeLayout(EmbeddedData.ReadInt32(1496) != 0);
            groupBox3.ResumeLayout(EmbeddedData.ReadInt32(1500) != 0);
            groupBox3.PerformLayout();
            ResumeLayout(EmbeddedData.ReadInt32(1504) != 0);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Button load_gshop;
        private Button load_element;
        private Label gshop_status;
        private Label elements_status;
        private ListBox gshop_cats;
        private GroupBox groupBox1;
        private Label label1;
        private ListBox gshop_subcats;
        private Label label2;
        private Label label3;
        private ListBox gshop_items;
        private GroupBox groupBox2;
        /// <summary>
        /// Its SelectedIndex picks the element list for every GetValue and getElValuePosition call.
        /// </summary>
        private ComboBox element_list;
        private ListBox element_items;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem добавитьВШопToolStripMenuItem;
        private Button load_itemdesc;
        private Label desc_status;
        private ProgressBar Progress;
        private Button save_gshop;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem удалитьToolStripMenuItem;
        private GroupBox groupBox3;
        /// <summary>
        /// When checked, AddGshopItem lets an empty name change its execute flag.
        /// </summary>
        private CheckBox checkBox1;
        /// <summary>
        /// When checked, the surface path is read from the entry; otherwise an all-zero array of
        /// the same encoding is used.
        /// </summary>
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private TextBox settings1;
        private Label label4;
        /// <summary>
        /// Supplies both the price of new items and the value checkBox3 compares against.
        /// </summary>
        private TextBox settings2;
        private LinkLabel linkLabel1;
    }
}
