// Stand-in for DevExpress.DataAccess.Localization.DataAccessStringId: the ids of the data access strings the parts show.
namespace DevExpress.DataAccess.Localization {
	public enum DataAccessStringId {
		PerformingAction
	}
}
