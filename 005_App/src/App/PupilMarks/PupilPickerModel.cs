/*
 * Keeps a pupil collection and raises PropertyChanged only when a different collection is
 * assigned, so bound screens refresh just on real changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace App.PupilMarks {
    public class PupilPickerModel : System.ComponentModel.INotifyPropertyChanged {
        private PupilCollection pupils;
        public event PropertyChangedEventHandler PropertyChanged;
        public PupilCollection Pupils {
            get => pupils;
            set {
                // Assigning an equal collection, or null over null, returns early, so no change
                // event fires and bound screens skip a needless refresh.
                if (object.Equals(value, pupils)) return;
                pupils = value;
                OnPropertyChanged(Localization.StringTable.GetString102());
            }
        }
        [global::Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
