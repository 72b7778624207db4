/*
 * Settings screen bound to the shared view model. Saving copies its three toggles into
 * DownloaderGlobal and then calls saveSettings. Logging out ends the session in App.DownloaderApp
 * and then switches the main view back to login.
 */
using System.Windows.Controls;
using DownloaderV3_Basic.MVVM.View;
using System.Windows;
using System.Windows.Input;
using MidaVik;

namespace DownloaderV3_Basic.MVVM.View
{
    public partial class SettingsView
    {
        public SettingsView()
        {
            InitializeComponent();
            this.Loaded += SettingsView_Loaded;

            DataContext = ViewModel.SharedDataViewModel.Instance;
        }

        private void SettingsView_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        private void btnSaveChanges_Click(object sender, RoutedEventArgs e)
        {

            // The values must be copied into DownloaderGlobal before saveSettings runs, or the old
            // values would be saved.
            DownloaderGlobal.autoDelete = ViewModel.SharedDataViewModel.Instance.AutoDelete;
            DownloaderGlobal.autoRefresh = ViewModel.SharedDataViewModel.Instance.AutoRefresh;
            DownloaderGlobal.syncMine = ViewModel.SharedDataViewModel.Instance.KeepSynced;

            App.DownloaderApp.saveSettings();
        }

        private void btnShowDebug_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.SharedDataViewModel.Instance.OutputViewCommand.Execute(this);
        }

        private void btnLogout_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Logout runs first, then LoginViewCommand puts LoginVM into CurrentView. The
            // parameter passed is ignored by that command.
            App.DownloaderApp.logout();
            ViewModel.SharedDataViewModel.Instance.LoginViewCommand.Execute(this);
        }
    }
}
