/*
 * Holds one process-wide SharedDataViewModel that the views use as their DataContext, so settings
 * toggles, driver details, status text and the output log are shared across screens. There are two
 * navigation slots. CurrentView switches between the login and dashboard models.
 * SecondaryCurrentView switches among the home, settings and output models, and CurrentViewString
 * names the active one. Navigation goes through RelayCommand properties built in the constructor.
 * Setters raise PropertyChanged through ObservableObject so bound controls refresh.
 */
using System;
using System.Windows;
using DownloaderV3_Basic.Core;

namespace DownloaderV3_Basic.MVVM.ViewModel
{
    public class SharedDataViewModel : ObservableObject
    {
        /// <summary>
        /// Created by the static initializer the first time the class is used. Its constructor
        /// builds the child view models and commands before any view can read Instance.
        /// </summary>
        private static readonly SharedDataViewModel instance = new SharedDataViewModel();
        private string _appVersion = "Version: ";
        private string _driverName = "Driver Name";
        private string _driverID = "#00000";
        private bool _autoRefresh = false;
        private bool _autoDelete = false;
        private bool _keepSynced = false;
        private string _statusText = "16 drivers in session - 75% downloaded";
        /// <summary>
        /// Stored as a string rather than a Visibility value. It starts as "Hidden".
        /// </summary>
        private string _statusVisible = "Hidden";
        private string _statusColor = "#00db99";
        private string _output = "";
        private object _currentView;
        private object _secondaryCurrentView;
        private string _currentViewString = "Output";
        private string _iracingStatus = "iRacing NOT Running";

        public static SharedDataViewModel Instance => instance;

        public RelayCommand DashboardViewCommand { get; set; }
        public RelayCommand LoginViewCommand { get; set; }

        public RelayCommand HomeViewCommand { get; set; }
        public RelayCommand SettingsViewCommand { get; set; }
       
        public RelayCommand OutputViewCommand { get; set; }
        public RelayCommand IracingCommand { get; set; }

        public string AppVersion
        {
            get { return _appVersion; }
            set
            {
                // A value is stored and announced only if it differs, so assigning the same string
                // raises no PropertyChanged. The data setters down through Output follow this
                // pattern.
                if (_appVersion != value)
                {
                    _appVersion = value;
                    OnPropertyChanged(nameof(AppVersion));
                }
            }
        }

        public string DriverName
        {
            get { return _driverName; }
            set
            {
                if (_driverName != value)
                {
                    _driverName = value;
                    OnPropertyChanged(nameof(DriverName));
                }
            }
        }

        public string DriverID
        {
            get { return _driverID; }
            set
            {
                if (_driverID != value)
                {
                    _driverID = value;
                    OnPropertyChanged(nameof(DriverID));
                }
            }
        }


        public bool AutoRefresh
        {
            get { return _autoRefresh; }
            set
            {
                if (_autoRefresh != value)
                {
                    _autoRefresh = value;
                    OnPropertyChanged(nameof(AutoRefresh));
                }
            }
        }

        public bool AutoDelete
        {
            get { return _autoDelete; }
            set
            {
                if (_autoDelete != value)
                {
                    _autoDelete = value;
                    OnPropertyChanged(nameof(AutoDelete));
                }
            }
        }

        public bool KeepSynced
        {
            get { return _keepSynced; }
            set
            {
                if (_keepSynced != value)
                {
                    _keepSynced = value;
                    OnPropertyChanged(nameof(KeepSynced));
                }
            }
        }

        public string StatusText
        {
            get { return _statusText; }
            set
            {
                if (_statusText != value)
                {
                    _statusText = value;
                    OnPropertyChanged(nameof(StatusText));
                }
            }
        }

        public string StatusVisible
        {
            get { return _statusVisible; }
            set
            {
                if (_statusVisible != value)
                {
                    _statusVisible = value;
                    OnPropertyChanged(nameof(StatusVisible));
                }
            }
        }

