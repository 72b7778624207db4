/*
 * Login screen; its button opens the dashboard through DashboardViewCommand.
 */
using System.Windows.Controls;

namespace DownloaderV3_Basic.MVVM.View
{
    public partial class LoginView : UserControl
    {
        public LoginView()
        {
            InitializeComponent();
            DataContext = ViewModel.SharedDataViewModel.Instance;
        }
    }
}
