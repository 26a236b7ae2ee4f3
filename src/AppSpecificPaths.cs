using System;

namespace DeepL.Utilities.FileSystem
{
    /// <summary>
    /// Paths of the running program.
    /// </summary>
    public class AppSpecificPaths : IAppSpecificPaths
    {
        /// <inheritdoc/>
        public string ExecutableDirectory => AppContext.BaseDirectory;
    }
}
