/*
 * Selects among Mark, Entry and Picture view models; Mark is the zero default.
 */
namespace Selriro.UserInterface.EditSeriesEntry
{
    public enum EditSeriesViewModelType
    {
        Mark,
        Entry,
        Picture
    }
}
