// Stand-in for DevExpress.XtraPrinting.BrickModifier: the report area a brick belongs to.
namespace DevExpress.XtraPrinting {
	public enum BrickModifier { None, MarginalHeader, MarginalFooter, ReportHeader, ReportFooter, DetailHeader, Detail }
}
