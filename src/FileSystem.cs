using System.IO;

namespace DeepL.Utilities.FileSystem
{
    /// <summary>
    /// The local file system.
    /// </summary>
    public class FileSystem : IFileSystem
    {
        /// <inheritdoc/>
        public bool IsFileExists(string path) => File.Exists(path);
    }
}
