/*
 * Keeps the current pupil collection and a show-checked flag for a bound view, and raises
 * PropertyChanged only when Pupils is replaced by a non-equal collection.
 */
using System.Runtime.CompilerServices;
using System.ComponentModel;
using static Localization.StringTable;

namespace App.PupilMarks
{

    public class PupilViewModel : INotifyPropertyChanged
    {
        private bool showCheckedPupils;

        private PupilCollection pupils;




        public event PropertyChangedEventHandler PropertyChanged;



        public PupilCollection Pupils
        {
            get => pupils;
            set
            {
                // The static Equals treats two nulls as equal, so assigning null over null or an
                // equal collection returns without notifying.
                if (Equals(value, pupils))
                {
                    return;
                }
                pupils = value;
                // The property name comes from GetString102 rather than from the CallerMemberName
                // default.
                OnPropertyChanged(GetString102());
            }
        }

        public bool ShowCheckedPupils
        {
            get => showCheckedPupils;
            set => showCheckedPupils = value;
        }

        [global::Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the event is null and nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
