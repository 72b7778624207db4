/*
 * bzip2 files made in the test come back unchanged on disk.
 */
using System.IO;
using System.Text;
using MidaVik;
using SharpCompress.Compressors.BZip2;
using Xunit;

namespace MidaVik.Tests
{
  public class BZip2DecompressorTests
  {
    private static readonly byte[] content = Encoding.UTF8.GetBytes("paint file bytes, paint file bytes, paint file bytes");

    private static string compressedFile()
    {
      string path = Path.GetTempFileName();
      using (Stream file = File.Create(path))
      using (BZip2Stream bzip2 = BZip2Stream.Create(file, SharpCompress.Compressors.CompressionMode.Compress, false, false))
      {
        bzip2.Write(content, 0, content.Length);
      }
      return path;
    }

    [Fact]
    public void ExtractBzip2GivesBackTheBytes()
    {
      string output = Path.GetTempFileName();
      BZip2Decompressor.ExtractBzip2(compressedFile(), output);
      Assert.Equal(content, File.ReadAllBytes(output));
    }
  }
}
