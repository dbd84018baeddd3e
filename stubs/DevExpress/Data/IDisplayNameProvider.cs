// Stand-in for DevExpress.Data.IDisplayNameProvider: the members the parts call.
namespace DevExpress.Data
{
    public interface IDisplayNameProvider
    {
        string GetDataSourceDisplayName();

        string GetFieldDisplayName(string[] fieldAccessors);
    }
}
