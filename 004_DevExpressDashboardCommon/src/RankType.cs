// Own type of DashboardCommon, missing from the fragment: enum.
namespace DevExpress.DashboardCommon {
	public enum RankType { Competition, Dense, Unique, Modified, Percentile }
}
