using System.Reflection;
using DeepL.Models.App;
using DeepL.Utilities.FileSystem;
using DeepL.ViewModels.About;
using Xunit;

public class AboutViewModelTests
{
    [Fact]
    public void VersionIsTheRunningProgramsVersion()
    {
        var viewModel = new AboutViewModel(new AppInfo(), new AppSpecificPaths(), new FileSystem());
        Assert.Equal(Assembly.GetEntryAssembly().GetName().Version.ToString(3), viewModel.Version);
    }
}
