/*
 * The program's window: shows whichever view model the shared view model holds in CurrentView.
 */
using System.Windows;

namespace DownloaderV3_Basic
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = MVVM.ViewModel.SharedDataViewModel.Instance;
        }
    }
}
