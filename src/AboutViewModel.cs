using System;
using System.IO;
using System.Windows.Input;
using DeepL.Models.App;
using DeepL.Utilities.FileSystem;
using DeepL.Utilities.Process;
using DeepL.ViewModels.Helper;

namespace DeepL.ViewModels.About
{
    /// <summary>
    /// View model implementation for the about view.
    /// </summary>
    public class AboutViewModel : ViewModelBase
    {
        #region Fields
        /// <summary>
        /// File name of the licence document, resolved relative to the executable directory.
        /// </summary>
        private const string licenseName = "License.html";

        private readonly IAppInfo versionInfo;
        private readonly IAppSpecificPaths appSpecificPaths;
        private readonly IFileSystem fileSystem;
        #endregion
        #region Properties

        /// <summary>
        /// Gets the command/action to open the license document.
        /// </summary>
        /// <returns>Command/action to open the license document.</returns>
        public ICommand OpenLicenseCommand { get; }
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AboutViewModel"/> class.
        /// </summary>
        /// <param name="versionInfo">The version info to retrieve version information from.</param>
        /// <param name="appSpecificPaths">The app specific paths of the current application.</param>
        /// <param name="fileSystem">The file system to check if the license exists.</param>
        public AboutViewModel(IAppInfo versionInfo, IAppSpecificPaths appSpecificPaths, IFileSystem fileSystem)
        {
            this.versionInfo = versionInfo;
            this.appSpecificPaths = appSpecificPaths;
            this.fileSystem = fileSystem;
            // The command is created once here and never replaced, so bindings can hold on to it.
            this.OpenLicenseCommand = new SimpleCommand(this.OnOpenLicense);
        }
        #endregion
        #region Methods

        /// <summary>
        /// Handles the <see cref="OpenLicenseCommand"/>.
        /// </summary>
        private void OnOpenLicense()
        {
            // The licence is looked up only in the executable directory, so it must be deployed
            // alongside the program under exactly this name.
            var licensePath = Path.Combine(this.appSpecificPaths.ExecutableDirectory, licenseName);
            // Nothing happens when the licence file is missing next to the executable; the command
            // stays executable and silently does nothing.
            if (this.fileSystem.IsFileExists(licensePath))
            {
                // Built with a UriBuilder rather than string concatenation so the file scheme is
                // prefixed and the local path is turned into a well-formed URI that the default
                // browser can open.
                var uriBuilder = new UriBuilder
                {
                    Scheme = Uri.UriSchemeFile,
                    Path = licensePath
                };
                ProcessHelper.OpenExternalWebsite(uriBuilder.Uri);
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets the version of the current runtime.
        /// </summary>
        public string Version => this.versionInfo.SemanticVersion;
        #endregion
    }
}
