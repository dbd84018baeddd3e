/*
 * Holds a record made of a name, a file name, a remark, two dates, an access value, owner and
 * lookup kinds and an encryption kind. It follows the same edit cycle as TimeperiodEntity:
 * OnEditStateChanged snapshots all eleven values, GetDirtyProperties reports a column name for
 * each changed value while editing, and OnReverting restores them. Export copies the values to
 * another instance field by field, and GetValue returns a new default instance.
 */
using System;
using System.Collections.Generic;
using App.Pupils;
using App.Records;
using ClassBook.Forms;
using Localization;
using Selriro.Core;

namespace Entities
{
    [EntityTableAttribute(Type = typeof(UserAttachmentRow))]
    public class UserAttachment : EditableBase, IIdentified, ISeriesSource<UserAttachment>, IExporter, IValueProvider, IProducer<UserAttachment>
    {
        /// <summary>
        /// encryptionMode, uat_a and uat_t have no initializer, so a new instance starts with 0 for
        /// Access and the zero value of each enum. The fields at the end of the class are set to
        /// -1, ValueMinus1, MinValue or string.Empty instead.
        /// </summary>
        private EncryptionKind encryptionMode;
        /// <summary>
        /// Backs Id, which is kept apart from AttachmentId. It starts at 0 unless it is set, for
        /// example to -1 by ControllerHub.CreateEntity.
        /// </summary>
        private int id;
        private EncryptionKind savedEncryptionMode;
        private int savedId;
        /// <summary>
        /// Snapshot copies filled by OnEditStateChanged. Before that runs, the string ones are
        /// null, while the live strings start as string.Empty.
        /// </summary>
        private int savedUat_a;
        private string savedUat_afn;
        private DateTime savedUat_d;
        private int savedUat_id;
        private DateTime savedUat_lc;
        private AttachmentLookupType savedUat_lt;
        private string savedUat_n;
        private string savedUat_r;
        private AttachmentOwnerType savedUat_t;
        private int uat_a;
        private AttachmentOwnerType uat_t;

        /// <summary>
        /// Each property below only forwards to its field; nothing is validated or marked dirty on
        /// assignment, because change detection happens by comparison in GetDirtyProperties.
        /// </summary>
        public EncryptionKind EncryptionMode
        {
            get
            {
                return encryptionMode;
            }

            set
            {
                encryptionMode = value;
            }
        }
        public int Access
        {
            set
            {
                uat_a = value;
            }

            get
            {
                return uat_a;
            }
        }
        public string AttachmentFileName
        {
            set
            {
                uat_afn = value;
            }

            get
            {
                return uat_afn;
            }
        }
        public DateTime Date
        {
            set
            {
                uat_d = value;
            }

            get
            {
                return uat_d;
            }
        }
        public int AttachmentId
        {
            set
            {
                uat_id = value;
            }

            get
            {
                return uat_id;
            }
        }
        public DateTime LastChanged
        {
            set
            {
                uat_lc = value;
            }

            get
            {
                return uat_lc;
            }
        }
        public AttachmentLookupType LookupType
        {
            set
            {
                uat_lt = value;
            }

            get
            {
                return uat_lt;
            }
        }
        public string Name
        {
            set
            {
                uat_n = value;
            }

            get
            {
                return uat_n;
            }
        }
        public string Remark
        {
            set
            {
                uat_r = value;
            }

            get
            {
                return uat_r;
            }
        }
        public AttachmentOwnerType AttachmentType
        {
            set
            {
                uat_t = value;
            }

            get
            {
                return uat_t;
            }
        }

        /// <summary>
        /// The as cast maps null, or a target of another type, to null, which the typed Export
        /// ignores, so mismatched calls do nothing.
        /// </summary>
        void IExporter.Export(object target, CloneOptions context)
        {
            Export(target as UserAttachment, context);
        }

        /// <summary>
        /// Writes every private value field of target directly and bypasses the setters. The
        /// snapshot fields on target stay as they were, so target's own dirty check still compares
        /// against target's earlier snapshot.
        /// </summary>
        public void Export(UserAttachment target, CloneOptions context = default)
        {
            if (target != null)
            {
                target.encryptionMode = encryptionMode;
                target.id = id;
                target.uat_a = uat_a;
                target.uat_afn = uat_afn;
                target.uat_d = uat_d;
                target.uat_id = uat_id;
                target.uat_lc = uat_lc;
                target.uat_lt = uat_lt;
                target.uat_n = uat_n;
                target.uat_r = uat_r;
                target.uat_t = uat_t;
            }
        }

