using Flags;
using Selriro.Core;

namespace App.Records
{
    /// <summary>
    /// Verbindet alle Controller.
    /// </summary>
    public partial class ControllerHub
    {
        public ControllerHub(AppSession aa)
        {
            PupilController = new PupilMapper(aa);
            PupilSchoolclassController = new PupilClassMapper(aa);
            SubjectController = new SubjectMapper(aa);
            CategoryController = new CategoryService(aa);
            SubjectCategoryController = new OptionMapper(aa);
            MarkschemaController = new MarkSchemaMapper(aa);
            MarkController = new MarkRepository(aa);
            FinalmarkController = new GradeRepository(aa);
            ClassController = new ClassRepository(aa);
            PersonController = new PersonMapper(aa);
            UserAttachmentController = new RecordRepository(aa);
            PictureController = new ImageHelper(aa.Paths, aa.CryptoProvider);
            ReminderController = new AppointmentRepository(aa);
            SerialInputController = new ScheduleItemRepository(aa);
            EntryController = new AssignmentRepository(aa);
            ChecklistController = new ChecklistService(aa);
            SeatingplanController = new SeatingPlanRepository(aa);
            SeatingplanSeatController = new SeatingPlanSeatRepository(aa);
            TimeperiodController = new TimePeriodRepository(aa);
            PreferenceController = new PupilNameTypeFormatter(aa);
            MarkschemaDescriptionController = new MarkschemaDescriptionController(aa);
            FormulaController = new FormulaController(aa);
            ChecklistPupilController = new ChecklistPupilRepository(aa);
        }

        public MarkschemaDescriptionController MarkschemaDescriptionController { get; }

        public PupilNameTypeFormatter PreferenceController { get; }

        public CategoryService CategoryController { get; }

        public GradeRepository FinalmarkController { get; }

        public ClassRepository ClassController { get; }

        public MarkRepository MarkController { get; }

        public MarkSchemaMapper MarkschemaController { get; }

        public PupilMapper PupilController { get; }

        public PupilClassMapper PupilSchoolclassController { get; }

        public OptionMapper SubjectCategoryController { get; }

        public SubjectMapper SubjectController { get; }

        public PersonMapper PersonController { get; }

        public RecordRepository UserAttachmentController { get; }

        public ImageHelper PictureController { get; }

        public AppointmentRepository ReminderController { get; }

        public ScheduleItemRepository SerialInputController { get; }

        public AssignmentRepository EntryController { get; }

        public ChecklistService ChecklistController { get; }

        public SeatingPlanRepository SeatingplanController { get; }

        public SeatingPlanSeatRepository SeatingplanSeatController { get; }

        public TimePeriodRepository TimeperiodController { get; }

        public FormulaController FormulaController { get; }

        public ChecklistPupilRepository ChecklistPupilController { get; }

        public T CreateEntity<T>() where T : IIdentified, new()
        {
            var retVal = new T { Id = -1 };
            return retVal;
        }

        // The names callers use for CreateEntity.
        public T CreateNew<T>() where T : IIdentified, new() => CreateEntity<T>();
        public T CreateNewItem<T>() where T : IIdentified, new() => CreateEntity<T>();
        public T GetNewObject<T>() where T : IIdentified, new() => CreateEntity<T>();
        public T createInitializedCEntity<T>() where T : IIdentified, new() => CreateEntity<T>();
    }
}
