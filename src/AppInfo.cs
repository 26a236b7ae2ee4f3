using System.Reflection;

namespace DeepL.Models.App
{
    /// <summary>
    /// Information about the running program, read from its entry assembly.
    /// </summary>
    public class AppInfo : IAppInfo
    {
        /// <inheritdoc/>
        public string SemanticVersion => Assembly.GetEntryAssembly().GetName().Version.ToString(3);
    }
}
