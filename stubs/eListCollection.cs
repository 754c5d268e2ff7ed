// Small working replacement for the outside reader of the game's item file (elements.data).
// The file names neither lists nor fields, so their layout comes from configs/v<version>.cfg
// beside the program; the README gives that format.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ElementsStruct
{
 public class eList
 {
  public string listName;
  public string[] elementFields;
  public object[][] elementValues;
 }

 public class eListCollection
 {
  public short Version;
  public eList[] Lists;

  public eListCollection(string path)
  {
   using (BinaryReader br = new BinaryReader(File.OpenRead(path)))
   {
    Version = br.ReadInt16();
    br.ReadInt16(); // signature
    string cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configs", "v" + Version + ".cfg");
    if (!File.Exists(cfg))
     throw new FileNotFoundException("No elements config for version " + Version + ": " + cfg, cfg);
    string[] lines = File.ReadAllLines(cfg).Where(l => l.Trim().Length > 0).ToArray();
    Lists = new eList[int.Parse(lines[0])];
    for (int l = 0; l < Lists.Length; l++)
    {
     eList list = new eList();
     list.listName = lines[1 + l * 4];
     br.ReadBytes(int.Parse(lines[2 + l * 4]));
     list.elementFields = lines[3 + l * 4].Split(';');
     string[][] types = lines[4 + l * 4].Split(';').Select(t => t.Split(':')).ToArray();
     list.elementValues = new object[br.ReadInt32()][];
     for (int e = 0; e < list.elementValues.Length; e++)
     {
      list.elementValues[e] = new object[types.Length];
      for (int f = 0; f < types.Length; f++)
       list.elementValues[e][f] = ReadValue(br, types[f]);
     }
     Lists[l] = list;
    }
   }
  }

  static object ReadValue(BinaryReader br, string[] t)
  {
   switch (t[0])
   {
    case "int16": return br.ReadInt16();
    case "int32": return br.ReadInt32();
    case "int64": return br.ReadInt64();
    case "float": return br.ReadSingle();
    case "double": return br.ReadDouble();
    case "byte": return br.ReadBytes(int.Parse(t[1]));
    case "wstring": return UpToNul(Encoding.Unicode.GetString(br.ReadBytes(int.Parse(t[1]))));
    case "string": return UpToNul(Encoding.GetEncoding(936).GetString(br.ReadBytes(int.Parse(t[1]))));
    default: throw new InvalidDataException("Unknown field type in elements config: " + string.Join(":", t));
   }
  }

  static string UpToNul(string s)
  {
   int end = s.IndexOf('\0');
   return end < 0 ? s : s.Substring(0, end);
  }

  public string GetValue(int list, int element, int field)
  {
   object value = Lists[list].elementValues[element][field];
   if (value is byte[])
    return BitConverter.ToString((byte[])value).Replace("-", "");
   return Convert.ToString(value, CultureInfo.InvariantCulture);
  }
 }
}
