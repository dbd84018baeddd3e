/*
 * Maps stored attachment rows to UserAttachment entities and back, relying on the base
 * repository's FindAll, Save and Remove. Each lookup filters rows by an owner-type code in uat_t
 * and an id in uat_a. Writing a row passes the file name and remark through CryptoEngine and
 * stamps the row with CryptoEngine's current kind. Reading opens a service for the kind stored in
 * that row.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace App.Records {
    public class RecordRepository : Flags.EntityRepository<UserAttachment, App.Pupils.UserAttachmentRow> {


        public RecordRepository(AppSession session) : base(session) {
        }

        /// <summary>
        /// uat_t holds the owner type as an int. So pupil id 7 matches only rows with the pupil
        /// code and uat_a 7, never a class with id 7.
        /// </summary>
        public IEnumerable<UserAttachment> GetByPupil(int pupilId) {
            return FindAll(row => row.uat_t == (int) AttachmentOwnerType.Pupil && row.uat_a == pupilId);
        }
        public IEnumerable<UserAttachment> GetByClass(int schoolclassId) {
            return FindAll(row => row.uat_t == (int) AttachmentOwnerType.SchoolClass && row.uat_a == schoolclassId);
        }
        public IEnumerable<UserAttachment> FindByEntryId(int entryId) {
            return FindAll(row => row.uat_t == (int) AttachmentOwnerType.ClassEntry && row.uat_a == entryId);
        }

        public IEnumerable<UserAttachment> FindByAltEntryId(int entryId) {
            return FindAll(row => row.uat_t == (int) AttachmentOwnerType.PupilEntry && row.uat_a == entryId);
        }
        /// <summary>
        /// Access is written to uat_a, the same column the lookups above compare against the owner
        /// id.
        /// </summary>
        protected override void CopyEntityToRow(UserAttachment entity, App.Pupils.UserAttachmentRow row) {
            row._id = entity.Id;
            row.uat_id = entity.AttachmentId;
            row.uat_t = (int) entity.AttachmentType;
            row.uat_a = entity.Access;
            row.uat_n = entity.Name;
            // File name and remark go through CryptoEngine.DecryptText before storage, while the
            // other fields are copied or cast unchanged.
            row.uat_afn = CryptoEngine.DecryptText(entity.AttachmentFileName);
            row.uat_r = CryptoEngine.DecryptText(entity.Remark);
            row.uat_d = entity.Date;
            row.uat_lc = entity.LastChanged;
            // Records the kind CryptoEngine used at write time, which CreateEntity reads back from
            // uat_e.
            row.uat_e = (int) CryptoEngine.GetKind();
            row.uat_lt = (int) entity.LookupType;
        }
        protected override UserAttachment CreateEntity(App.Pupils.UserAttachmentRow row) {
            // The kind comes from the row rather than from CryptoEngine, so each row is read with
            // the kind stored alongside it.
            EncryptionKind encryptionMode = (EncryptionKind)row.uat_e;
            // Every row read opens its service in CBC mode, with null as the third argument.
            IEncryptionService cryptographicService = Result.CryptoProvider.OpenStore(BlockCipherMode.Cbc, encryptionMode, null);
            return new UserAttachment {
                Id = row._id,
                AttachmentId = row.uat_id,
                AttachmentType = (AttachmentOwnerType) row.uat_t,
                Access = row.uat_a,
                Name = row.uat_n,
                AttachmentFileName = cryptographicService.EncryptText(row.uat_afn),
                Remark = cryptographicService.EncryptText(row.uat_r),
                Date = row.uat_d,
                LastChanged = row.uat_lc,
                EncryptionMode = encryptionMode,
                LookupType = (AttachmentLookupType) row.uat_lt
            };
        }

        // The names callers use for the methods above: FindByEntryId for class entries, FindByAltEntryId for pupil entries.
        public IEnumerable<UserAttachment> GetByEntryId(int entryId) => FindByEntryId(entryId);
        public IEnumerable<UserAttachment> GetEntryPlanAttachment(int entryId) => FindByAltEntryId(entryId);
        public IEnumerable<UserAttachment> GetPupilAttachment(int pupilId) => GetByPupil(pupilId);
        public IEnumerable<UserAttachment> GetAllAttachmentsByClassId(int schoolclassId) => GetByClass(schoolclassId);
        /// <summary>
        /// These return the int from the base Save and Remove unchanged.
        /// </summary>
        public int RecordNewAttachment(UserAttachment attachment) => Save(attachment);
        public int DeleteUserAttachment(UserAttachment attachment) => Remove(attachment);
    }
}
