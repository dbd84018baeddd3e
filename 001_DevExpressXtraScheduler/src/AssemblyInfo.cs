// The part's layout calculators and services are internal, as they were in the scheduler
// assembly; the short example drives them from outside, so it is let in.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("SchedulerExample")]
[assembly: InternalsVisibleTo("Tests")]
