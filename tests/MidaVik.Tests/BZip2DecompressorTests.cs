/*
 * bzip2 files and zip archives made in the test come back unchanged on disk.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using MidaVik;
using SharpCompress.Compressors.BZip2;
using Xunit;

namespace MidaVik.Tests
{
  /// <summary>
  /// Builds compressed inputs in temp files, runs BZip2Decompressor on them and checks the output
  /// files byte for byte. The bzip2 cases write content through SharpCompress and pass the result
  /// to ExtractBzip2 and DecompressFile. The zip case builds an archive with a top-level entry and
  /// a nested entry, then extracts it over a folder that already holds one of them.
  /// </summary>
  public class BZip2DecompressorTests
  {
    private static readonly byte[] content = Encoding.UTF8.GetBytes("paint file bytes, paint file bytes, paint file bytes");

    private static string compressedFile()
    {
      string path = Path.GetTempFileName();
      // The bzip2 stream is disposed before the file, so its output is complete when the path is
      // returned.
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

    [Fact]
    public void DecompressFileGivesBackTheBytes()
    {
      string output = Path.GetTempFileName();
      BZip2Decompressor.DecompressFile(compressedFile(), output);
      Assert.Equal(content, File.ReadAllBytes(output));
    }

    [Fact]
    public void ExtractZipLowMemoryKeepsFolders()
    {
      string zip = Path.GetTempFileName();
      using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Update))
      {
        using (var writer = new StreamWriter(archive.CreateEntry("root.txt").Open())) writer.Write("root");
        using (var writer = new StreamWriter(archive.CreateEntry("cars/mx5/car.tga").Open())) writer.Write("car");
      }
      string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      Directory.CreateDirectory(folder);
      // A stale root.txt makes the first assertion below show that extraction overwrites existing
      // files.
      File.WriteAllText(Path.Combine(folder, "root.txt"), "old");

      BZip2Decompressor.ExtractZipLowMemory(zip, folder);

      Assert.Equal("root", File.ReadAllText(Path.Combine(folder, "root.txt")));
      // The entry was named cars/mx5/car.tga, so this checks that its folders were created.
      Assert.Equal("car", File.ReadAllText(Path.Combine(folder, "cars", "mx5", "car.tga")));
      Directory.Delete(folder, true);
    }
  }
}
