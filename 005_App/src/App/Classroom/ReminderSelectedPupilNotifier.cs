/*
 * Exposes the pupil chosen in an injected selector as a bindable property and raises
 * PropertyChanged whenever the selector reports a new choice. Nothing is cached: the getter reads
 * the selector each time, so listeners that re-read after the event see the current pupil.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using App.PupilMarks;
using Entities;
using Flags;
using Localization;

namespace App.Classroom
{
    public class ReminderSelectedPupilNotifier : INotifyPropertyChanged
    {
        private readonly IPupilSelector pupilSelector;

        public ReminderSelectedPupilNotifier(IPupilSelector selector)
        {
            this.pupilSelector = selector;
            selector.SelectedPupilChanged += new System.EventHandler(this.handlePupilSelectorOnSelectedPupilChanged);
        }

        public Pupil SelectedPupil => this.pupilSelector.SelectedPupil;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The property name sent with the event comes from the string table, not from
        /// CallerMemberName.
        /// </summary>
        private void handlePupilSelectorOnSelectedPupilChanged(object sender, System.EventArgs e) => this.onPropertyChanged(StringTable.GetString176());

        [NotifyChanged]
        private void onPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
