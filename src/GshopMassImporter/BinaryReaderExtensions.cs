using System.IO;

namespace GshopMassImporter
{
 static class BinaryReaderExtensions
 {
  /// <summary>
  /// Reads a fixed-width text field as its raw bytes, so SaveGshop can write it back unchanged.
  /// </summary>
  public static byte[] ReadShortString(this BinaryReader br, int length)
  {
   return br.ReadBytes(length);
  }
 }
}
