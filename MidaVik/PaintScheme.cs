/*
 * Describes one paint file listed in a Car element. The XmlElement attributes map the carid,
 * userid, file, directory, ext, type, filesize and teamid elements onto properties. Properties
 * without the attribute fall back to elements named after the property itself.
 */
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Xml.Serialization;

namespace MidaVik
{
    public class PaintScheme
    {
        /// <summary>
        /// Every string property starts as an empty string instead of null, so values missing from
        /// the XML stay empty. The int and bool properties keep their defaults of 0 and false.
        /// </summary>
        public PaintScheme()
        {
            Id = "";
            iRacingID = "";
            Url = "";
            FileLocation = "";
            TempLocation = "";
            CarDirectory = "";
            CarDirectory2 = "";
            FileType = "";
            FileLocationAI = "";
            CarExt = "";
        }
        [XmlElement("carid")]
        public string Id { get; set; }
        [XmlElement("userid")]
        public string iRacingID { get; set; }
        [XmlElement("file")]
        public string Url { get; set; }

        public string FileLocation { get; set; }

        public string TempLocation { get; set; }
        [XmlElement("directory")]
        public string CarDirectory { get; set; }
        public string CarDirectory2 { get; set; }
        [XmlElement("ext")]
        public string CarExt { get; set; }
        [XmlElement("type")]
        public string FileType { get; set; }
        public int Size { get; set; }
        [XmlElement("filesize")]
        public int CompressedSize { get; set; }
        public bool Downloaded { get; set; }
        public bool Builder { get; set; }
        public int caridx { get; set; }
        [XmlElement("teamid")]
        public int teamid { get; set; }
        public int isAI { get; set; }
        public string FileLocationAI { get; set; }
        public int numAttempts {  get; set; }
    }
}
