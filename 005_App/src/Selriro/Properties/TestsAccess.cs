// The tests drive the program's internal classes (SelriroApplication, HandyDatabaseManager) as the program joins them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
