/*
 * Decodes one manifest resource of the running assembly into a shared byte array when the type is
 * first used. Values are then read out of that array by byte offset: fixed-size numbers through
 * BitConverter in machine byte order, or a length-prefixed block copied into a caller's array.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Helpers
{
 internal class EmbeddedData
 {
  internal static readonly byte[] EmbeddedBytes;
  internal readonly int ReservedValue;

  static EmbeddedData()
  {
   if (EmbeddedBytes == null)
   {
    byte[] nameBytes = Convert.FromBase64String("R3Nob3BNYXNzSW1wb3J0ZXIl");
    string resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
    Stream resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
    EmbeddedBytes = ResourceDecoder.DecodeSafely(97L, resource);
   }
  }

  public EmbeddedData()
  {
  }

  internal static int ReadInt32(int offset)
  {
   return BitConverter.ToInt32(EmbeddedBytes, offset);
  }

  internal static long ReadInt64(int offset)
  {
   return BitConverter.ToInt64(EmbeddedBytes, offset);
  }

  internal static float ReadSingle(int offset)
  {
   return BitConverter.ToSingle(EmbeddedBytes, offset);
  }

  internal static double ReadDouble(int offset)
  {
   return BitConverter.ToDouble(EmbeddedBytes, offset);
  }

  internal static void CopyPrefixedBytes(Array destination, int offset)
  {
   int length;
   byte first = EmbeddedBytes[offset];
   // The length prefix takes 1, 2 or 4 bytes, chosen by the top bits of the first byte: 0x05 gives
   // length 5 after one byte, and 0x81 0x2C gives (0x01 << 8) | 0x2C = 300 after two bytes.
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

   if (length < 1)
    return;

   Buffer.BlockCopy(EmbeddedBytes, offset, destination, 0, length);
  }
 }
}
