/*
 * Saves the output log to a text file on the user's desktop and then opens Explorer with that file
 * selected. The log text is bound to the shared view model, and the text box is scrolled to the
 * bottom after every change.
 */
using System.Windows.Controls;
using System.Diagnostics;
using System.Windows;
using System.IO;

namespace DownloaderV3_Basic.MVVM.View
{
    public partial class OutputView : UserControl
    {
        public OutputView()
        {
            InitializeComponent();
            DataContext = ViewModel.SharedDataViewModel.Instance;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Writes the current log text to "TP Output.txt" on the desktop, replacing any earlier
            // copy. The using block closes the file before Explorer is started.
            using (StreamWriter sw = new StreamWriter(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + @"\TP Output.txt"))
            {
                sw.Write(Output_Textbox.Text);
            }


            Process.Start("explorer.exe", @"/select," + System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop) + "\\TP Output.txt");
        }

        private void Output_Textbox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Runs on every text change, whether typed or bound, so the newest log line stays in
            // view.
            Output_Textbox.ScrollToEnd();
        }
    }
}
