// The tests reach the part's printer arithmetic, which is protected internal.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]
