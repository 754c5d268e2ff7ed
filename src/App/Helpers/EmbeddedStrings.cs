/*
 * Decodes a second manifest resource into its own shared byte array on first use, and reads UTF-16
 * strings from it at byte offsets behind the same 1-, 2- or 4-byte length prefix that EmbeddedData
 * uses.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Helpers
{
 internal class EmbeddedStrings
 {
  internal static readonly byte[] EmbeddedBytes;

  static EmbeddedStrings()
  {
   if (EmbeddedBytes == null)
   {
    byte[] nameBytes = Convert.FromBase64String("R3Nob3BNYXNzSW1wb3J0ZXIk");
    string resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
    Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
    EmbeddedBytes = ResourceDecoder.DecodeSafely(97L, resource);
   }
  }

  public EmbeddedStrings()
  {
  }

  internal static string ReadPrefixedString(int offset)
  {
   int length;
   byte first = EmbeddedBytes[offset];
   if ((first & 0x80) == 0)
   {
    length = first;
    offset += 1;
   }
   else if ((first & 0x40) == 0)
   {
    length = ((first & 0x7F) << 8) | EmbeddedBytes[offset + 1];
    offset += 2;
   }
   else
   {
    length = ((first & 0x3F) << 24)
     | (EmbeddedBytes[offset + 1] << 16)
     | (EmbeddedBytes[offset + 2] << 8)
     | EmbeddedBytes[offset + 3];
    offset += 4;
   }

   // The prefix counts bytes, not characters, so a length of 6 yields three UTF-16 chars. A zero
   // length returns the empty string without decoding, and results are interned so repeated reads
   // share one instance.
   if (length < 1)
    return string.Empty;

   string text = Encoding.Unicode.GetString(EmbeddedBytes, offset, length);
   return string.Intern(text);
  }
 }
}
