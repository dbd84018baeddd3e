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
        public ClassRepository(AppSession aa) : base(aa)
        {
        }

        public SchoolClass FindById(int aa)
        {
            // Yields the first class whose stored _id equals the given id.
            return FindFirst(ab => ab._id == aa);
        }

        public int Remove(SchoolClass aa)
        {
            // ToList reads the whole pupil list before any pupil is changed. Each pupil then gets
            // ClassId -1 and is passed to PupilController.a, all before the class row itself is
            // deleted.
            foreach (Pupil ac in Result.ControllerManager.PupilController.GetByClass(aa.Id).ToList())
            {
                ac.ClassId = -1;
                Result.ControllerManager.PupilController.Save(ac);
            }
            foreach (SubjectInfo subject in Result.ControllerManager.SubjectController.GetSubjectsByClass(aa.Id).ToList())
                Result.ControllerManager.SubjectController.DeleteSubject(subject);
            return base.Remove(aa);
        }

        /// <summary>
        /// Because of new, this hides the base GetAll, so a call through a base-typed reference
        /// still runs the base version.
        /// </summary>
        public new IEnumerable<SchoolClass> GetAll()
        {
            SQLiteCommand ab = Result.OpenedConnection.CreateCommand(StringTable.TextEntry4244());
            // The query is deferred, so rows are read only while the caller enumerates, and the
            // connection must stay open until then.
            foreach (ControllerHub.ClassRecord row in ab.ExecuteDeferredQuery<ControllerHub.ClassRecord>())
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

        protected override void CopyEntityToRow(SchoolClass aa, ControllerHub.ClassRecord ab)
        {
            ab._id = aa.Id;
            ab.sortfield = aa.SortField;
            ab.name = aa.Name;
            ab.year = aa.Year;
            ab.room = aa.Room;
            ab.value = aa.Value;
            ab.status = aa.Status;
            ab.classteacher_id = aa.ClassTeacherId;
            ab.markschema_id = aa.MarkschemaId;
            ab.sorting = aa.Sorting;
            ab.classtype = aa.ClassType;
            ab.class_lsp = aa._Class_lsp;
            ab.class_six = aa.SortIndex;
            ab.class_tid = aa._Class_tid;
            ab.class_tid2 = aa._Class_tid2;
            // ToArgb stores alpha along with the red, green and blue channels.
            ab.class_bc = aa.BackgroundColor.ToArgb();
            ab.class_tid3 = aa._Class_tid3;
            ab.class_tp = aa._Class_tp;
            ab.class_s = aa._Class_S;
            ab.cl_tc = aa.TotalCount;
            ab.cl_gn = aa.GroupName;
            ab.cl_gp = aa.GroupPosition;
            ab.cl_gid = aa.GroupId;
        }

        protected override SchoolClass CreateEntity(ControllerHub.ClassRecord aa)
        {
            // The colour is rebuilt from red, green and blue only, so the alpha is dropped and the
            // result is always opaque. For example, 0x80FF8000 becomes red 255, green 128, blue 0
            // with alpha 255.
            return new SchoolClass
            {
                Id = aa._id,
                SortField = aa.sortfield,
                Name = aa.name,
                Year = aa.year,
                Room = aa.room,
                Value = aa.value,
                Status = aa.status,
                ClassTeacherId = aa.classteacher_id,
                MarkschemaId = aa.markschema_id,
                Sorting = aa.sorting,
                ClassType = aa.classtype,
                _Class_lsp = aa.class_lsp,
                SortIndex = aa.class_six,
                _Class_tid = aa.class_tid,
                _Class_tid2 = aa.class_tid2,
                BackgroundColor = Color.FromArgb(aa.class_bc >> 16 & 0xFF, (aa.class_bc >> 8) & 0xFF, (aa.class_bc) & 0xFF),
                _Class_tid3 = aa.class_tid3,
                _Class_tp = aa.class_tp,
                _Class_S = aa.class_s,
                TotalCount = aa.cl_tc,
                GroupName = aa.cl_gn,
                GroupPosition = aa.cl_gp,
                GroupId = aa.cl_gid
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
