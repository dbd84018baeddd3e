// Stand-in for DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType: the members 005_App calls.
namespace DevExpress.XtraEditors.TableLayout
{
    public enum TableDefinitionLengthType
    {
        Star,
        Absolute,
        Pixel
    }
}
