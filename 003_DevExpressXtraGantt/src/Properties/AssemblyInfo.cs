// The short example and the tests call the fragment's internal router, date range and print helpers.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GanttExample")]
[assembly: InternalsVisibleTo("Tests")]
