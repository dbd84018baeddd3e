/*
 * The class master-data view's model: the selected class with its pupils and subjects and the
 * name of its class teacher. AppContext hands it the class and the pupil list on every change.
 */
namespace App.PupilMarks
{
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using App.Records;
    using Entities;
    using AppContext = ClassBook.Forms.AppContext;

    /// <summary>
    /// All three properties are read-only. SetSelectedSchoolClass is the only way to change them,
    /// and it replaces all three together.
    /// </summary>
    public class SchoolClassMasterDataSource : INotifyPropertyChanged
    {
        private SchoolClass schoolClass;
        private PupilCollection pupils;
        private BindingList<SubjectInfo> subjects = new BindingList<SubjectInfo>();

        public SchoolClassMasterDataSource(ControllerHub controllerManager, AppContext mainDataSource)
        {
            ControllerManager = controllerManager;
            MainDataSource = mainDataSource;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ControllerHub ControllerManager { get; }

        public AppContext MainDataSource { get; }

        public SchoolClass SchoolClass
        {
            get { return schoolClass; }
        }

        public PupilCollection Pupils
        {
            get { return pupils; }
        }

        public BindingList<SubjectInfo> Subjects
        {
            get { return subjects; }
        }

        /// <summary>
        /// Computed on each read by a linear search through all contacts. It returns empty for no
        /// class, a teacher id of 0 or below, or an unknown teacher. Trim removes the separator
        /// when one name part is missing: an empty first name and "Meier" give "Meier".
        /// </summary>
        public string ClassTeacherFullName
        {
            get
            {
                if (schoolClass == null || schoolClass.ClassTeacherId <= 0)
                {
                    return string.Empty;
                }
                Contact teacher = ControllerManager.PersonController.GetAll().FirstOrDefault(c => c.Id == schoolClass.ClassTeacherId);
                return teacher == null ? string.Empty : (teacher.Firstname + " " + teacher.Lastname).Trim();
            }
        }

        public void SetSelectedSchoolClass(SchoolClass selectedClass, PupilCollection classPupils)
        {
            schoolClass = selectedClass;
            pupils = classPupils;
            // A new BindingList is built each time rather than refilling the old one, so bound
            // controls must read Subjects again after the notification. A null class gives an
            // empty list, and classPupils may itself be null.
            subjects = new BindingList<SubjectInfo>(selectedClass == null
                ? new System.Collections.Generic.List<SubjectInfo>()
                : ControllerManager.SubjectController.GetPlainSubjectsFromClass(selectedClass.Id).ToList());
            // All four notifications are raised after every field is set, so any handler reading
            // one property already sees the full new state.
            OnPropertyChanged(nameof(SchoolClass));
            OnPropertyChanged(nameof(Pupils));
            OnPropertyChanged(nameof(Subjects));
            OnPropertyChanged(nameof(ClassTeacherFullName));
        }

        [Flags.NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
