/*
 * One pupil's row in a series entry: mark text, remark, the entry (kind, title, counter value and
 * state: none, entry, entry with reminder, excused) and the stored entry it edits.
 */
namespace Selriro.UserInterface.EditSeriesEntry
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Entities;

    public class EditSeriesEntryViewModel : INotifyPropertyChanged
    {
        private string markText;
        private string markDescription;
        private SeriesEntryState entryState;

        public EditSeriesEntryViewModel(Pupil pupil, Category databaseCategory)
        {
            Pupil = pupil;
            DatabaseCategory = databaseCategory;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Pupil Pupil { get; }

        public string PupilName => Pupil.LastName + ", " + Pupil.FirstName;

        /// <summary>The entry kind of the series.</summary>
        public Category DatabaseCategory { get; set; }

        /// <summary>The mark as typed (a number; empty for no mark).</summary>
        public string MarkText
        {
            get { return markText; }
            set { markText = value; OnPropertyChanged(); }
        }

        public string MarkDescription
        {
            get { return markDescription; }
            set { markDescription = value; OnPropertyChanged(); }
        }

        public string Title { get; set; }

        public int ValueCounter { get; set; }

        public SeriesEntryState EntryState
        {
            get { return entryState; }
            set { entryState = value; OnPropertyChanged(); OnPropertyChanged(nameof(HasEntry)); }
        }

        /// <summary>Grid view of the state: checked creates (or keeps) the entry.</summary>
        public bool HasEntry
        {
            get { return entryState != SeriesEntryState.None; }
            set { EntryState = value ? (entryState == SeriesEntryState.None ? SeriesEntryState.CreateEntry : entryState) : SeriesEntryState.None; }
        }

        public PupilEntry WrappedEntry { get; set; }

        public MarkEntry WrappedMark { get; set; }

        [Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
