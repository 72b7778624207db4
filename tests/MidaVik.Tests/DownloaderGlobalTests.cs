/*
 * The INI reader's rules and the XML paint and roster lists.
 */
using System.IO;
using System.Xml.Serialization;
using MidaVik;
using Xunit;

namespace MidaVik.Tests
{
  /// <summary>
  /// Checks getSettingValue against a small INI file, and deserializes sample XML into SchemesList
  /// and RostersList to check how their elements map onto PaintScheme and Roster.
  /// </summary>
  public class DownloaderGlobalTests
  {
    [Fact]
    public void GetSettingValueRules()
    {
      string file = Path.GetTempFileName();
      // size=1 sits before any section header, and the Main size carries spaces and a trailing ;
      // note, so the 10 expected below shows that both are trimmed off.
      File.WriteAllLines(file, new[] { "size=1", "[Other]", "size=2", "[Main]", "size= 10 ; note", "url=a=b" });

      Assert.Equal("10", DownloaderGlobal.getSettingValue("Main", "size", file));
      // Only the first = splits key from value, so url keeps a=b.
      Assert.Equal("a=b", DownloaderGlobal.getSettingValue("Main", "url", file));
      Assert.Equal("2", DownloaderGlobal.getSettingValue("Other", "size", file));
      // A key missing from its section yields the given default.
      Assert.Equal("none", DownloaderGlobal.getSettingValue("Main", "name", file, "none"));
      File.Delete(file);
      // With the file gone, the call throws rather than returning a value.
      Assert.Throws<FileNotFoundException>(() => DownloaderGlobal.getSettingValue("Main", "size", file));
    }

    [Fact]
    public void XmlListsFillSchemesAndRosters()
    {
      string cars = "<Cars><Car><carid>7</carid><userid>42</userid><file>http://paints/car.tga.bz2</file>"
        + "<directory>mx5</directory><ext>tga</ext><type>car</type><filesize>1234</filesize><teamid>9</teamid></Car></Cars>";
      var schemes = (DownloaderGlobal.SchemesList)new XmlSerializer(typeof(DownloaderGlobal.SchemesList)).Deserialize(new StringReader(cars));
      PaintScheme scheme = Assert.Single(schemes.Schemes);
      // filesize and teamid come back as numbers, while carid and userid stay strings.
      Assert.Equal(("7", "42", "http://paints/car.tga.bz2", "mx5", "tga", "car", 1234, 9),
        (scheme.Id, scheme.iRacingID, scheme.Url, scheme.CarDirectory, scheme.CarExt, scheme.FileType, scheme.CompressedSize, scheme.teamid));

      string collections = "<Collections><Collection><ID>3</ID><Name>League</Name><RosterFile>http://rosters/3.zip</RosterFile></Collection></Collections>";
      var rosters = (DownloaderGlobal.RostersList)new XmlSerializer(typeof(DownloaderGlobal.RostersList)).Deserialize(new StringReader(collections));
      Roster roster = Assert.Single(rosters.Rosters);
      Assert.Equal((3, "League", "http://rosters/3.zip"), (roster.Id, roster.Name, roster.Url));
    }
  }
}