        object IValueProvider.GetValue()
        {
            return GetValue();
        }

        /// <summary>
        /// Hands back a fresh default instance, not a copy of this one; IValueProvider.GetValue
        /// returns it typed as object.
        /// </summary>
        public UserAttachment GetValue()
        {
            return new UserAttachment();
        }

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Records the current values as the baseline. Later calls overwrite it, so reverting goes
        /// back only to the most recent snapshot.
        /// </summary>
        protected override void OnEditStateChanged()
        {
            savedId = Id;
            savedUat_id = AttachmentId;
            savedUat_t = AttachmentType;
            savedUat_a = Access;
            savedUat_n = Name;
            savedUat_afn = AttachmentFileName;
            savedUat_r = Remark;
            savedUat_d = Date;
            savedUat_lc = LastChanged;
            savedEncryptionMode = EncryptionMode;
            savedUat_lt = LookupType;
        }

        /// <summary>
        /// Returns an empty list when not editing. Otherwise it returns one column name per changed
        /// value, in the order checked here. For example, if only AttachmentFileName and
        /// EncryptionMode changed since the snapshot, the result holds FileNameAttribute() and then
        /// EncryptionModeColumn().
        /// </summary>
        protected override IList<string> GetDirtyProperties()
        {
            var ret = new List<string>();
            if (!IsEditing)
            {
                return ret;
            }

            if (Id != savedId)
            {
                ret.Add(StringTable.IdColumnName());
            }

            if (AttachmentId != savedUat_id)
            {
                ret.Add(StringTable.StringAt4448());
            }

            if (AttachmentType != savedUat_t)
            {
                ret.Add(StringTable.StringAt4449());
            }

            if (Access != savedUat_a)
            {
                ret.Add(StringTable.StringAt4450());
            }

            // String != compares the text, so assigning a different string object with the same
            // content to Name is not reported.
            if (Name != savedUat_n)
            {
                ret.Add(StringTable.CachedString477());
            }

            if (AttachmentFileName != savedUat_afn)
            {
                ret.Add(StringTable.FileNameAttribute());
            }

            if (Remark != savedUat_r)
            {
                ret.Add(StringTable.CachedString476());
            }

            // DateTime != compares ticks only, so a Date that differs only in Kind is not
            // reported.
            if (Date != savedUat_d)
            {
                ret.Add(StringTable.CachedString479());
            }

            if (LastChanged != savedUat_lc)
            {
                ret.Add(StringTable.StringAt4451());
            }

            // Enum values compare by their underlying number, so two differently named members
            // that share a number count as equal here.
            if (EncryptionMode != savedEncryptionMode)
            {
                ret.Add(StringTable.EncryptionModeColumn());
            }

            if (LookupType != savedUat_lt)
            {
                ret.Add(StringTable.StringAt4452());
            }

            return ret;
        }

        /// <summary>
        /// Writes the snapshot back through the setters, Id included. If no snapshot was taken
        /// first, this sets the string properties to null.
        /// </summary>
        protected override void OnReverting()
        {
            Id = savedId;
            AttachmentId = savedUat_id;
            AttachmentType = savedUat_t;
            Access = savedUat_a;
            Name = savedUat_n;
            AttachmentFileName = savedUat_afn;
            Remark = savedUat_r;
            Date = savedUat_d;
            LastChanged = savedUat_lc;
            EncryptionMode = savedEncryptionMode;
            LookupType = savedUat_lt;
        }

        /// <summary>
        /// Starting values for a new instance. LookupType is set explicitly to
        /// AttachmentLookupType.ValueMinus1 instead of being left at the enum default.
        /// </summary>
        private string uat_afn = string.Empty;
        private System.DateTime uat_d = DateTime.MinValue;
        private int uat_id = -1;
        private System.DateTime uat_lc = DateTime.MinValue;
        private AttachmentLookupType uat_lt = AttachmentLookupType.ValueMinus1;
        private string uat_n = string.Empty;
        private string uat_r = string.Empty;
    }
}
