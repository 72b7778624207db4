/*
 * Home screen: the driver's name and the session status line.
 */
using System.Windows.Controls;

namespace DownloaderV3_Basic.MVVM.View
{
    public partial class HomeView : UserControl
    {
        public HomeView()
        {
            InitializeComponent();
            DataContext = ViewModel.SharedDataViewModel.Instance;
        }
    }
}