        public string StatusColor
        {
            get { return _statusColor; }
            set
            {
                if (_statusColor != value)
                {
                    _statusColor = value;
                    OnPropertyChanged(nameof(StatusColor));
                }
            }
        }

        public string Output
        {
            get { return _output; }
            set
            {
                if (_output != value)
                {
                    _output = value;
                    OnPropertyChanged(nameof(Output));
                }
            }
        }

        public DashboardViewModel DashboardVM { get; set; }
        public LoginViewModel LoginVM { get; set; }
        public HomeViewModel HomeVM { get; set; }
        public SettingsViewModel SettingsVM { get; set; }
        public OutputViewModel OutputVM { get; set; }

        /// <summary>
        /// Unlike the data properties, this setter has no equality check and always raises
        /// PropertyChanged, even when the same view model is assigned again. CurrentViewString,
        /// SecondaryCurrentView and iRacingStatus behave the same way.
        /// </summary>
        public object CurrentView
        {
            get { return _currentView; }
            set
            {
                _currentView = value;
                OnPropertyChanged(nameof(CurrentView));
            }
        }

        public string CurrentViewString
        {
            get { return _currentViewString; }
            set
            {
                _currentViewString = value;
                OnPropertyChanged(nameof(CurrentViewString));
            }
        }


        public object SecondaryCurrentView
        {
            get { return _secondaryCurrentView; }
            set
            {
                _secondaryCurrentView = value;
                OnPropertyChanged(nameof(SecondaryCurrentView));
            }
        }

        public string iRacingStatus
        {
            get { return _iracingStatus; }
            set
            {
                _iracingStatus = value;
                OnPropertyChanged(nameof(iRacingStatus));
            }
        }

        /// <summary>
        /// Adds _new and a newline to the end of the log. For example, "a" plus a newline followed
        /// by _new "b" gives "a", newline, "b", newline. It goes through Output, so the bound
        /// output box shows the new line.
        /// </summary>
        public void showOutput(string _new)
        {
            Output = Output + _new + Environment.NewLine;
        }


        /// <summary>
        /// The child view models must exist before the slots are set, because CurrentView and
        /// SecondaryCurrentView take those instances. Each command then swaps in one of the same
        /// instances, so a view model keeps its state across navigation.
        /// </summary>
        public SharedDataViewModel()
        {
            LoginVM = new LoginViewModel();
            SettingsVM = new SettingsViewModel();
            DashboardVM = new DashboardViewModel();
            HomeVM = new HomeViewModel();
            OutputVM = new OutputViewModel();
            // Starts with LoginVM in the main slot and OutputVM in the secondary slot. This
            // matches the "Output" value that CurrentViewString is set to.
            CurrentView = LoginVM;
            SecondaryCurrentView = OutputVM;
            CurrentViewString = "Output";
            iRacingStatus = "iRacing NOT Running";


            DashboardViewCommand = new RelayCommand(o =>
            {
                CurrentView = DashboardVM;
            });

            LoginViewCommand = new RelayCommand(o =>
            {
                CurrentView = LoginVM;
            });



            HomeViewCommand = new RelayCommand(o =>
            {
                SecondaryCurrentView = HomeVM;
                CurrentViewString = "Home";
            });

            SettingsViewCommand = new RelayCommand(o =>
            {
                CurrentViewString = "Settings";
                SecondaryCurrentView = SettingsVM;
            });

            OutputViewCommand = new RelayCommand(o =>
            {
                CurrentViewString = "Output";
                SecondaryCurrentView = OutputVM;
                // Each time it runs, this command also appends the current iRacingStatus text and
                // a newline to the log. Starting from an empty log with the default status, Output
                // becomes that status string followed by one newline, and each further run adds
                // another line.
                Output = Output + iRacingStatus + Environment.NewLine;
            });

            // Changes the status text and appends a literal "COMMAND" line. The new status reaches
            // the log only the next time OutputViewCommand runs.
            IracingCommand = new RelayCommand(o =>
            {
                iRacingStatus = "iRacing Running";
                Output = Output + "COMMAND" + Environment.NewLine;
            });
        }
    }
}
