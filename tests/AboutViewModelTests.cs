/*
 * Tests the about view model wired to the real program info, paths and file system. The licence
 * test puts a logging fake xdg-open first on PATH.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using DeepL.Models.App;
using DeepL.Utilities.FileSystem;
using DeepL.ViewModels.About;
using Xunit;

/// <summary>
/// The about view model's jobs, joined as the example joins them.
/// </summary>
public class AboutViewModelTests
{
    private readonly AboutViewModel viewModel = new AboutViewModel(new AppInfo(), new AppSpecificPaths(), new FileSystem());

    /// <summary>
    /// The version shown is the running program's.
    /// </summary>
    [Fact]
    public void VersionIsTheRunningProgramsVersion()
    {
        Assert.Equal(Assembly.GetEntryAssembly().GetName().Version.ToString(3), this.viewModel.Version);
    }

    /// <summary>
    /// Only a licence beside the executable is opened.
    /// </summary>
    [Fact]
    public void OpenLicenseOpensTheLicenseOnlyWhenItExists()
    {
        var directory = Directory.CreateTempSubdirectory().FullName;
        var opener = Path.Combine(directory, "xdg-open");
        var log = directory + "/opened";
        // The fake opener appends its argument to the log, prefixed by MARK. Calls made before
        // MARK is set therefore lack the plus sign.
        File.WriteAllText(opener, $"#!/bin/sh\necho \"$MARK$1\" >> '{log}'\n");
        File.SetUnixFileMode(opener, UnixFileMode.UserRead | UnixFileMode.UserExecute);
        Environment.SetEnvironmentVariable("PATH", directory + ":" + Environment.GetEnvironmentVariable("PATH"));
        var license = Path.Combine(AppContext.BaseDirectory, "License.html");
        // Moving the licence out of the base directory makes the first run find no file. An open
        // at that point would log a line without the plus and fail the assertion.
        File.Move(license, log + ".html");
        this.viewModel.OpenLicenseCommand.Execute(null);
        File.Move(log + ".html", license);
        Environment.SetEnvironmentVariable("MARK", "+");
        this.viewModel.OpenLicenseCommand.Execute(null);
        var opened = "";
        // Polls up to 200 times at 50 ms, about ten seconds, until a whole line arrives.
        for (var i = 0; i < 200 && !opened.EndsWith('\n'); i++, Thread.Sleep(50))
        {
            opened = File.Exists(log) ? File.ReadAllText(log) : "";
        }

        Assert.Equal($"+file://localhost{license}\n", opened);
    }
}
