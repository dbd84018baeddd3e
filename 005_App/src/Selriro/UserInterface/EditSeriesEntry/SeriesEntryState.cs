/*
 * Entry creation choices; None is the zero default, and the other three name creation variants.
 */
namespace Selriro.UserInterface.EditSeriesEntry
{
    public enum SeriesEntryState
    {
        None,
        CreateEntry,
        CreateEntryAndReminder,
        CreateExcusedEntry
    }
}
