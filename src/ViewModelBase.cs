namespace DeepL.ViewModels.Helper
{
    /// <summary>
    /// Base class of the view models.
    /// </summary>
    public abstract class ViewModelBase
    {
    }
}
