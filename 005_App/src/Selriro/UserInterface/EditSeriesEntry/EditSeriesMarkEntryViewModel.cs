/*
 * One pupil's mark in a series entry (serial input): the pupil and the mark being edited.
 */
namespace Selriro.UserInterface.EditSeriesEntry
{
    using Entities;

    public class EditSeriesMarkEntryViewModel
    {
        public EditSeriesMarkEntryViewModel(Pupil pupil, MarkEntry wrappedMark)
        {
            Pupil = pupil;
            WrappedMark = wrappedMark;
        }

        public Pupil Pupil { get; }

        /// <summary>The pupil's mark in the series; null while none is given.</summary>
        public MarkEntry WrappedMark { get; set; }
    }
}
