using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GALBERIX.Tests")]
