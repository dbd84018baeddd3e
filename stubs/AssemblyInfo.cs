// Stand-in assembly: the parts override internal members of the stand-in bases, as they did of the originals.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("XtraScheduler")]
[assembly: InternalsVisibleTo("XtraTreeMap")]
[assembly: InternalsVisibleTo("XtraGantt")]
[assembly: InternalsVisibleTo("DashboardCommon")]
[assembly: InternalsVisibleTo("Selriro")]
[assembly: InternalsVisibleTo("Tests")]
