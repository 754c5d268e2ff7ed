/*
 * Checks that eListCollection takes each list's layout from a per-version config in the program's
 * configs folder, and that it throws when that config is missing. WriteElements puts the version
 * and a signature short, which the reader skips, into a temp file, then lets each test write the
 * list data.
 */
using System;
using System.IO;
using System.Text;
using ElementsStruct;
using Xunit;

public class ElementsTests
{
    /// <summary>
    /// Writes the encoded string zero-padded to the full width, so "Cap" in UTF-16 fills 6 of 8
    /// bytes and the reader stops at the first zero char; text longer than the width makes CopyTo
    /// throw.
    /// </summary>
    static byte[] Field(Encoding e, string s, int width)
    {
        byte[] b = new byte[width];
        e.GetBytes(s).CopyTo(b, 0);
        return b;
    }

    static string WriteElements(short version, Action<BinaryWriter> body)
    {
        string path = Path.GetTempFileName();
        using (BinaryWriter bw = new BinaryWriter(File.Create(path)))
        {
            bw.Write(version);
            bw.Write((short)0x3000);
            body(bw);
        }
        return path;
    }

    [Fact]
    public void ReadsListsByTheVersionConfig()
    {
        string configs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configs");
        Directory.CreateDirectory(configs);
        // Config layout: the list count, then four lines per list giving the name, the bytes to
        // skip before the list, the field names and the field types; the reader drops blank lines,
        // so they only separate lists.
        File.WriteAllLines(Path.Combine(configs, "v9001.cfg"), new[]
        {
            "2", "",
            "ARMOR", "0", "ID;Name;file_icon", "int32;wstring:8;string:8", "",
            "MASKS", "4", "ID;mask", "int32;byte:2",
        });
        string path = WriteElements(9001, bw =>
        {
            bw.Write(1);
            bw.Write(101); bw.Write(Field(Encoding.Unicode, "Cap", 8)); bw.Write(Field(Encoding.ASCII, "a.dds", 8));
            // These bytes are not MASKS data; its config line asks the reader to skip 4 bytes
            // before the element count.
            bw.Write(new byte[4]);
            bw.Write(1);
            bw.Write(202); bw.Write(new byte[] { 0x0A, 0xFF });
        });

        eListCollection el = new eListCollection(path);

        Assert.Equal(9001, el.Version);
        Assert.Equal("MASKS", el.Lists[1].listName);
        Assert.Equal(new[] { "ID", "Name", "file_icon" }, el.Lists[0].elementFields);
        Assert.Single(el.Lists[0].elementValues);
        Assert.Equal("101", el.GetValue(0, 0, 0));
        Assert.Equal("Cap", el.GetValue(0, 0, 1));
        Assert.Equal("a.dds", el.GetValue(0, 0, 2));
        Assert.Equal("202", el.GetValue(1, 0, 0));
        // A byte field comes back as uppercase hex with no dashes, so { 0x0A, 0xFF } gives "0AFF".
        Assert.Equal("0AFF", el.GetValue(1, 0, 1));
    }

    [Fact]
    public void VersionWithoutConfigNamesTheFileLookedFor()
    {
        // The body can stay empty because the config lookup fails right after the header is read,
        // before any list data.
        string path = WriteElements(9002, bw => { });

        var ex = Assert.Throws<FileNotFoundException>(() => new eListCollection(path));
        Assert.Contains("v9002.cfg", ex.Message);
    }
}
