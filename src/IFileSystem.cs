namespace DeepL.Utilities.FileSystem
{
    /// <summary>
    /// Access to the file system.
    /// </summary>
    public interface IFileSystem
    {
        /// <summary>
        /// Returns whether the file at <paramref name="path"/> exists.
        /// </summary>
        bool IsFileExists(string path);
    }
}
