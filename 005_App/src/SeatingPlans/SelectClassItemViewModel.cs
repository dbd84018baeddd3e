/*
 * Wraps one SchoolClass as a row of a checkbox list. It exposes the class name and a selection
 * flag that raises PropertyChanged only when the flag really changes. Instances come only from the
 * static factory, which keeps the class it is given for the item's whole life.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Entities;
using Flags;
using Localization;

namespace SeatingPlans
{
    public class SelectClassItemViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        
        private readonly SchoolClass _databaseClass;
        /// <summary>
        /// Starts false, so every item begins unchecked.
        /// </summary>
        private bool _isSelected;

        private SelectClassItemViewModel(SchoolClass databaseClass)
        {
            _databaseClass = databaseClass;
        }

        public static SelectClassItemViewModel Create(SchoolClass databaseClass) => new SelectClassItemViewModel(databaseClass);

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Assigning the current value again raises no notification.
                if (value == _isSelected) return;
                _isSelected = value;
                OnPropertyChanged(StringTable.GetString173());
            }
        }

        public string ClassName => WrappedClass.Name;

        [NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The owning list reads this to return the checked classes.
        /// </summary>
        public SchoolClass WrappedClass => _databaseClass;
    }
}
