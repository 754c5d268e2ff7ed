/*
 * Parses a Shift_JIS description text file into id/text records and looks up a record's text by
 * id. Load builds the list once, and getDescbyID searches that list, so Load must run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GshopMassImporter
{
    class ItemDesc
    {
        public ItemDesc()
        {

        }
        /// <summary>
        /// Skips empty lines and lines holding the nLangNo, bNotUseFlag or cBase_Type markers, then
        /// makes one record per remaining entry. Every parsed line must contain ']' and, on the
        /// short path, '='.
        /// </summary>
        public List<ItemDescTxt> Load(string path)
        {
            ItemDescTxt tmp = new ItemDescTxt();
            List<ItemDescTxt> desclist = new List<ItemDescTxt>();
            using (StreamReader sr = new StreamReader(path, System.Text.Encoding.GetEncoding("Shift_JIS")))
            {
                string line = "";
                while ((line = sr.ReadLine()) != null)
                {
                    if (!line.Contains("nLangNo "))
                    {
                        if (!line.Contains("bNotUseFlag "))
                        {
                            if (!line.Contains("cBase_Type "))
                            {
                                if (line != "")
                                {
                                    tmp = new ItemDescTxt();
                                    string[] dt = line.Split(new char[] { '=' });
                                    string[] tmpid = dt[0].Split(new char[] { ']' });
                                    // A part after ']' of two characters or fewer is read as the
                                    // id. For example, "[a]12=abc" gives id 12 with text "abc".
                                    // Longer parts start multi-line text.
                                    if (tmpid[1].Length > 2)
                                    {
                                        tmp.text = tmpid[1];
                                        // Appends the following lines to the text until a line
                                        // containing "cDescript " appears. The id is then parsed
                                        // from after that line's ']'.
                                        while (!(line = sr.ReadLine()).Contains("cDescript "))
                                        {
                                            tmp.text += line;
                                        }
                                        string[] idsplit = line.Split(new char[] { ']' });
                                        tmp.id = int.Parse(idsplit[1]);
                                    }
                                    else
                                    {
                                        tmp.text = dt[1];
                                        tmp.id = int.Parse(tmpid[1]);
                                    }

                                    desclist.Add(tmp);
                                }
                            }
                        }
                    }
                }
                sr.Close();
            }
            return desclist;
        }
        /// <summary>
        /// Scans the whole list without stopping, so the last matching id wins. It removes
        /// "cDescript " from the text and returns "" when no id matches.
        /// </summary>
        public string getDescbyID(List<ItemDescTxt> desc, int id)
        {
            string result = "";
            for (int i = 0; i < desc.Count; i++)
            {
                if (desc[i].id == id)
                {
                    result = desc[i].text.Replace("cDescript ", "");
                }
            }
            return result;
        }
    }
}
