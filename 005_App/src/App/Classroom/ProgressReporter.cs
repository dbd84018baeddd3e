/*
 * Holds a caption and a progress message for binding, and routes messages reported through a
 * Progress<string> into ProgressText on a chosen synchronization context. Create builds the
 * instance, sets the caption and subscribes to the progress object. Each later report is handed to
 * the context with Send, so PropertyChanged for ProgressText is raised on that context's thread.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using Flags;
using Localization;

namespace App.Classroom
{
    public class ProgressReporter : INotifyPropertyChanged
    {
        private readonly SynchronizationContext context;
        private string progressCaption;
        private string progressText;

        public static ProgressReporter Create(SynchronizationContext context, string caption, Progress<string> progress)
        {
            return new ProgressReporter(context, caption, progress);
        }

        private ProgressReporter(SynchronizationContext context, string caption, Progress<string> progress)
        {
            this.context = context;
            // The setter runs before any handler can be attached, so this raises no notification.
            this.ProgressCaption = caption;
            progress.ProgressChanged += new System.EventHandler<string>(this.handleProgreschanged);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string ProgressCaption
        {
            get => this.progressCaption;
            set
            {
                // String == compares contents, so assigning the same text twice raises the event
                // only once.
                if (value == this.progressCaption)
                    return;
                this.progressCaption = value;
                this.OnPropertyChanged(StringTable.GetString1515());
            }
        }

        public string ProgressText
        {
            get => this.progressText;
            set
            {
                if (value == this.progressText)
                    return;
                this.progressText = value;
                this.OnPropertyChanged(StringTable.GetString1396());
            }
        }

        [NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged == null)
                return;
            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Send runs the update on the context's thread and blocks the thread that raised
        /// ProgressChanged until it finishes.
        /// </summary>
        private void handleProgreschanged(object sender, string e) => this.context.Send(
            (SendOrPostCallback)(_s =>
                this.ProgressText = (string)_s), e);
    }
}
