/*
 * Wait-form commands, passable as the Enum argument of IDashboardWaitFormActivator.SendCommand.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum ExtractCreationFormCommand {
        SetWaitFormObject,
        SetPosition,
        StartTimer,
        ReadRow
    }
}
