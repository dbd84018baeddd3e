/*
 * Implements INotifyPropertyChanged through a private raiser whose property name defaults to the
 * calling member's name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Selriro.Core
{
    public class ChangeNotifierA : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [global::Flags.NotifyChanged]
        private void onPropertyChanged(
            [CallerMemberName] string propertyName = null)
        {
            // The null-conditional call skips raising when no handler is subscribed.
            this.PropertyChanged?.Invoke(
                this,
                new PropertyChangedEventArgs(propertyName));
        }
    }
}
