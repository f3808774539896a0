using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DorlaTo.Tests")]
