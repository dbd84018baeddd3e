/*
 * The pupil list widget's model: the selected class's pupils, replaced by the context when the
 * class changes.
 */
namespace App.PupilMarks
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using AppContext = ClassBook.Forms.AppContext;

    /// <summary>
    /// Holds the collection and raises notifications; it never loads pupils itself.
    /// </summary>
    public class PupilGridDataSource : INotifyPropertyChanged
    {
        private PupilCollection pupils;

        public PupilGridDataSource(AppContext mainDataSource)
        {
            MainDataSource = mainDataSource;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public AppContext MainDataSource { get; }

        public PupilCollection Pupils
        {
            get { return pupils; }
            set
            {
                // Assigning the same instance again is ignored. Changes inside the existing
                // PupilCollection therefore reach bound controls only through the list's own
                // ListChanged events.
                if (value == pupils)
                {
                    return;
                }
                pupils = value;
                OnPropertyChanged();
            }
        }

        [Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
