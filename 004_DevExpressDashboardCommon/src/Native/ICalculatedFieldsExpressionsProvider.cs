/*
 * Looks up a calculated field's expression by its name.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface ICalculatedFieldsExpressionsProvider {
        string GetCalculatedFieldExpression(string name);
    }
}
