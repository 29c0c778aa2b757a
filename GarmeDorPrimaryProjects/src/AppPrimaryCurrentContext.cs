using System;
using System.IO;

namespace GarmeDor.PrimaryProjects {
    /// <summary>
    /// The folders of the running application and its start-up state, shared by one instance.
    /// </summary>
    public class AppPrimaryCurrentContext {
        private static AppPrimaryCurrentContext _instance = null;
        private static readonly object _objLock = new object();
        private string _sWorkingFolder;
        private string _sLicenseFileFolder;
        private string _sStartUpFolder;
        private bool _bStartUpShortcutExists;
        private AppPrimaryDefs.APPLICATION_STARTUP_MODE _eApplicationStartMode;
        private AppPrimaryCurrentContext() {
            this._sWorkingFolder = AppDomain.CurrentDomain.BaseDirectory;
            this._sLicenseFileFolder = string.Empty;
            this._sStartUpFolder = string.Empty;
            this._bStartUpShortcutExists = false;
            this._eApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL_MODE;
        }
        public static AppPrimaryCurrentContext GetInstance() {
            lock (_objLock) {
                if (_instance == null) {
                    _instance = new AppPrimaryCurrentContext();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Works out the folders from the names in AppPrimaryDefs; it may run any number of times.
        /// The working folder is the program's own folder, which also holds its shipped files
        /// (Help, Sounds); the licence folder is FOLDER_ADD_ONS under the user's application data.
        /// </summary>
        public void InitializeCurrentContext() {
            try {
                this._sWorkingFolder = AppDomain.CurrentDomain.BaseDirectory;
                string tmpAddOns = (AppPrimaryDefs.FOLDER_ADD_ONS ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar);
                this._sLicenseFileFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + tmpAddOns;
                this._sStartUpFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                if (this._sStartUpFolder.Length == 0) {
                    // no Startup folder outside Windows: the desktop's autostart folder takes its place
                    this._sStartUpFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "autostart");
                }
            } catch (Exception) {
                // the folders keep their last values
            }
        }
        public string WorkingFolder {
            get {
                return this._sWorkingFolder;
            }
        }
        public string LicenseFileFolder {
            get {
                return this._sLicenseFileFolder;
            }
        }
        public string StartUpFolder {
            get {
                return this._sStartUpFolder;
            }
        }
        public bool StartUpShortcutExists {
            get {
                return this._bStartUpShortcutExists;
            }
        }
        public AppPrimaryDefs.APPLICATION_STARTUP_MODE ApplicationStartMode {
            get {
                return this._eApplicationStartMode;
            }
            set {
                this._eApplicationStartMode = value;
            }
        }
        /// <summary>
        /// Reads whether the start-up folder holds the application's shortcut or batch file.
        /// </summary>
        public void GetStatusOfRunningOnStartUp() {
            try {
                this._bStartUpShortcutExists =
                    File.Exists(Path.Combine(this._sStartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME)) ||
                    File.Exists(Path.Combine(this._sStartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT));
            } catch (Exception) {
                this._bStartUpShortcutExists = false;
            }
        }
    }
}
