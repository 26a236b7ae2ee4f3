namespace DeepL.Utilities.FileSystem
{
    /// <summary>
    /// Paths specific to the running application.
    /// </summary>
    public interface IAppSpecificPaths
    {
        /// <summary>
        /// Gets the directory of the executable.
        /// </summary>
        string ExecutableDirectory { get; }
    }
}
