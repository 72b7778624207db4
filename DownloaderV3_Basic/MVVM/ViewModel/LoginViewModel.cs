/*
 * Empty view model that LoginViewCommand and startup place into CurrentView.
 */
using DownloaderV3_Basic.Core;

namespace DownloaderV3_Basic.MVVM.ViewModel
{
    public class LoginViewModel
    {
        public LoginViewModel()
        {
           
        }

    }
}
