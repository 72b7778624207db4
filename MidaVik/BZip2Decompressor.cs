using System;
using System.IO;
using SharpCompress.Archives;
using SharpCompress.Archives.Zip;
using SharpCompress.Common;
using SharpCompress.Compressors;
using SharpCompress.Compressors.BZip2;

namespace MidaVik
{
  public static class BZip2Decompressor
  {
    public static void ExtractZipLowMemory(string zipFilePath, string extractFolder)
    {
      // Entries are read from the file one at a time and streamed to disk, keeping their folders.
      using (var archive = ZipArchive.OpenArchive(zipFilePath))
      {
        var options = new ExtractionOptions { ExtractFullPath = true, Overwrite = true };
        foreach (var entry in archive.Entries)
        {
          if (!entry.IsDirectory)
            entry.WriteToDirectory(extractFolder, options);
        }
      }
    }

    // Method to extract a file from a BZip2 archive using SharpCompress
    public static void ExtractBzip2(string sourceBz2Path, string destinationFilePath)
    {

      // Open the BZip2 archive using SharpCompress
      using (Stream inputStream = File.OpenRead(sourceBz2Path))
      using (BZip2Stream bzip2Stream = BZip2Stream.Create(inputStream, CompressionMode.Decompress, false, false))
      using (Stream outputStream = File.Create(destinationFilePath))
      {
        // Copy the decompressed data from the BZip2 stream to the output file stream
        bzip2Stream.CopyTo(outputStream);
      }
    }

    public static void DecompressFile(string inputFilePath, string outputFilePath)
    {
      // Open input stream
      using (FileStream inputFileStream = new FileStream(inputFilePath, FileMode.Open, FileAccess.Read))
      using (BZip2Stream bzip2Stream = BZip2Stream.Create(inputFileStream, CompressionMode.Decompress, false, false))
      using (Stream outputStream = File.Create(outputFilePath))
      {
        bzip2Stream.CopyTo(outputStream);
      }
    }
  }
}
