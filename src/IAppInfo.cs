namespace DeepL.Models.App
{
    /// <summary>
    /// Information about the running application.
    /// </summary>
    public interface IAppInfo
    {
        /// <summary>
        /// Gets the semantic version of the application.
        /// </summary>
        string SemanticVersion { get; }
    }
}
