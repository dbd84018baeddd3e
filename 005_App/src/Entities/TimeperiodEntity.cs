/*
 * Holds a record made of two dates, a last-changed date, a name, a short name, a remark, a weight
 * and several integer fields, and supports editing with change tracking and rollback.
 * OnEditStateChanged copies every value into a matching saved field. GetDirtyProperties compares
 * the current values against those copies and returns one StringTable column name per difference,
 * and OnReverting writes the copies back.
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
    [EntityTableAttribute(Type = typeof(TimePeriodMapping))]
    public class TimeperiodEntity : EditableBase, IIdentified, ISeriesSource<TimeperiodEntity>, IExporter, IValueProvider, IProducer<TimeperiodEntity>
    {
        /// <summary>
        /// Backs Id, which is tracked separately from PeriodId. It has no initializer, so a plain
        /// new instance has Id 0, while ControllerHub.CreateEntity sets it to -1.
        /// </summary>
        private int id;
        private int savedId;

        /// <summary>
        /// Copies every value into target: the key through the private id field and the rest
        /// through the public setters. The saved snapshot fields are not copied, so target's own
        /// edit state is untouched, and a null target does nothing.
        /// </summary>
        public void Export(TimeperiodEntity target, CloneOptions context = default)
        {
            if (target != null)
            {
                target.id = id;
                target.EndDate = EndDate;
                target.PeriodId = PeriodId;
                target.LastChanged = LastChanged;
                target.Name = Name;
                target.Tp_pid = Tp_pid;
                target.Remark = Remark;
                target.StartDate = StartDate;
                target.ShortName = ShortName;
                target.PeriodType = PeriodType;
                target.Weight = Weight;
            }
        }

        /// <summary>
        /// Returns a newly constructed instance with default values, not a copy of this one; the
        /// object-typed IValueProvider.GetValue returns the same thing.
        /// </summary>
        public TimeperiodEntity GetValue()
        {
            return new TimeperiodEntity();
        }

        /// <summary>
        /// The as cast turns null, or a target of any other type, into null, so such calls do
        /// nothing instead of throwing.
        /// </summary>
        void IExporter.Export(object target, CloneOptions context)
        {
            Export(target as TimeperiodEntity, context);
        }

        object IValueProvider.GetValue()
        {
            return GetValue();
        }

        /// <summary>
        /// Each property below only passes values through to its field, with no validation or
        /// notification, so an assignment marks nothing as dirty; changes are found later by
        /// comparison in GetDirtyProperties.
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                tp_ed = value;
            }

            get
            {
                return tp_ed;
            }
        }
        public int PeriodId
        {
            set
            {
                tp_id = value;
            }

            get
            {
                return tp_id;
            }
        }
        public DateTime LastChanged
        {
            set
            {
                tp_lc = value;
            }

            get
            {
                return tp_lc;
            }
        }
        public string Name
        {
            set
            {
                tp_n = value;
            }

            get
            {
                return tp_n;
            }
        }
        public int Tp_pid
        {
            set
            {
                tp_pid = value;
            }

            get
            {
                return tp_pid;
            }
        }
        public string Remark
        {
            set
            {
                tp_r = value;
            }

            get
            {
                return tp_r;
            }
        }
        public DateTime StartDate
        {
            set
            {
                tp_sd = value;
            }

            get
            {
                return tp_sd;
            }
        }
        public string ShortName
        {
            set
            {
                tp_sn = value;
            }

            get
            {
                return tp_sn;
            }
        }
        public int PeriodType
        {
            set
            {
                tp_t = value;
            }

            get
            {
                return tp_t;
            }
        }
        public float Weight
        {
            set
            {
                tp_w = value;
            }

            get
            {
                return tp_w;
            }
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
        /// Takes the snapshot that GetDirtyProperties and OnReverting rely on. Until it has run,
        /// the saved fields hold type defaults; for example, savedTp_n is null while Name starts as
        /// string.Empty, so those two would already differ.
        /// </summary>
        protected override void OnEditStateChanged()
        {
            savedId = Id;
            savedTp_id = PeriodId;
            savedTp_pid = Tp_pid;
            savedTp_t = PeriodType;
            savedTp_n = Name;
            savedTp_sn = ShortName;
            savedTp_w = Weight;
            savedTp_sd = StartDate;
            savedTp_ed = EndDate;
            savedTp_r = Remark;
            savedTp_lc = LastChanged;
        }

        /// <summary>
        /// Outside editing the list is always empty. While editing, each value is compared with its
        /// snapshot in the fixed order below. For example, changing only Weight from 1 to 2 returns
        /// the single entry from StringAt4443, and changing Name and Remark returns two entries,
        /// with Name's first.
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

            if (PeriodId != savedTp_id)
            {
                ret.Add(StringTable.StringAt4440());
            }

            if (Tp_pid != savedTp_pid)
            {
                ret.Add(StringTable.StringAt4441());
            }

            if (PeriodType != savedTp_t)
            {
                ret.Add(StringTable.StringAt4442());
            }

            if (Name != savedTp_n)
            {
                ret.Add(StringTable.PeriodNameColumn());
            }

            if (ShortName != savedTp_sn)
            {
                ret.Add(StringTable.PeriodShortNameColumn());
            }

            // Weight is compared exactly, so a difference of 0.0001 counts; a NaN weight is always
            // reported, because NaN never equals itself.
            if (Weight != savedTp_w)
            {
                ret.Add(StringTable.StringAt4443());
            }

            // DateTime equality looks only at ticks, so changing just the Kind of StartDate or
            // EndDate is not reported.
            if (StartDate != savedTp_sd)
            {
                ret.Add(StringTable.StringAt4444());
            }

            if (EndDate != savedTp_ed)
            {
                ret.Add(StringTable.StringAt4445());
            }

            if (Remark != savedTp_r)
            {
                ret.Add(StringTable.StringAt4446());
            }

            if (LastChanged != savedTp_lc)
            {
                ret.Add(StringTable.StringAt4447());
            }

            return ret;
        }

        /// <summary>
        /// Restores all eleven values, Id included, through the setters. It undoes changes
        /// correctly only after a snapshot has been taken.
        /// </summary>
        protected override void OnReverting()
        {
            Id = savedId;
            PeriodId = savedTp_id;
            Tp_pid = savedTp_pid;
            PeriodType = savedTp_t;
            Name = savedTp_n;
            ShortName = savedTp_sn;
            Weight = savedTp_w;
            StartDate = savedTp_sd;
            EndDate = savedTp_ed;
            Remark = savedTp_r;
            LastChanged = savedTp_lc;
        }

        /// <summary>
        /// Starting values of a new instance: -1 for the integer fields here and for Weight,
        /// DateTime.MinValue for the dates, and string.Empty for the text.
        /// </summary>
        private System.DateTime tp_ed = DateTime.MinValue;
        private int tp_id = -1;
        private System.DateTime tp_lc = DateTime.MinValue;
        private string tp_n = string.Empty;
        private int tp_pid = -1;
        private string tp_r = string.Empty;
        private System.DateTime tp_sd = DateTime.MinValue;
        private string tp_sn = string.Empty;
        private int tp_t = -1;
        private float tp_w = -1;
        private DateTime savedTp_ed;
        private int savedTp_id;
        private DateTime savedTp_lc;
        private string savedTp_n;
        private int savedTp_pid;
        private string savedTp_r;
        private DateTime savedTp_sd;
        private string savedTp_sn;
        private int savedTp_t;
        private float savedTp_w;
    }
}
