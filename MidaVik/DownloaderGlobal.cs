/*
 * Holds process-wide state as static members: paths, option flags, counters, user and session
 * details, the paint-scheme and roster lists, and a shared cancellation source, each starting from
 * the default set here. Its one method, getSettingValue, looks up a value in an INI-style text
 * file by section and key, and returns a fallback when nothing matches. The nested SchemesList and
 * RostersList classes give XmlSerializer the root and element names it needs to turn XML documents
 * into lists of PaintScheme and Roster objects.
 */
using SharpCompress.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using MidaVik.YAML;
using System.Xml.Serialization;

namespace MidaVik
{
  public static class DownloaderGlobal
  {
    /// <summary>
    /// Stays null until something assigns it, so readers have to check it before use.
    /// </summary>
    public static iRacingYAML? SessionInfo { get; set; }
    public static string SessionInfoString { get; set; }
    public static string[] renderers { get; set; }
    /// <summary>
    /// Scans the whole file in order and returns the first match. File.ReadAllLines throws if the
    /// file is missing, so the fallback covers only an absent section or key, not an absent file.
    /// Lines are not trimmed, and every comparison is case-sensitive.
    /// </summary>
    public static string getSettingValue(string section, string key, string file, string default_value = "")
    {
      string[] lines = File.ReadAllLines(file);
      string currentSection = "";
      foreach (string line in lines)
      {
        // A header line switches the current section. Lines before the first header belong to no
        // section and are never matched, because an empty currentSection cannot equal a bracketed
        // name.
        if (line.StartsWith("[") && line.EndsWith("]"))
        {
          currentSection = line;
          continue;
        }
        if (currentSection.Equals("[" + section + "]"))
        {
          // Splitting into at most two parts keeps any further '=' in the value, so url=a=b gives
          // key url and value a=b. The key is compared untrimmed, so "key = value" only matches a
          // key of "key ".
          string[] parts = line.Split('=', 2);
          if (parts.Length >= 2 && parts[0] == key)
          {
            // Everything from the first ';' onward is dropped as a comment and the rest is
            // trimmed, so Volume=80 ; loud yields 80.
            return parts[1].Split(';', 2)[0].Trim();
          }
        }
      }
      return default_value;
    }
    public static string coreVersion = "";
    public static string paintPath { get; set; } = "";
    public static string datadir = "iRacing";
    public static bool useDocsFolder { get; set; } = false;
    public static string iracingPath { get; set; } = "";
    public static string rostersPath { get; set; } = "";
    public static string loadCustomNum { get; set; } = "0";
    public static string currentUrl { get; set; } = "";
    public static string previousUrl { get; set; } = "";

    /// <summary>
    /// Deserializing a Cars root fills Schemes from each Car child. Because the constructor creates
    /// an empty list, a root with no children still gives a usable empty list.
    /// </summary>
    [XmlRoot("Cars")]
    public class SchemesList
    {
      public SchemesList()
      {
        Schemes = new List<PaintScheme>();
      }

      [XmlElement("Car")]
      public List<PaintScheme> Schemes { get; set; }
    }

    /// <summary>
    /// Has no constructor, so a RostersList created with new, such as the rosters field below,
    /// starts with Rosters set to null.
    /// </summary>
    [XmlRoot("Collections")]
    public class RostersList
    {
      [XmlElement("Collection")]
      public List<Roster> Rosters { get; set; }
    }

    public static bool autoStart { get; set; } = false;
    public static bool autoRefresh { get; set; } = true;
    public static bool autoDelete { get; set; } = true;
    public static bool preDelete { get; set; } = true;
    public static bool updateMine { get; set; } = true;
    public static bool syncMine { get; set; } = true;
    public static bool downloading { get; set; } = false;
    public static bool downloadingUserFiles { get; set; } = false;
    public static bool downloadingRosterFiles { get; set; } = false;
    public static bool userFilesLoaded { get; set; } = false;
    public static bool frameLoaded { get; set; } = false;
    public static int userID { get; set; } = 0;
    public static int userCarIdx { get; set; } = 0;
    public static string userCarDir { get; set; } = "";
    public static string downloaderKey { get; set; } = "";
    public static string driverName { get; set; } = "";
    public static List<Driver> drivers2 = new List<Driver>();
    public static string pro_user { get; set; } = "0";
    public static string mb_uploaded { get; set; } = "";
    public static string mb_uploaded_today { get; set; } = "";
    public static string mb_downloaded { get; set; } = "";
    public static string mb_downloaded_today { get; set; } = "";
    public static string cars_uploaded { get; set; } = "";
    public static string cars_downloaded { get; set; } = "";
    public static string cars_downloaded_today { get; set; } = "";
    public static string downloaderOutput { get; set; } = "";

    public static SchemesList schemes = new SchemesList();
    public static SchemesList schemesAI = new SchemesList();
    public static RostersList rosters = new RostersList();

    /// <summary>
    /// One source is shared by the whole process. Once Cancel is called its token stays cancelled,
    /// so starting fresh work needs a new source.
    /// </summary>
    public static CancellationTokenSource cancelToken = new CancellationTokenSource();

    public static string userIP { get; set; } = "";
    public static bool iRacingUIRunning { get; set; } = false;
    public static bool iRacingRunning { get; set; } = false;
    public static bool notrunning { get; set; } = false;
    public static bool updating { get; set; } = false;
    public static bool inSession { get; set; } = false;
    public static bool loadNumbers { get; set; } = false;
    public static double totalSize { get; set; } = 0;
    public static double totalDownloaded { get; set; } = 0;
    public static string rosterID { get; set; } = "0";
    public static bool rosterLoaded { get; set; } = false;
    public static bool rostersLoaded { get; set; } = false;

    /// <summary>
    /// Built from the roaming application-data folder and ends with a backslash, so file names can
    /// be appended directly.
    /// </summary>
    public static string appdata { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\BrideNix Downloader\\";
    public static string temp_path { get; set; } = "";
    public static string applicationPath = AppContext.BaseDirectory;
    public static bool loggedIn { get; set; } = false;
    public static bool browserLoaded { get; set; } = false;
    public static int parallelDownloadsNum { get; set; } = 10;
    public static int numAI { get; set; } = 0;
    public static int lastUpdate { get; set; } = 0;
    public static int driverCount { get; set; } = 0;
    public static bool paintingMode { get; set; } = false;
    public static bool shuttingDown { get; set; } = false;
    public static string telemEnabled { get; set; } = "";
    public static bool beVerbose { get; set; } = true;
  }
}
