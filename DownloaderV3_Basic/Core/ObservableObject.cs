/*
 * Base class that supplies INotifyPropertyChanged so that bindings see property updates.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DownloaderV3_Basic.Core
{
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling property's name when none is passed. The event is
        /// raised only if something has subscribed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null) => 
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
     
}
