/*
 * Converts pupils to and from their SQLite rows and offers lookups by id, by home class and by
 * class membership. Text fields pass through an encryption service opened per row with CBC and the
 * pupil's encryption kind, and that kind is written into the row so reading reopens a service of
 * the same kind. Saves through the base run between two statements executed on the open
 * connection, the second in a finally block. GetClassPupils adds pupils linked to a class through
 * the pupil-class controller to those whose home class it is.
 */
using App.Pupils;
using Entities;
using Flags;
using Localization;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace App.Records
{
    public class PupilMapper : EntityRepository<Pupil, PupilMapping>
    {
        public PupilMapper(AppSession dataAccessFacade)
            : base(dataAccessFacade)
        {
        }

        /// <summary>
        /// Matches on the row's _id column and returns the first pupil built from it.
        /// </summary>
        public Pupil FindById(int pupilID)
        {
            return this.FindFirst(x => x._id == pupilID);
        }

        public IEnumerable<Pupil> GetAll()
        {
            // The whole table is read into a list before the first yield, but as an iterator
            // nothing is queried until the caller starts enumerating.
            foreach (PupilMapping row in Result.OpenedConnection.Table<PupilMapping>().ToList<PupilMapping>())
            {
                yield return this.CreateEntity(row);
            }
        }

        /// <summary>
        /// The closing statement sits in finally, so it runs even when the base save throws; the
        /// result and wasInserted come straight from the base save.
        /// </summary>
        public override int CopyEntityToRow(Pupil pupil, out bool wasInserted)
        {
            Result.OpenedConnection.Execute(StringTable.ait(), new object[0]);
            int result;
            try
            {
                result = base.CopyEntityToRow(pupil, out wasInserted);
            }
            finally
            {
                Result.OpenedConnection.Execute(StringTable.aiU(), new object[0]);
            }
            return result;
        }

        /// <summary>
        /// Matches only on the home class column, so pupils tied to the class solely by a class
        /// link are not returned; GetClassPupils includes those.
        /// </summary>
        public IEnumerable<Pupil> GetByClass(int classId)
        {
            return this.FindAll(x => x._class == classId);
        }

        /// <summary>
        /// Rows come from a deferred query bound to classId, so each row is read, converted and
        /// saved only as the caller advances, and stopping early leaves later rows unread.
        /// </summary>
        public IEnumerable<Pupil> StreamPupilsByClass(int classId)
        {
            foreach (PupilMapping row in Result.OpenedConnection.DeferredQuery<PupilMapping>(StringTable.aor(), new object[]
            {
                classId
            }))
            {
                Pupil pupil = this.CreateEntity(row);
                pupil.Save();
                yield return pupil;
            }
        }

        protected override void CopyEntityToRow(Pupil pupil, PupilMapping row)
        {
            // The service takes the pupil's own EncryptionMode, and its kind is written to p_e
            // below so CreateEntity reopens the same kind when the row is read back.
            IEncryptionService crypto = Result.CryptoProvider.OpenStore(BlockCipherMode.Cbc, pupil.EncryptionMode, null);
            row._id = pupil.Id;
            // Each text column goes through the service here, and CreateEntity applies the
            // opposite call to the same columns, so any column added to one method needs the
            // matching call in the other.
            row.lastname = crypto.DecryptText(pupil.LastName);
            row.firstname = crypto.DecryptText(pupil.FirstName);
            // The birthday is stored as date text; when IsBirthYearValid rejects the pupil,
            // DefaultDate is formatted and stored instead of the pupil's date.
            row.birthday = crypto.DecryptText(ToDateString(IsBirthYearValid(pupil) ? pupil.Birthday : DefaultDate));
            row.pupil_role = pupil.PupilRole;
            row.note = pupil.Note;
            row.reminder = pupil.Reminder;
            row.value = pupil.Value;
            row.status = pupil.Status;
            row._class = pupil.ClassId;
            row.person_id = pupil.ContactId1;
            row.parent_id = pupil.ContactId2;
            row.gender = pupil.Gender;
            row.training = crypto.DecryptText(pupil.Training);
            row.image = crypto.DecryptText(pupil.Image);
            row.sortindex = pupil.Sortindex;
            row.p_c3_id = pupil.ContactId3;
            row.p_cstmid = pupil.CustomId;
            row.p_cstmn = crypto.DecryptText(pupil.CustomTextId);
            row.p_vis = (int)pupil.Visibility;
            row.p_tco = pupil.TextColor;
            row.p_bco = pupil.BackColorCode;
            row.p_f = crypto.DecryptText(pupil.ClassListMarker);
            row.p_d = pupil.ConfessionId;
            row.p_l = crypto.DecryptText(pupil.Language);
            row.p_lci = pupil.LanguageSeriesId;
            row.p_syr = pupil.NoteSchemeToReplace;
            row.p_rsb = pupil.ActiveNoteScheme;
            row.p_dt = pupil.Confession;
            row.p_bct = pupil.BaseClassName;
            // Stores the kind the service reports, which CreateEntity casts back to EncryptionKind
            // to pick the service for reading.
            row.p_e = (int)crypto.GetKind();
            row.p_w = pupil.PhotoWidth;
            row.p_h = pupil.PhotoHeight;
            row.p_ht = pupil.PhotoHeightText;
            row.p_nv = pupil.PhotoNoteValue;
        }

        protected override Pupil CreateEntity(PupilMapping row)
        {
            // A null row gives a null pupil rather than an exception.
            if (row == null)
            {
                return null;
            }
            // The kind must be read from the row first, since every text field below goes through
            // the service it selects.
            EncryptionKind mode = (EncryptionKind)row.p_e;
            IEncryptionService crypto = Result.CryptoProvider.OpenStore(BlockCipherMode.Cbc, mode, null);
            Pupil pupil = new Pupil
            {
                Id = row._id,
                LastName = crypto.EncryptText(row.lastname),
                FirstName = crypto.EncryptText(row.firstname),
                PupilRole = row.pupil_role,
                Note = row.note,
                Reminder = row.reminder,
                Value = row.value,
                Status = row.status,
                ClassId = row._class,
                ContactId1 = row.person_id,
                ContactId2 = row.parent_id,
                Gender = row.gender,
                Training = crypto.EncryptText(row.training),
                Image = crypto.EncryptText(row.image),
                Sortindex = row.sortindex,
                ContactId3 = row.p_c3_id,
                CustomId = row.p_cstmid,
                CustomTextId = crypto.EncryptText(row.p_cstmn),
                Visibility = (PupilVisibility)row.p_vis,
                TextColor = row.p_tco,
                BackColorCode = row.p_bco,
                ClassListMarker = crypto.EncryptText(row.p_f),
                ConfessionId = row.p_d,
                Language = crypto.EncryptText(row.p_l),
                LanguageSeriesId = row.p_lci,
                NoteSchemeToReplace = row.p_syr,
                ActiveNoteScheme = row.p_rsb,
                Confession = row.p_dt,
                BaseClassName = row.p_bct,
                EncryptionMode = mode,
                PhotoWidth = row.p_w,
                PhotoHeight = row.p_h,
                PhotoHeightText = row.p_ht,
                PhotoNoteValue = row.p_nv
            };
            DateTime birthday;
            // The birthday text is turned back by the service and parsed with DateTime.TryParse;
            // text that does not parse falls back to the fixed date below, so Birthday is always
            // set.
            if (!DateTime.TryParse(crypto.EncryptText(row.birthday), out birthday))
            {
                birthday = new DateTime(4200, 2, 1);
            }
            pupil.Birthday = birthday;
            return pupil;
        }

        // A class's pupils as they are written: home class (_class) or a class link (PupilClassLink), each once.
        public IEnumerable<Pupil> GetClassPupils(int classId)
        {
            // Gathers the ids of pupils linked to the class; the list is built once, before the
            // pupil query runs.
            List<int> linked = Result.ControllerManager.PupilSchoolclassController.FindAll(l => l.pu_cl_c == classId).Select(l => l.PupilId).ToList();
            // A single filter over pupil rows, so a pupil both homed in the class and linked to it
            // still comes back once; for class 3, a pupil with _class 3 and a pupil linked to 3
            // both appear.
            return this.FindAll(x => x._class == classId || linked.Contains(x._id));
        }

        // The names callers use for the methods above.
        public Pupil GetPupil(int pupilId) => FindById(pupilId);
        public Pupil GetById(int pupilId) => FindById(pupilId);
        public Pupil GetItem(int pupilId) => FindById(pupilId);
        public Pupil FetchById(int pupilId) => FindById(pupilId);
        public IEnumerable<Pupil> GetItems(int classId) => GetClassPupils(classId);
        public IEnumerable<Pupil> listPupilsInClass(int classId) => GetClassPupils(classId);
        public IEnumerable<Pupil> GetPupilsFromClass(int classId) => GetClassPupils(classId);
        public IEnumerable<Pupil> GetPupilsOfClass(int classId) => GetClassPupils(classId);
        public IEnumerable<Pupil> GetAllForClass(int classId) => GetClassPupils(classId);
        public IEnumerable<Pupil> GetPupilsByClassId(int classId) => GetClassPupils(classId);
        public IEnumerable<Pupil> EnumerateAll() => GetAll();
        public int SaveChanges(Pupil pupil) => Save(pupil);
        public int SaveItem(Pupil pupil) => Save(pupil);
        public int Delete(Pupil pupil) => Remove(pupil);
    }
}
