/*
 * How an appointment fits the cells of a compressed-weekend month row: wholly (Fitted), not at
 * all (NotFitted), or only when cut back by its last cell (Truncated).
 */
namespace DevExpress.XtraScheduler.Internal {
	enum FitIntoCellResult {
		Fitted,
		NotFitted,
		Truncated
	}
}
