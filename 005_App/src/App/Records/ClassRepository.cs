/*
 * Maps school classes between entity objects and stored rows, adding queries to the shared
 * repository base. Lookup by id, listing all classes and listing by pupil each read rows through
 * the open connection on Result and turn each row into an entity with CreateEntity. Deleting a
 * class first gives its pupils a ClassId of -1 and deletes its subjects, then calls the base
 * delete. CopyEntityToRow and CreateEntity are the two directions of one field mapping, so a field
 * added to one must be added to the other.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Entities;
using Localization;
using SQLite;

namespace App.Records
{
    public class ClassRepository : Flags.EntityRepository<SchoolClass, ControllerHub.ClassRecord>
    {
        public ClassRepository(AppSession session) : base(session)
        {
        }

        public SchoolClass FindById(int id)
        {
            // Yields the first class whose stored _id equals the given id.
            return FindFirst(row => row._id == id);
        }

        public int Remove(SchoolClass schoolClass)
        {
            // ToList reads the whole pupil list before any pupil is changed. Each pupil then gets
            // ClassId -1 and is passed to PupilController.Save, all before the class row itself is
            // deleted.
            foreach (Pupil pupil in Result.ControllerManager.PupilController.GetByClass(schoolClass.Id).ToList())
            {
                pupil.ClassId = -1;
                Result.ControllerManager.PupilController.Save(pupil);
            }
            foreach (SubjectInfo subject in Result.ControllerManager.SubjectController.GetSubjectsByClass(schoolClass.Id).ToList())
                Result.ControllerManager.SubjectController.DeleteSubject(subject);
            return base.Remove(schoolClass);
        }

        /// <summary>
        /// Because of new, this hides the base GetAll, so a call through a base-typed reference
        /// still runs the base version.
        /// </summary>
        public new IEnumerable<SchoolClass> GetAll()
        {
            SQLiteCommand command = Result.OpenedConnection.CreateCommand(StringTable.TextEntry4244());
            // The query is deferred, so rows are read only while the caller enumerates, and the
            // connection must stay open until then.
            foreach (ControllerHub.ClassRecord row in command.ExecuteDeferredQuery<ControllerHub.ClassRecord>())
            {
                yield return CreateEntity(row);
            }
        }

        public IEnumerable<SchoolClass> GetByPupil(int pupilId)
        {
            foreach (ControllerHub.ClassRecord row in Result.OpenedConnection.DeferredQuery<ControllerHub.ClassRecord>(StringTable.TextEntry4245(), pupilId))
            {
                yield return CreateEntity(row);
            }
        }

        protected override void CopyEntityToRow(SchoolClass schoolClass, ControllerHub.ClassRecord row)
        {
            row._id = schoolClass.Id;
            row.sortfield = schoolClass.SortField;
            row.name = schoolClass.Name;
            row.year = schoolClass.Year;
            row.room = schoolClass.Room;
            row.value = schoolClass.Value;
            row.status = schoolClass.Status;
            row.classteacher_id = schoolClass.ClassTeacherId;
            row.markschema_id = schoolClass.MarkschemaId;
            row.sorting = schoolClass.Sorting;
            row.classtype = schoolClass.ClassType;
            row.class_lsp = schoolClass._Class_lsp;
            row.class_six = schoolClass.SortIndex;
            row.class_tid = schoolClass._Class_tid;
            row.class_tid2 = schoolClass._Class_tid2;
            // ToArgb stores alpha along with the red, green and blue channels.
            row.class_bc = schoolClass.BackgroundColor.ToArgb();
            row.class_tid3 = schoolClass._Class_tid3;
            row.class_tp = schoolClass._Class_tp;
            row.class_s = schoolClass._Class_S;
            row.cl_tc = schoolClass.TotalCount;
            row.cl_gn = schoolClass.GroupName;
            row.cl_gp = schoolClass.GroupPosition;
            row.cl_gid = schoolClass.GroupId;
        }

        protected override SchoolClass CreateEntity(ControllerHub.ClassRecord row)
        {
            // The colour is rebuilt from red, green and blue only, so the alpha is dropped and the
            // result is always opaque. For example, 0x80FF8000 becomes red 255, green 128, blue 0
            // with alpha 255.
            return new SchoolClass
            {
                Id = row._id,
                SortField = row.sortfield,
                Name = row.name,
                Year = row.year,
                Room = row.room,
                Value = row.value,
                Status = row.status,
                ClassTeacherId = row.classteacher_id,
                MarkschemaId = row.markschema_id,
                Sorting = row.sorting,
                ClassType = row.classtype,
                _Class_lsp = row.class_lsp,
                SortIndex = row.class_six,
                _Class_tid = row.class_tid,
                _Class_tid2 = row.class_tid2,
                BackgroundColor = Color.FromArgb(row.class_bc >> 16 & 0xFF, (row.class_bc >> 8) & 0xFF, (row.class_bc) & 0xFF),
                _Class_tid3 = row.class_tid3,
                _Class_tp = row.class_tp,
                _Class_S = row.class_s,
                TotalCount = row.cl_tc,
                GroupName = row.cl_gn,
                GroupPosition = row.cl_gp,
                GroupId = row.cl_gid
            };
        }

        // The names callers use for the methods above.
        public SchoolClass GetById(int id) => FindById(id);
        public SchoolClass GetClass(int id) => FindById(id);
        public SchoolClass GetClassById(int id) => FindById(id);
        public IEnumerable<SchoolClass> GetItems() => GetAll();
        public IEnumerable<SchoolClass> GetAllClasses() => GetAll();
        public int RecordSchoolClass(SchoolClass schoolClass) => Save(schoolClass);
        public int UpdateSorting(SchoolClass schoolClass) => Save(schoolClass);
        public int Delete(SchoolClass schoolClass) => Remove(schoolClass);
    }
}
