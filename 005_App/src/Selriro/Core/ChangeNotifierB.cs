/*
 * Notifies listeners of property changes, with the private raiser taking the calling member's name
 * when none is given.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Selriro.Core
{
    public class ChangeNotifierB : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [global::Flags.NotifyChanged]
        private void onPropertyChanged(
            [CallerMemberName] string propertyName = null)
        {
            // Without subscribers, the ?. operator skips the call.
            this.PropertyChanged?.Invoke(
                this,
                new PropertyChangedEventArgs(propertyName));
        }
    }
}
