/*
 * HandyConnectionSettingsBase: the shared part of the handheld connection settings (HandyConnectionSettings for upload,
 * ClassBook.Forms.DatabaseFileSelector for download): the device's address and a change
 * notification RaisePropertyChanged(name) that is raised on the synchronization context given at construction.
 */
namespace SeatingPlans
{
    using System.ComponentModel;
    using System.Threading;

    public abstract class HandyConnectionSettingsBase : INotifyPropertyChanged
    {
        private readonly SynchronizationContext context;
        private string ipOrHostName;

        protected HandyConnectionSettingsBase(SynchronizationContext context)
        {
            this.context = context;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string IpOrHostName
        {
            get { return ipOrHostName; }
            set
            {
                if (value == ipOrHostName)
                {
                    return;
                }
                ipOrHostName = value;
                RaisePropertyChanged(nameof(IpOrHostName));
            }
        }

        /// <summary>Raises PropertyChanged for the named property on the owner's context.</summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler == null)
            {
                return;
            }
            if (context == null || context == SynchronizationContext.Current)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
            else
            {
                context.Post(_ => handler(this, new PropertyChangedEventArgs(propertyName)), null);
            }
        }
    }
}
