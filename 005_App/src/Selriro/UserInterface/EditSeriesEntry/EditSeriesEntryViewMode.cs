/*
 * Four view modes; All is zero, so it is the default value.
 */
namespace Selriro.UserInterface.EditSeriesEntry
{
    public enum EditSeriesEntryViewMode
    {
        All,
        MarksAndRemarks,
        MarksOnly,
        EntriesOnly
    }
}
