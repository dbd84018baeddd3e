/*
 * Mirrors the selection held by an injected pupil selector as a bindable SelectedPupil property,
 * turning each selector change event into a PropertyChanged notification. The selector remains the
 * only store of the selection, so every get reads it directly.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using App.PupilMarks;
using Entities;
using Flags;
using Localization;

namespace App.Classroom
{
    public class SelectedPupilNotifier : INotifyPropertyChanged
    {
        private readonly IPupilSelector pupilSelector;

        public SelectedPupilNotifier(IPupilSelector selector)
        {
            this.pupilSelector = selector;
            selector.SelectedPupilChanged += new System.EventHandler(this.handlePupilSelectorOnSelectedPupilChanged);
        }

        public Pupil SelectedPupil => this.pupilSelector.SelectedPupil;

        public event PropertyChangedEventHandler PropertyChanged;

        private void handlePupilSelectorOnSelectedPupilChanged(object sender, System.EventArgs e) => this.onPropertyChanged(StringTable.GetString176());

        [NotifyChanged]
        private void onPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
