/*
 * Checks ItemDesc.Load on a Shift_JIS file: it expects three entries, the later text for ID 7, the
 * two lines of ID 9 joined with nothing between them, and an empty string for an unknown ID.
 */
using System.IO;
using System.Text;
using GshopMassImporter;
using Xunit;

public class ItemDescTests
{
    [Fact]
    public void LoadReadsShortAndMultiLineEntriesAndLastEntryWins()
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, new[]
        {
            "nLangNo 1",
            "",
            "[a]7=古い",
            "[b]cDescript 長い",
            "続き",
            "cDescript ]9",
            "[a]7=新しい",
        }, Encoding.GetEncoding("Shift_JIS"));

        ItemDesc desc = new ItemDesc();
        var list = desc.Load(path);

        Assert.Equal(3, list.Count);
        Assert.Equal("新しい", desc.getDescbyID(list, 7));
        Assert.Equal("長い続き", desc.getDescbyID(list, 9));
        Assert.Equal("", desc.getDescbyID(list, 42));
    }
}
