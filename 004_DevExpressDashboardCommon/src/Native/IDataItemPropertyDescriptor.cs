/*
 * Gets a value's display text from the component passed in.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDataItemPropertyDescriptor {
        string GetValueDisplayText(object component);
    }
}
