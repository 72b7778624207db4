/*
 * Empty view model that SettingsViewCommand places into SecondaryCurrentView.
 */
using DownloaderV3_Basic.Core;

namespace DownloaderV3_Basic.MVVM.ViewModel
{
    public class SettingsViewModel
    {
        public SettingsViewModel()
        {
           
        }

    }
}
