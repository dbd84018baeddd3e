/*
 * Exposes the selector's current pupil to bound screens as an editable PupilViewModel built with
 * the shared controller hub. It also turns the selector's change event into a PropertyChanged
 * notification. Subscription happens in the constructor, so notifications start as soon as the
 * object exists.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using App.PupilMarks;
using App.Records;
using Flags;
using Localization;

namespace App.Classroom
{
    public class SelectedPupilViewModel : INotifyPropertyChanged
    {
        private readonly ControllerHub controllerManager;
        private readonly IPupilSelector pupilSelector;

        public SelectedPupilViewModel(ControllerHub controllerManager, IPupilSelector pupilSelector)
        {
            this.controllerManager = controllerManager;
            this.pupilSelector = pupilSelector;
            pupilSelector.SelectedPupilChanged += handlePupilSelectorOnSelectedPupilChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each read builds a new PupilViewModel, so two reads of the same selection give separate
        /// instances; with no selection it returns null.
        /// </summary>
        public PupilViewModel SelectedPupilWrapper
        {
            get
            {
                if (pupilSelector.SelectedPupil == null)
                {
                    return null;
                }
                return new PupilViewModel(controllerManager, pupilSelector.SelectedPupil);
            }
        }


        private void handlePupilSelectorOnSelectedPupilChanged(object sender, EventArgs eventArgs)
        {
            // The name comes from the string table, because CallerMemberName would supply this
            // handler's own name.
            RaisePropertyChanged(StringTable.CachedString498());
        }

        [NotifyChanged]
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
