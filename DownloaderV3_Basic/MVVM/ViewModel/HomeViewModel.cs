/*
 * Empty view model that HomeViewCommand places into SecondaryCurrentView.
 */
using DownloaderV3_Basic.Core;

namespace DownloaderV3_Basic.MVVM.ViewModel
{
    public class HomeViewModel
    {
        public HomeViewModel()
        {
            
        }
    }
}
