/*
 * Declares two public enums: WindowDefinitionMode, whose members define a window as Specific or by
 * axes or by groups in axes, and UnderlyingDataFormat, which chooses between DataSet and
 * ListAndSchema.
 */
namespace DevExpress.DashboardCommon.Native {
    using DevExpress.Data.Filtering;
    using DevExpress.DataAccess.Native.Sql.QueryConstructors;
    using DevExpress.XtraPrinting.Native;

    public enum WindowDefinitionMode {
        Specific,

        Axis1,
        Axis2,
        Axis1AndAxis2,
        Axis2AndAxis1,

        GroupsInAxis1,
        GroupsInAxis2,
        GroupsInAxis1AndAxis2,
        GroupsInAxis2AndAxis1,
    }

    public enum UnderlyingDataFormat{
        DataSet,
        ListAndSchema,
    }
}
