/*
 * Starts the program: holds the one Downloader session, loads the saved settings and shows them
 * in the shared view model before MainWindow opens.
 */
using System.Windows;
using MidaVik;

namespace DownloaderV3_Basic
{
    public partial class App : Application
    {
        public static Downloader DownloaderApp = new Downloader();

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            DownloaderApp.loadSettings();
            MVVM.ViewModel.SharedDataViewModel.Instance.AutoRefresh = DownloaderGlobal.autoRefresh;
            MVVM.ViewModel.SharedDataViewModel.Instance.AutoDelete = DownloaderGlobal.autoDelete;
            MVVM.ViewModel.SharedDataViewModel.Instance.KeepSynced = DownloaderGlobal.syncMine;
        }
    }
}
