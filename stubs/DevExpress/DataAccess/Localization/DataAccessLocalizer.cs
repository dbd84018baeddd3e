// Stand-in for DevExpress.DataAccess.Localization.DataAccessLocalizer: the English text of a data access string id.
namespace DevExpress.DataAccess.Localization {
	public static class DataAccessLocalizer {
		public static string GetString(DataAccessStringId id) {
			switch(id) {
				case DataAccessStringId.PerformingAction: return "Performing the action...";
				default: return id.ToString();
			}
		}
	}
}
