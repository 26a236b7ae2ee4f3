/*
 * Prints the about view model's version, then runs its licence command.
 */
using System;
using DeepL.Models.App;
using DeepL.Utilities.FileSystem;
using DeepL.ViewModels.About;

var viewModel = new AboutViewModel(new AppInfo(), new AppSpecificPaths(), new FileSystem());
Console.WriteLine($"Version {viewModel.Version}");
viewModel.OpenLicenseCommand.Execute(null);
