/*
 * Passes the selector's current pupil record straight through to bound screens. It raises
 * PropertyChanged whenever the selector reports a new choice, subscribing once in the constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using App.PupilMarks;
using Entities;
using Flags;
using Localization;

namespace App.Classroom
{
    public class PupilSelectionNotifier : INotifyPropertyChanged
    {
        private readonly IPupilSelector pupilSelector;

        public PupilSelectionNotifier(IPupilSelector pupilSelector)
        {
            this.pupilSelector = pupilSelector;
            pupilSelector.SelectedPupilChanged += handlePupilSelectorOnSelectedPupilChanged;
        }

        public Pupil SelectedPupil
        {
            // Reads through to the selector on every get, so a binding sees the current choice
            // without a cached copy.
            get { return pupilSelector.SelectedPupil; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void handlePupilSelectorOnSelectedPupilChanged(object sender, EventArgs e)
        {
            // The name is taken from the string table, since CallerMemberName would report this
            // handler instead.
            onPropertyChanged(StringTable.GetString176());
        }

        [NotifyChanged]
        private void onPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
