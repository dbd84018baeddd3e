/*
 * Builds one instance of each controller and repository for a session and exposes them as
 * read-only properties, so code holding the hub reaches every controller through it. All but
 * PictureController are created from the whole session; PictureController instead gets the
 * session's path resolver and image store. CreateEntity and its aliases create blank entities
 * whose Id is set to -1.
 */
using Flags;
using Selriro.Core;

namespace App.Records
{
    /// <summary>
    /// Verbindet alle Controller.
    /// </summary>
    public partial class ControllerHub
    {
        /// <summary>
        /// Every controller except PictureController receives the same session object, so they all
        /// share one session reference instead of separate copies of its values.
        /// </summary>
        public ControllerHub(AppSession session)
        {
            PupilController = new PupilMapper(session);
            PupilSchoolclassController = new PupilClassMapper(session);
            SubjectController = new SubjectMapper(session);
            CategoryController = new CategoryService(session);
            SubjectCategoryController = new OptionMapper(session);
            MarkschemaController = new MarkSchemaMapper(session);
            MarkController = new MarkRepository(session);
            FinalmarkController = new GradeRepository(session);
            ClassController = new ClassRepository(session);
            PersonController = new PersonMapper(session);
            UserAttachmentController = new RecordRepository(session);
            // Paths and CryptoProvider are read only once, here. Assigning them on the session
            // after the hub exists does not reach this ImageHelper, so both must be set on the
            // session before the hub is built.
            PictureController = new ImageHelper(session.Paths, session.CryptoProvider);
            ReminderController = new AppointmentRepository(session);
            SerialInputController = new ScheduleItemRepository(session);
            EntryController = new AssignmentRepository(session);
            ChecklistController = new ChecklistService(session);
            SeatingplanController = new SeatingPlanRepository(session);
            SeatingplanSeatController = new SeatingPlanSeatRepository(session);
            TimeperiodController = new TimePeriodRepository(session);
            PreferenceController = new PupilNameTypeFormatter(session);
            MarkschemaDescriptionController = new MarkschemaDescriptionController(session);
            FormulaController = new FormulaController(session);
            ChecklistPupilController = new ChecklistPupilRepository(session);
        }

        /// <summary>
        /// Each controller property is get-only and is assigned once in the constructor, so every
        /// consumer of one hub shares the same controller instances for the hub's whole lifetime.
        /// </summary>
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

        /// <summary>
        /// Creates the entity through its parameterless constructor and then sets Id to -1; the
        /// method itself uses no controller or session. For example, new TimeperiodEntity() has Id
        /// 0 because its id field has no initializer, while CreateEntity&lt;TimeperiodEntity&gt;()
        /// returns one with Id -1.
        /// </summary>
        public T CreateEntity<T>() where T : IIdentified, new()
        {
            var retVal = new T { Id = -1 };
            return retVal;
        }

        // The names callers use for CreateEntity.
        public T CreateNew<T>() where T : IIdentified, new() => CreateEntity<T>();
        /// <summary>
        /// Like the alias above, these forward unchanged to CreateEntity under the same constraint,
        /// so each returns an entity with Id -1.
        /// </summary>
        public T CreateNewItem<T>() where T : IIdentified, new() => CreateEntity<T>();
        public T GetNewObject<T>() where T : IIdentified, new() => CreateEntity<T>();
        public T createInitializedCEntity<T>() where T : IIdentified, new() => CreateEntity<T>();
    }
}
