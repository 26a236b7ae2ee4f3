using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using DeepL.ViewModels.About;

[assembly: CLSCompliant(false)]
[assembly: ExcludeFromCodeCoverage]

namespace DeepL.ViewModels.About
{
    internal class AssemblyInfo
    {
    }
}
