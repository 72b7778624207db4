/*
 * Describes one roster collection read from XML. The ID, Name and RosterFile elements fill Id,
 * Name and Url, and the constructor gives every property a default, with IsTP starting true.
 */
using System.Xml.Serialization;

namespace MidaVik
{
  public class Roster
  {
    public Roster()
    {
      Id = 0;
      Name = "";
      Directory = "";
      Url = "";
      Downloaded = false;
      IsTP = true;
    }
    [XmlElement("ID")]
    public int Id { get; set; }
    [XmlElement("Name")]
    public string Name { get; set; }

    public string Directory { get; set; }
    [XmlElement("RosterFile")]
    public string Url { get; set; }
    public bool Downloaded { get; set; }
    public bool IsTP { get; set; }
  }
}
