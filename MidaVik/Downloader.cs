/*
 * The program's session: keeps the settings in settings.ini under DownloaderGlobal.appdata and
 * ends the session on logout.
 */
using System.IO;

namespace MidaVik
{
  public class Downloader
  {
    // Read on each use, since appdata can be pointed elsewhere after start.
    private static string settingsFile => DownloaderGlobal.appdata + "settings.ini";

    public void saveSettings()
    {
      Directory.CreateDirectory(DownloaderGlobal.appdata);
      File.WriteAllLines(settingsFile, new[]
      {
        "[Settings]",
        "autoRefresh=" + DownloaderGlobal.autoRefresh,
        "autoDelete=" + DownloaderGlobal.autoDelete,
        "syncMine=" + DownloaderGlobal.syncMine
      });
    }

    // getSettingValue throws on a missing file, so without one the defaults stay.
    public void loadSettings()
    {
      string file = settingsFile;
      if (!File.Exists(file))
        return;
      DownloaderGlobal.autoRefresh = bool.Parse(DownloaderGlobal.getSettingValue("Settings", "autoRefresh", file, DownloaderGlobal.autoRefresh.ToString()));
      DownloaderGlobal.autoDelete = bool.Parse(DownloaderGlobal.getSettingValue("Settings", "autoDelete", file, DownloaderGlobal.autoDelete.ToString()));
      DownloaderGlobal.syncMine = bool.Parse(DownloaderGlobal.getSettingValue("Settings", "syncMine", file, DownloaderGlobal.syncMine.ToString()));
    }

    public void logout()
    {
      DownloaderGlobal.loggedIn = false;
      DownloaderGlobal.downloaderKey = "";
    }
  }
}
