using System;
using System.Diagnostics.CodeAnalysis;

[assembly: CLSCompliant(false)]
[assembly: ExcludeFromCodeCoverage]

namespace DeepL.ViewModels.About
{
    internal class AssemblyInfo
    {
    }
}
