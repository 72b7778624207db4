/*
 * Empty view model used as the initial SecondaryCurrentView for the log.
 */
using DownloaderV3_Basic.Core;

namespace DownloaderV3_Basic.MVVM.ViewModel
{
    public class OutputViewModel
    {
        public OutputViewModel()
        {

        }

    }
}
