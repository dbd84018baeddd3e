/*
 * Color scheme context exposing loading and change-lock flags and a change service.
 */
namespace DevExpress.DashboardCommon.Native
{
    public interface IColorSchemeContext
    {
        bool Loading { get; }
        bool IsChangeLocked { get; }
        IChangeService ChangeService { get; }
    }
}
