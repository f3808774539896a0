using System;
using System.IO;

namespace DorlaTo.Tests {
    /// <summary>The install folder that the build lays out (out/), seen from out/tests/, and the repository.</summary>
    static class TestPaths {
        public static readonly string Install = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
        public static readonly string Bin = Path.Combine(Install, "bin");
        public static readonly string Repo = Path.GetFullPath(Path.Combine(Install, ".."));
    }
}
