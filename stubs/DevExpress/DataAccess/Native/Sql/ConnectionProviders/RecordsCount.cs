// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.RecordsCount: a select query column that counts records.
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class RecordsCount : AliasedBase {
	}
}
