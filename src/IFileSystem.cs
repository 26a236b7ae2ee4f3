namespace DeepL.Utilities.FileSystem
{
    /// <summary>
    /// Access to the file system.
    /// </summary>
    public interface IFileSystem
    {
        /// <summary>
        /// Checks whether the file at the given path exists.
        /// </summary>
        /// <param name="path">The path of the file.</param>
        /// <returns>True if the file exists.</returns>
        bool IsFileExists(string path);
    }
}
