/*
 * Wraps an entity together with an integer id, and maps subjects between SubjectInfo entities and
 * the subject table's SubjectInfoMeta rows. SubjectMapper builds its subject name list once, at
 * construction. It adds a fixed set of names from StringTable first, then the name of each stored
 * subject not already in the list. The list therefore reflects the table only as it was when the
 * mapper was created. Reads go through the base repository's FindFirst and FindAll, or straight to
 * the opened sqlite-net connection. The two override methods convert between row and entity in
 * each direction.
 */
using App.PupilMarks;
using App.Pupils;
using App.Records;
using Entities;
using Flags;
using Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using Selriro.Core;

namespace App.Pupils
{
    /// <summary>
    /// The id goes to EntityBase; Entity keeps the reference passed in, unchecked, and cannot be
    /// replaced after construction.
    /// </summary>
    public class EntityWithId<T> : EntityBase
             where T : class, IIdentified
    {
        public EntityWithId(int id, T entity)
            : base(id)
        {
            Entity = entity;
        }

        public T Entity { get; }
    }
}

namespace Flags
{
    public class SubjectMapper : EntityRepository<SubjectInfo, SubjectInfoMeta>
    {
        /// <summary>
        /// The list field is initialized before the base constructor runs, and the base constructor
        /// runs before this body, so initializeSubjectNames can query the connection and fill the
        /// list here.
        /// </summary>
        public SubjectMapper(AppSession dataAccessFacade)
            : base(dataAccessFacade)
        {
            initializeSubjectNames();
        }

        readonly List<CaselessName> allSubjectNames = new List<CaselessName>();

        /// <summary>
        /// Returns the mapper's own list, not a copy, so a caller that changes it changes what
        /// later callers get.
        /// </summary>
        public List<CaselessName> GetAll()
        {
            return this.allSubjectNames;
        }

        public SubjectInfo FindById(int subjectid)
        {
            return this.FindFirst(x => x._id == subjectid);
        }

        /// <summary>
        /// Lazy: the query runs, sorted by the subject column in SQL, only when the result is
        /// enumerated, and runs again on each enumeration.
        /// </summary>
        public IEnumerable<SubjectInfo> GetAllSubjects()
        {
            foreach (SubjectInfoMeta meta in Result.OpenedConnection.Table<SubjectInfoMeta>().OrderBy((SubjectInfoMeta sp) => sp.subject))
            {
                yield return this.CreateEntity(meta);
            }
        }

        /// <summary>
        /// Filters on the row's _class column, then sorts the resulting entities by Subject.
        /// </summary>
        public IEnumerable<SubjectInfo> GetSubjectsByClass(int classId)
        {
            return from _i in this.FindAll(x => x._class == classId)
                   orderby _i.Subject
                   select _i;
        }

        /// <summary>
        /// _id is copied too, so the row's key always follows the entity's Id.
        /// </summary>
        protected override void CopyEntityToRow(SubjectInfo item, SubjectInfoMeta x)
        {
            x.subject = item.Subject;
            x._class = item.Schoolclass;
            x._id = item.Id;
            x.status = item.Status;
            x.subject_type = item.Subject_type;
            x.value = item.Value;
        }

        /// <summary>
        /// The reverse of CopyEntityToRow: each of the six columns goes to its entity property,
        /// with _class becoming Schoolclass.
        /// </summary>
        protected override SubjectInfo CreateEntity(SubjectInfoMeta meta)
        {
            return new SubjectInfo()
            {
                Id = meta._id,
                Subject = meta.subject,
                Value = meta.value,
                Subject_type = meta.subject_type,
                Status = meta.status,
                Schoolclass = meta._class
            };
        }

        void initializeSubjectNames()
        {
            // The fixed names are added in this order without any duplicate check; only the stored
            // subject names below are checked.
            this.allSubjectNames.Add(new CaselessName(StringTable.aiu()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aiV()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aiv()));
            this.allSubjectNames.Add(new CaselessName(StringTable.GetString250()));
            this.allSubjectNames.Add(new CaselessName(StringTable.GetString248()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aiW()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aiw()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aiX()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aix()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aiY()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aiy()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aiZ()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aiz()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJA()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJa()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJB()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJb()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJC()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJc()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJD()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJd()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJE()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJe()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJF()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJf()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJG()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJg()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJH()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJh()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJI()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJi()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJJ()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJj()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJK()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJk()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJL()));
            this.allSubjectNames.Add(new CaselessName(StringTable.aJl()));
            // Each stored subject name is wrapped and added only if Contains, using CaselessName's
            // equality, finds no equal entry, so two classes with the same subject add it once.
            foreach (SubjectInfo anyClassSubject in this.GetAllSubjects())
            {
                CaselessName nn = new CaselessName(anyClassSubject.Subject);
                if (!this.allSubjectNames.Contains(nn))
                {
                    this.allSubjectNames.Add(nn);
                }
            }
        }

        // The names callers use for the methods above.
        public SubjectInfo GetById(int subjectId) => FindById(subjectId);
        /// <summary>
        /// GetById, FetchById and GetSubjectById all return exactly what FindById returns.
        /// </summary>
        public SubjectInfo FetchById(int subjectId) => FindById(subjectId);
        public SubjectInfo GetSubjectById(int subjectId) => FindById(subjectId);
        /// <summary>
        /// All six class aliases forward to GetSubjectsByClass, so a change there changes each of
        /// them.
        /// </summary>
        public IEnumerable<SubjectInfo> GetByClass(int classId) => GetSubjectsByClass(classId);
        public IEnumerable<SubjectInfo> GetAllForClassId(int classId) => GetSubjectsByClass(classId);
        public IEnumerable<SubjectInfo> GetPlainSubjectsFromClass(int classId) => GetSubjectsByClass(classId);
        public IEnumerable<SubjectInfo> GetSubjectsFromClass(int classId) => GetSubjectsByClass(classId);
        public IEnumerable<SubjectInfo> GetSubjectsBySchoolClassId(int classId) => GetSubjectsByClass(classId);
        public IEnumerable<SubjectInfo> SubjectDataFor(int classId) => GetSubjectsByClass(classId);
        public IEnumerable<SubjectInfo> GetAllSubjectItems() => GetAllSubjects();
        /// <summary>
        /// These return whatever the base Save and Remove return; the meaning of that int is set by
        /// the base repository.
        /// </summary>
        public int RecordSubject(SubjectInfo subject) => Save(subject);
        public int DeleteSubject(SubjectInfo subject) => Remove(subject);
    }
}
