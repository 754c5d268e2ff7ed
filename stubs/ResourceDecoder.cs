// Stand-in: the owner keeps the embedded tables hidden, so this build decodes nothing.
// Every call fails, and the program stops at its first read of EmbeddedData or EmbeddedStrings.
using System;
using System.IO;

namespace App.Helpers
{
 internal static class ResourceDecoder
 {
  internal static byte[] DecodeSafely(long key, Stream resource)
  {
   throw new NotSupportedException("The embedded tables are not decoded in this build (stubs/ResourceDecoder.cs is a stand-in).");
  }
 }
}
