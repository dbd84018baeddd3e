/*
 * A pupil entry as a row of the pupil view's entry list, with the kind (category) it belongs to.
 */
namespace App.PupilMarks
{
    using System;
    using Entities;

    public class PupilEntryWrapper
    {
        public PupilEntryWrapper(PupilEntry entry, Category category)
        {
            WrappedEntry = entry;
            WrappedCategory = category;
        }

        public PupilEntry WrappedEntry { get; }

        public Category WrappedCategory { get; }

        public string Title => WrappedEntry.Title;

        public DateTime Date => WrappedEntry.Date;

        public string Category => WrappedCategory?.Name;

        public bool Excused => WrappedEntry.Excused;
    }
}
