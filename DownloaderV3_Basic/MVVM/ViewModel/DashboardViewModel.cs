/*
 * Empty view model that DashboardViewCommand places into CurrentView.
 */
using DownloaderV3_Basic.Core;

namespace DownloaderV3_Basic.MVVM.ViewModel
{
    public class DashboardViewModel 
    {
        public DashboardViewModel()
        {
           
        }

    }
}
