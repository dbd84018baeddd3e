/*
 * Settings of an upload to the handheld: its address (from HandyConnectionSettingsBase) and whether pictures go along.
 */
namespace Selriro.UserInterface
{
    using System.Threading;
    using SeatingPlans;

    public class HandyConnectionSettings : HandyConnectionSettingsBase
    {
        private bool includePictures = true;

        public HandyConnectionSettings(SynchronizationContext context) : base(context)
        {
        }

        public bool IncludePictures
        {
            get { return includePictures; }
            set
            {
                if (value == includePictures)
                {
                    return;
                }
                includePictures = value;
                RaisePropertyChanged(nameof(IncludePictures));
            }
        }
    }
}
