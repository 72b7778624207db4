/*
 * Dashboard: navigation buttons for the secondary slot, the status button and the active view.
 */
using System.Windows.Controls;

namespace DownloaderV3_Basic.MVVM.View
{
    public partial class DashboardView : UserControl
    {
        public DashboardView()
        {
            InitializeComponent();
            DataContext = ViewModel.SharedDataViewModel.Instance;
        }
    }
}
