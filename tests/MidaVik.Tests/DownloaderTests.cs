/*
 * Settings saved to and loaded from settings.ini, and logout. These share DownloaderGlobal's state,
 * so they stay in one class and never run in parallel.
 */
using System.IO;
using MidaVik;
using Xunit;

namespace MidaVik.Tests
{
  public class DownloaderTests
  {
    [Fact]
    public void SavedSettingsComeBackOnLoad()
    {
      DownloaderGlobal.appdata = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
      var downloader = new Downloader();
      DownloaderGlobal.autoRefresh = false;
      DownloaderGlobal.autoDelete = true;
      DownloaderGlobal.syncMine = false;
      downloader.saveSettings();

      DownloaderGlobal.autoRefresh = true;
      DownloaderGlobal.autoDelete = false;
      DownloaderGlobal.syncMine = true;
      downloader.loadSettings();

      Assert.False(DownloaderGlobal.autoRefresh);
      Assert.True(DownloaderGlobal.autoDelete);
      Assert.False(DownloaderGlobal.syncMine);
      Directory.Delete(DownloaderGlobal.appdata, true);
    }

    [Fact]
    public void LogoutEndsTheSession()
    {
      DownloaderGlobal.loggedIn = true;
      DownloaderGlobal.downloaderKey = "key";

      new Downloader().logout();

      Assert.False(DownloaderGlobal.loggedIn);
      Assert.Equal("", DownloaderGlobal.downloaderKey);
    }
  }
}
