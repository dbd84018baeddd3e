/*
 * Defines five editable record classes, each tied to a table type through the EntityTable
 * attribute, with private fields behind plain get/set properties. Each class copies all of its
 * fields into another instance with Export and hands out a new default instance from GetValue.
 * Edit support has three steps. OnEditStateChanged copies every field into a matching saved*
 * shadow field. GetDirtyProperties compares the fields with those shadows and returns one
 * localized label per difference. OnReverting copies the shadows back, so a snapshot must exist
 * before the dirty list or a revert means anything. SubjectInstance also has CreateFor, which
 * copies the instance for another class and remaps its subject, category and subcategory ids
 * through the controllers in the given context.
 */
using System.Linq;

namespace Entities
{
    /// <summary>
    /// Editable record for the SeatingPlanRow table type. It holds a name, a remark, two dates, an
    /// x/y offset, a zoom factor, a background colour value, the class id and the two sps_ values.
    /// </summary>
    [App.Records.EntityTable(Type = typeof(App.Pupils.SeatingPlanRow))]
    public class ClassPlacement : ClassBook.Forms.EditableBase, Selriro.Core.IIdentified, App.Pupils.ISeriesSource<ClassPlacement>, ClassBook.Forms.IExporter, Selriro.Core.IValueProvider, Selriro.Core.IProducer<ClassPlacement>
    {
        /// <summary>
        /// Copies all twelve fields, id included, straight into target, so afterwards target
        /// carries the same identity and values as this instance. The target's own saved* snapshot
        /// fields are left as they were. options is accepted to match the interface shape.
        /// </summary>
        public void Export(ClassPlacement target, Selriro.Core.CloneOptions options = default(Selriro.Core.CloneOptions))
        {
            // A null target is ignored without an exception, so Export(null) does nothing.
            if (target != null)
            {
                target.backcolor = backcolor;
                target.classId = classId;
                target.creationDate = creationDate;
                target.id = id;
                target.lastChangedDate = lastChangedDate;
                target.name = name;
                target.offsetX = offsetX;
                target.offsetY = offsetY;
                target.remark = remark;
                target.sps_s = sps_s;
                target.sps_sla = sps_sla;
                target.zoomfactor = zoomfactor;
            }
        }
        /// <summary>
        /// Returns a brand-new default instance, not a copy of this one. Its backcolor is -1,
        /// zoomfactor is 1, the strings are empty and the dates are DateTime.MinValue; use Export
        /// to copy values.
        /// </summary>
        public ClassPlacement GetValue()
        {
            return new ClassPlacement();
        }
        /// <summary>
        /// Explicit interface version taking object. The 'as' cast turns a target of any other type
        /// into null, and the typed Export then silently does nothing rather than throwing.
        /// </summary>
        void ClassBook.Forms.IExporter.Export(object target, Selriro.Core.CloneOptions context)
        {
            this.Export(target as ClassPlacement, context);
        }
        /// <summary>
        /// Explicit IValueProvider version; returns the same fresh default instance as the typed
        /// GetValue, boxed as object.
        /// </summary>
        object Selriro.Core.IValueProvider.GetValue()
        {
            return this.GetValue();
        }
        /// <summary>
        /// Field defaults define what a new instance looks like: backcolor -1, dates at
        /// DateTime.MinValue, strings empty rather than null, zoomfactor 1 and the other ints 0.
        /// </summary>
        private int backcolor = -1;
        private int classId;
        private System.DateTime creationDate = System.DateTime.MinValue;
        private int id;
        private System.DateTime lastChangedDate = System.DateTime.MinValue;
        private string name = string.Empty;
        private int offsetX;
        private int offsetY;
        private string remark = string.Empty;
        private float zoomfactor = 1f;
        private int sps_s;
        private int sps_sla;
        public int Backcolor
        {
            get
            {
                return backcolor;
            }
            set
            {
                backcolor = value;
            }
        }
        public int ClassId
        {
            get
            {
                return classId;
            }
            set
            {
                classId = value;
            }
        }
        public System.DateTime CreationDate
        {
            get
            {
                return creationDate;
            }
            set
            {
                creationDate = value;
            }
        }
        public System.DateTime LastChangedDate
        {
            get
            {
                return lastChangedDate;
            }
            set
            {
                lastChangedDate = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public int OffsetX
        {
            get
            {
                return offsetX;
            }
            set
            {
                offsetX = value;
            }
        }
        public int OffsetY
        {
            get
            {
                return offsetY;
            }
            set
            {
                offsetY = value;
            }
        }
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }
        /// <summary>
        /// SpsSize and SpsSizeAlt below are plain pass-throughs to sps_s and sps_sla; those field
        /// names are the ones used in Export and the snapshot methods.
        /// </summary>
        public int SpsSize
        {
            get
            {
                return sps_s;
            }
            set
            {
                sps_s = value;
            }
        }
        public int SpsSizeAlt
        {
            get
            {
                return sps_sla;
            }
            set
            {
                sps_sla = value;
            }
        }
        public float Zoomfactor
        {
            get
            {
                return zoomfactor;
            }
            set
            {
                zoomfactor = value;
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
        /// Shadow copies filled by OnEditStateChanged. Until that runs they hold type defaults: 0,
        /// null strings and DateTime.MinValue, with savedZoomfactor 0. These are not the defaults
        /// of the live fields.
        /// </summary>
        int savedId;
        string savedName;
        string savedRemark;
        System.DateTime savedCreationDate;
        System.DateTime savedLastChangedDate;
        int savedSps_s;
        int savedClassId;
        float savedZoomfactor;
        int savedOffsetX;
        int savedOffsetY;
        int savedSps_sla;
        int savedBackcolor;
        /// <summary>
        /// Base-class hook that takes the snapshot. It overwrites every shadow with the current
        /// field value, so whatever was saved before is lost. Any later GetDirtyProperties or
        /// OnReverting works against this moment.
        /// </summary>
        protected override void OnEditStateChanged()
        {
            savedId = id;
            savedName = name;
            savedRemark = remark;
            savedCreationDate = creationDate;
            savedLastChangedDate = lastChangedDate;
            savedSps_s = sps_s;
            savedClassId = classId;
            savedZoomfactor = zoomfactor;
            savedOffsetX = offsetX;
            savedOffsetY = offsetY;
            savedSps_sla = sps_sla;
            savedBackcolor = backcolor;
        }
        /// <summary>
        /// Builds a new list on each call, so callers may change it freely. It adds one localized
        /// label for each field whose current value differs from its shadow. The labels come in the
        /// fixed order of the checks below, not in the order the edits were made.
        /// </summary>
        protected override System.Collections.Generic.IList<string> GetDirtyProperties()
        {
            System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>();
            // Outside an edit session, nothing counts as dirty, whatever the fields hold compared
            // with the shadows.
            if (!IsEditing)
            {
                return l;
            }
            // Worked example: snapshot taken with offsetX 0 and name "A", then offsetX set to 5
            // and name set back to "A". Only the offsetX check fires, so the list holds a single
            // label. String != compares contents, so an equal string held in a different object is
            // not dirty.
            if (id != savedId)
            {
                l.Add(Localization.StringTable.GetString1453());
            }
            if (name != savedName)
            {
                l.Add(Localization.StringTable.GetString156());
            }
            if (remark != savedRemark)
            {
                l.Add(Localization.StringTable.GetString818());
            }
            if (creationDate != savedCreationDate)
            {
                l.Add(Localization.StringTable.StringAt4399());
            }
            if (lastChangedDate != savedLastChangedDate)
            {
                l.Add(Localization.StringTable.StringAt4400());
            }
            if (sps_s != savedSps_s)
            {
                l.Add(Localization.StringTable.StringAt4401());
            }
            if (classId != savedClassId)
            {
                l.Add(Localization.StringTable.GetString1646());
            }
            // Float comparison is exact, so setting zoomfactor to a value that differs only in the
            // last bit still counts as a change.
            if (zoomfactor != savedZoomfactor)
            {
                l.Add(Localization.StringTable.StringAt4402());
            }
            if (offsetX != savedOffsetX)
            {
                l.Add(Localization.StringTable.StringAt4403());
            }
            if (offsetY != savedOffsetY)
            {
                l.Add(Localization.StringTable.StringAt4404());
            }
            if (sps_sla != savedSps_sla)
            {
                l.Add(Localization.StringTable.StringAt4405());
            }
            if (backcolor != savedBackcolor)
            {
                l.Add(Localization.StringTable.GetString1532());
            }
            // An empty list here while editing means every field equals its snapshot.
            return l;
        }
        /// <summary>
        /// Restores every field from the shadows, id and both dates included. If the session is
        /// still active, a GetDirtyProperties call right after this returns an empty list. If no
        /// snapshot was ever taken, this writes the type defaults, including null strings.
        /// </summary>
        protected override void OnReverting()
        {
            id = savedId;
            name = savedName;
            remark = savedRemark;
            creationDate = savedCreationDate;
            lastChangedDate = savedLastChangedDate;
            sps_s = savedSps_s;
            classId = savedClassId;
            zoomfactor = savedZoomfactor;
            offsetX = savedOffsetX;
            offsetY = savedOffsetY;
            sps_sla = savedSps_sla;
            backcolor = savedBackcolor;
        }
    }
    /// <summary>
    /// Editable record for the SeatingPlanSeatRow table type. It holds one station's positions,
    /// size, spacing, rotation, type, status, remark and the other sps_st_ values, and uses the
    /// same snapshot, dirty-check and revert pattern as ClassPlacement.
    /// </summary>
    [App.Records.EntityTable(Type = typeof(App.Pupils.SeatingPlanSeatRow))]
    public class StationRecord : ClassBook.Forms.EditableBase, Selriro.Core.IIdentified, App.Pupils.ISeriesSource<StationRecord>, ClassBook.Forms.IExporter, Selriro.Core.IValueProvider, Selriro.Core.IProducer<StationRecord>
    {
        /// <summary>
        /// Copies all fourteen fields, id included, into target; a null target is skipped.
        /// </summary>
        public void Export(StationRecord target, Selriro.Core.CloneOptions options = default(Selriro.Core.CloneOptions))
        {
            if (target != null)
            {
                target.id = id;
                target.sps_st_co = sps_st_co;
                target.sps_st_igu = sps_st_igu;
                target.sps_st_lc = sps_st_lc;
                target.sps_st_r = sps_st_r;
                target.sps_st_rot = sps_st_rot;
                target.sps_st_s = sps_st_s;
                target.sps_st_sp = sps_st_sp;
                target.sps_st_stts = sps_st_stts;
                target.sps_st_typ = sps_st_typ;
                target.sps_st_x_p = sps_st_x_p;
                target.sps_st_x_s = sps_st_x_s;
                target.sps_st_y_p = sps_st_y_p;
                target.sps_st_y_s = sps_st_y_s;
            }
        }
        /// <summary>
        /// Returns a new default StationRecord, with empty strings, DateTime.MinValue for sps_st_lc
        /// and zero for the ints. It is not a copy of this one.
        /// </summary>
        public StationRecord GetValue()
        {
            return new StationRecord();
        }
        /// <summary>
        /// A target that is not a StationRecord becomes null through the cast, so the call does
        /// nothing.
        /// </summary>
        void ClassBook.Forms.IExporter.Export(object target, Selriro.Core.CloneOptions context)
        {
            this.Export(target as StationRecord, context);
        }
        object Selriro.Core.IValueProvider.GetValue()
        {
            return this.GetValue();
        }
        /// <summary>
        /// Only the two strings and the date get explicit defaults; every int field, id included,
        /// starts at 0.
        /// </summary>
        private int id;
        private int sps_st_co;
        private string sps_st_igu = string.Empty;
        private System.DateTime sps_st_lc = System.DateTime.MinValue;
        private string sps_st_r = string.Empty;
        private int sps_st_rot;
        private int sps_st_s;
        private int sps_st_sp;
        private int sps_st_stts;
        private int sps_st_typ;
        private int sps_st_x_p;
        private int sps_st_x_s;
        private int sps_st_y_p;
        private int sps_st_y_s;
        public int StationCo
        {
            get
            {
                return sps_st_co;
            }
            set
            {
                sps_st_co = value;
            }
        }
        public string StationIgu
        {
            get
            {
                return sps_st_igu;
            }
            set
            {
                sps_st_igu = value;
            }
        }
        public System.DateTime StationLastChanged
        {
            get
            {
                return sps_st_lc;
            }
            set
            {
                sps_st_lc = value;
            }
        }
        public string StationRemark
        {
            get
            {
                return sps_st_r;
            }
            set
            {
                sps_st_r = value;
            }
        }
        /// <summary>
        /// Sps_st_rot keeps the field's name; it is a plain pass-through like the Station*
        /// properties around it.
        /// </summary>
        public int Sps_st_rot
        {
            get
            {
                return sps_st_rot;
            }
            set
            {
                sps_st_rot = value;
            }
        }
        public int StationSize
        {
            get
            {
                return sps_st_s;
            }
            set
            {
                sps_st_s = value;
            }
        }
        public int StationSpacing
        {
            get
            {
                return sps_st_sp;
            }
            set
            {
                sps_st_sp = value;
            }
        }
        public int StationStatus
        {
            get
            {
                return sps_st_stts;
            }
            set
            {
                sps_st_stts = value;
            }
        }
        public int StationType
        {
            get
            {
                return sps_st_typ;
            }
            set
            {
                sps_st_typ = value;
            }
        }
        public int StationXPrimary
        {
            get
            {
                return sps_st_x_p;
            }
            set
            {
                sps_st_x_p = value;
            }
        }
        public int StationXSecondary
        {
            get
            {
                return sps_st_x_s;
            }
            set
            {
                sps_st_x_s = value;
            }
        }
        public int StationYPrimary
        {
            get
            {
                return sps_st_y_p;
            }
            set
            {
                sps_st_y_p = value;
            }
        }
        public int StationYSecondary
        {
            get
            {
                return sps_st_y_s;
            }
            set
            {
                sps_st_y_s = value;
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
        /// Shadow fields for the edit snapshot, written only by OnEditStateChanged and read by
        /// GetDirtyProperties and OnReverting.
        /// </summary>
        int savedId;
        int savedSps_st_sp;
        int savedSps_st_s;
        System.DateTime savedSps_st_lc;
        string savedSps_st_r;
        /// <summary>
        /// This shadow starts at -1 while the live sps_st_stts starts at 0. The two match only once
        /// OnEditStateChanged has copied the field across.
        /// </summary>
        int savedSps_st_stts = -1;
        int savedSps_st_x_p;
        int savedSps_st_y_p;
        int savedSps_st_x_s;
        int savedSps_st_y_s;
        int savedSps_st_rot;
        int savedSps_st_typ;
        string savedSps_st_igu;
        int savedSps_st_co;
        /// <summary>
        /// Takes the snapshot by copying all fourteen fields into their shadows. It overwrites any
        /// earlier snapshot.
        /// </summary>
        protected override void OnEditStateChanged()
        {
            savedId = id;
            savedSps_st_sp = sps_st_sp;
            savedSps_st_s = sps_st_s;
            savedSps_st_lc = sps_st_lc;
            savedSps_st_r = sps_st_r;
            savedSps_st_stts = sps_st_stts;
            savedSps_st_x_p = sps_st_x_p;
            savedSps_st_y_p = sps_st_y_p;
            savedSps_st_x_s = sps_st_x_s;
            savedSps_st_y_s = sps_st_y_s;
            savedSps_st_rot = sps_st_rot;
            savedSps_st_typ = sps_st_typ;
            savedSps_st_igu = sps_st_igu;
            savedSps_st_co = sps_st_co;
        }
        /// <summary>
        /// Same pattern as in ClassPlacement. It returns an empty list outside editing, and
        /// otherwise one localized label per field that differs from its shadow, in the order of
        /// the checks.
        /// </summary>
        protected override System.Collections.Generic.IList<string> GetDirtyProperties()
        {
            System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>();
            if (!IsEditing)
            {
                return l;
            }
            if (id != savedId)
            {
                l.Add(Localization.StringTable.GetString1453());
            }
            if (sps_st_sp != savedSps_st_sp)
            {
                l.Add(Localization.StringTable.StringAt4406());
            }
            if (sps_st_s != savedSps_st_s)
            {
                l.Add(Localization.StringTable.StringAt4407());
            }
            if (sps_st_lc != savedSps_st_lc)
            {
                l.Add(Localization.StringTable.StringAt4408());
            }
            // The strings are compared by contents. After a snapshot, setting StationRemark to a
            // new string with the same text does not mark it dirty.
            if (sps_st_r != savedSps_st_r)
            {
                l.Add(Localization.StringTable.StringAt4409());
            }
            if (sps_st_stts != savedSps_st_stts)
            {
                l.Add(Localization.StringTable.StringAt4410());
            }
            if (sps_st_x_p != savedSps_st_x_p)
            {
                l.Add(Localization.StringTable.StringAt4411());
            }
            if (sps_st_y_p != savedSps_st_y_p)
            {
                l.Add(Localization.StringTable.StringAt4412());
            }
            if (sps_st_x_s != savedSps_st_x_s)
            {
                l.Add(Localization.StringTable.StringAt4413());
            }
            if (sps_st_y_s != savedSps_st_y_s)
            {
                l.Add(Localization.StringTable.StringAt4414());
            }
            if (sps_st_rot != savedSps_st_rot)
            {
                l.Add(Localization.StringTable.StringAt4415());
            }
            if (sps_st_typ != savedSps_st_typ)
            {
                l.Add(Localization.StringTable.StringAt4416());
            }
            if (sps_st_igu != savedSps_st_igu)
            {
                l.Add(Localization.StringTable.StringAt4417());
            }
            if (sps_st_co != savedSps_st_co)
            {
                l.Add(Localization.StringTable.StringAt4418());
            }
            return l;
        }
        /// <summary>
        /// Puts every field back to its snapshot value, which cancels every change made since the
        /// last OnEditStateChanged.
        /// </summary>
        protected override void OnReverting()
        {
            id = savedId;
            sps_st_sp = savedSps_st_sp;
            sps_st_s = savedSps_st_s;
            sps_st_lc = savedSps_st_lc;
            sps_st_r = savedSps_st_r;
            sps_st_stts = savedSps_st_stts;
            sps_st_x_p = savedSps_st_x_p;
            sps_st_y_p = savedSps_st_y_p;
            sps_st_x_s = savedSps_st_x_s;
            sps_st_y_s = savedSps_st_y_s;
            sps_st_rot = savedSps_st_rot;
            sps_st_typ = savedSps_st_typ;
            sps_st_igu = savedSps_st_igu;
            sps_st_co = savedSps_st_co;
        }
    }
    /// <summary>
    /// Editable record for the SubjectInstanceMeta table type. Besides the common
    /// Export/GetValue/snapshot members, it can produce a copy of itself for another school class.
    /// That copy gets fresh dates and subject, category and subcategory ids valid for the new
    /// class.
    /// </summary>
    [App.Records.EntityTable(Type = typeof(App.Pupils.SubjectInstanceMeta))]
    public class SubjectInstance : ClassBook.Forms.EditableBase, Selriro.Core.IIdentified, App.Pupils.ISeriesSource<SubjectInstance>, ClassBook.Forms.IExporter, Selriro.Core.IValueProvider, Selriro.Core.IProducer<SubjectInstance>
    {
        /// <summary>
        /// Copies all twenty-four fields, id and status included, into target. A null target is
        /// skipped.
        /// </summary>
        public void Export(SubjectInstance target, Selriro.Core.CloneOptions options = default(Selriro.Core.CloneOptions))
        {
            if (target != null)
            {
                target.id = id;
                target.si_c = si_c;
                target.si_ceid = si_ceid;
                target.si_d = si_d;
                target.si_dn = si_dn;
                target.si_hgs = si_hgs;
                target.si_it = si_it;
                target.si_k = si_k;
                target.si_lc = si_lc;
                target.si_md = si_md;
                target.si_mp = si_mp;
                target.si_mxp = si_mxp;
                target.si_mxpi = si_mxpi;
                target.si_nm = si_nm;
                target.si_nt = si_nt;
                target.si_psc = si_psc;
                target.si_rd = si_rd;
                target.si_rdt = si_rdt;
                target.si_s = si_s;
                target.si_sk = si_sk;
                target.si_unm = si_unm;
                target.si_v = si_v;
                target.si_w = si_w;
                target.status = status;
            }
        }
        /// <summary>
        /// Returns a new default SubjectInstance with si_ceid -1, empty strings and MinValue dates.
        /// CreateFor builds on this instance instead.
        /// </summary>
        public SubjectInstance GetValue()
        {
            return new SubjectInstance();
        }
        /// <summary>
        /// Builds a copy of this instance for the class with id classId. The class and its subjects
        /// come from the controllers in context. The copy's subject is matched by subject name,
        /// falling back to the class's first subject, and its category and subcategory go through
        /// findSetCatAndSubCat. With no subjects on the class, the subject, category and
        /// subcategory ids are all set to -1. This instance itself is not changed.
        /// </summary>
        public SubjectInstance CreateFor(int classId, ClassBook.Forms.AppContext context)
        {
            // Every later lookup goes through this controller hub, so the class, subject and
            // category data all come from the same context.
            App.Records.ControllerHub controllers = context.ControllerManager;
            // The copy's class reference and every later lookup use schoolClass.Id, the id of the
            // object returned here.
            SchoolClass schoolClass = controllers.ClassController.GetById(classId);
            // The copy is made from this instance. The category and subcategory passed on to
            // findSetCatAndSubCat are the ones already on copy.
            SubjectInstance copy = global::App.PupilMarks.CommonExtensions.NewInitialized<SubjectInstance>(this);
            // Id is -1 on the copy, so it never shares this instance's id.
            copy.id = -1;
            copy.ClassIdRef = schoolClass.Id;
            // Date and LastChanged both take the current local time. Two separate calls to Now are
            // made, so they can differ by a few ticks.
            copy.Date = global::System.DateTime.Now;
            copy.LastChanged = global::System.DateTime.Now;
            // The release time is exactly seven days after creation. A copy made at 10:00 gets a
            // ReleaseDate at 10:00 seven days later.
            copy.ReleaseDate = global::System.DateTime.Now.AddDays(7);
            // Subjects available for the target class; the match below searches this sequence, and
            // the fallback takes its first element.
            global::System.Collections.Generic.IEnumerable<SubjectInfo> subjects = controllers.SubjectController.GetByClass(schoolClass.Id);
            // The subject this instance currently points at. Only its Subject string is used, as
            // the key for matching in the target class.
            SubjectInfo currentSubject = controllers.SubjectController.GetById(SubjectId);
            bool found = false;
            int subjectId = -1;
            // A class with no subjects cannot hold a valid subject or category. All three ids are
            // set to -1 and the copy is returned without the category remapping.
            if (!subjects.Any())
            {
                copy.SubjectId = -1;
                copy.CategoryId = -1;
                copy.SubCategoryId = -1;
                return copy;
            }
            // Linear search by subject name with ==, an ordinal content comparison. The first
            // subject of the target class with the same name wins, and break ignores any later
            // duplicates.
            foreach (SubjectInfo subject in subjects)
            {
                if (subject.Subject == currentSubject.Subject)
                {
                    found = true;
                    subjectId = subject.Id;
                    copy.SubjectId = subject.Id;
                    break;
                }
            }
            // A match keeps the same subject under the target class's own SubjectInfo id. Only the
            // category mapping may still change.
            if (found)
            {
                // The condition tests this instance's CategoryId. When it is -1, the copy keeps
                // the category and subcategory it already had and findSetCatAndSubCat is not
                // called.
                if (CategoryId != -1)
                {
                    global::System.Tuple<int, int> result = findSetCatAndSubCat(controllers, copy.CategoryId, copy.SubCategoryId, schoolClass, subjectId, -1);
                    copy.CategoryId = result.Item1;
                    copy.SubCategoryId = result.Item2;
                }
            }
            else
            {
                // No subject with the same name, so the class's first subject is used. The
                // category is then always remapped against it, whatever the category id is.
                subjectId = subjects.First().Id;
                copy.SubjectId = subjectId;
                global::System.Tuple<int, int> result = findSetCatAndSubCat(controllers, copy.CategoryId, copy.SubCategoryId, schoolClass, subjectId, -1);
                copy.CategoryId = result.Item1;
                copy.SubCategoryId = result.Item2;
            }
            return copy;
        }
        /// <summary>
        /// Checks whether the old category, and then the old subcategory, are still registered for
        /// newSubjectId in this class. It returns a (category, subcategory) tuple. Any part that
        /// cannot be kept becomes OHNE, which both calls in CreateFor pass as -1.
        /// </summary>
        private global::System.Tuple<int, int> findSetCatAndSubCat(App.Records.ControllerHub cM, int oldCatId, int oldSubCatId, SchoolClass schoolClass, int newSubjectId, int OHNE)
        {
            // Both results start as OHNE, so a path that sets neither returns (OHNE, OHNE).
            int categoryId = OHNE;
            int subCategoryId = OHNE;
            // The category is looked up by the old id. Its Id is used for the class/subject lookup
            // just below, and its CategoryId is what gets returned.
            Category category = cM.CategoryController.FindById(oldCatId);
            // Find is asked for the record of this class, subject and category. A Type of -1f is
            // treated as no usable record; -1f is also the default Type of a fresh
            // SubjectCategory. The test is an exact float equality.
            if (cM.SubjectCategoryController.Find(schoolClass.Id, newSubjectId, category.Id).Type != -1f)
            {
                categoryId = category.CategoryId;
                // An old subcategory equal to OHNE stays OHNE, so a copy that had no subcategory
                // keeps none.
                if (oldSubCatId != OHNE)
                {
                    // The subcategory value 0 is kept as 0 without any lookup; every other value
                    // must pass the same Type check as the category.
                    if (oldSubCatId != 0)
                    {
                        // Example: an old subcategory of 12 whose lookup returns Type -1f is
                        // dropped, and the result becomes (category.CategoryId, OHNE).
                        if (cM.SubjectCategoryController.Find(schoolClass.Id, newSubjectId, oldSubCatId).Type != -1f)
                        {
                            subCategoryId = oldSubCatId;
                        }
                    }
                    else
                    {
                        // Example: an old subcategory of 0 with a valid category gives
                        // (category.CategoryId, 0).
                        subCategoryId = 0;
                    }
                }
            }
            else
            {
                // If the category is not valid for the new subject, the subcategory is discarded
                // too, whatever its value.
                categoryId = OHNE;
                subCategoryId = OHNE;
            }
            // Item1 is the category and Item2 the subcategory; both callers in CreateFor read them
            // in that order.
            return new global::System.Tuple<int, int>(categoryId, subCategoryId);
        }
        /// <summary>
        /// Typed Export behind an object parameter; a target of another type is turned into null by
        /// the cast and nothing is copied.
        /// </summary>
        void ClassBook.Forms.IExporter.Export(object target, Selriro.Core.CloneOptions context)
        {
            this.Export(target as SubjectInstance, context);
        }
        object Selriro.Core.IValueProvider.GetValue()
        {
            return this.GetValue();
        }
        /// <summary>
        /// ClassIdRef is the class reference stored in si_c; CreateFor sets it to the target
        /// class's id.
        /// </summary>
        public int ClassIdRef
        {
            get
            {
                return si_c;
            }
            set
            {
                si_c = value;
            }
        }
        public int Si_ceid
        {
            get
            {
                return si_ceid;
            }
            set
            {
                si_ceid = value;
            }
        }
        public System.DateTime Date
        {
            get
            {
                return si_d;
            }
            set
            {
                si_d = value;
            }
        }
        public string DayName
        {
            get
            {
                return si_dn;
            }
            set
            {
                si_dn = value;
            }
        }
        public bool HasGroupSplit
        {
            get
            {
                return si_hgs;
            }
            set
            {
                si_hgs = value;
            }
        }
        public int ItemType
        {
            get
            {
                return si_it;
            }
            set
            {
                si_it = value;
            }
        }
        public int CategoryId
        {
            get
            {
                return si_k;
            }
            set
            {
                si_k = value;
            }
        }
        public System.DateTime LastChanged
        {
            get
            {
                return si_lc;
            }
            set
            {
                si_lc = value;
            }
        }
        public System.DateTime ModifiedDate
        {
            get
            {
                return si_md;
            }
            set
            {
                si_md = value;
            }
        }
        public int MaxPeriods
        {
            get
            {
                return si_mp;
            }
            set
            {
                si_mp = value;
            }
        }
        public float MaxPeriodValue
        {
            get
            {
                return si_mxp;
            }
            set
            {
                si_mxp = value;
            }
        }
        public string MaxPeriodInfo
        {
            get
            {
                return si_mxpi;
            }
            set
            {
                si_mxpi = value;
            }
        }
        public string SubjectName
        {
            get
            {
                return si_nm;
            }
            set
            {
                si_nm = value;
            }
        }
        public string Note
        {
            get
            {
                return si_nt;
            }
            set
            {
                si_nt = value;
            }
        }
        public int PeriodSchoolCount
        {
            get
            {
                return si_psc;
            }
            set
            {
                si_psc = value;
            }
        }
        public int ReadDate
        {
            get
            {
                return si_rd;
            }
            set
            {
                si_rd = value;
            }
        }
        public System.DateTime ReleaseDate
        {
            get
            {
                return si_rdt;
            }
            set
            {
                si_rdt = value;
            }
        }
        public int SubjectId
        {
            get
            {
                return si_s;
            }
            set
            {
                si_s = value;
            }
        }
        public int SubCategoryId
        {
            get
            {
                return si_sk;
            }
            set
            {
                si_sk = value;
            }
        }
        public bool IsUnmanaged
        {
            get
            {
                return si_unm;
            }
            set
            {
                si_unm = value;
            }
        }
        public float ValueA
        {
            get
            {
                return si_v;
            }
            set
            {
                si_v = value;
            }
        }
        public float ValueB
        {
            get
            {
                return si_w;
            }
            set
            {
                si_w = value;
            }
        }
        public int Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        /// <summary>
        /// Field defaults for a new instance: si_ceid -1, dates at DateTime.MinValue, strings
        /// empty, the bools false, all other numbers 0.
        /// </summary>
        private int id;
        private int si_c;
        /// <summary>
        /// si_ceid is the only int field here that starts at -1 rather than 0.
        /// </summary>
        private int si_ceid = -1;
        private System.DateTime si_d = System.DateTime.MinValue;
        private string si_dn = string.Empty;
        private bool si_hgs;
        private int si_it;
        private int si_k;
        private System.DateTime si_lc = System.DateTime.MinValue;
        private System.DateTime si_md = System.DateTime.MinValue;
        private int si_mp;
        private float si_mxp;
        private string si_mxpi = string.Empty;
        private string si_nm = string.Empty;
        private string si_nt = string.Empty;
        private int si_psc;
        private int si_rd;
        private System.DateTime si_rdt = System.DateTime.MinValue;
        private int si_s;
        private int si_sk;
        private bool si_unm;
        private float si_v;
        private float si_w;
        private int status;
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
        /// Shadow fields for the snapshot, one per data field. They are declared in the order used
        /// by OnEditStateChanged, GetDirtyProperties and OnReverting.
        /// </summary>
        int savedId;
        string savedSi_nm;
        int savedSi_k;
        int savedSi_sk;
        float savedSi_v;
        string savedSi_dn;
        string savedSi_nt;
        System.DateTime savedSi_d;
        System.DateTime savedSi_md;
        float savedSi_w;
        int savedSi_s;
        int savedSi_c;
        int savedSi_rd;
        int savedStatus;
        int savedSi_it;
        System.DateTime savedSi_lc;
        bool savedSi_unm;
        int savedSi_psc;
        System.DateTime savedSi_rdt;
        int savedSi_ceid;
        int savedSi_mp;
        float savedSi_mxp;
        bool savedSi_hgs;
        string savedSi_mxpi;
        /// <summary>
        /// Copies all twenty-four fields into their shadows, replacing any earlier snapshot; later
        /// dirty checks and reverts compare against this state.
        /// </summary>
        protected override void OnEditStateChanged()
        {
            savedId = id;
            savedSi_nm = si_nm;
            savedSi_k = si_k;
            savedSi_sk = si_sk;
            savedSi_v = si_v;
            savedSi_dn = si_dn;
            savedSi_nt = si_nt;
            savedSi_d = si_d;
            savedSi_md = si_md;
            savedSi_w = si_w;
            savedSi_s = si_s;
            savedSi_c = si_c;
            savedSi_rd = si_rd;
            savedStatus = status;
            savedSi_it = si_it;
            savedSi_lc = si_lc;
            savedSi_unm = si_unm;
            savedSi_psc = si_psc;
            savedSi_rdt = si_rdt;
            savedSi_ceid = si_ceid;
            savedSi_mp = si_mp;
            savedSi_mxp = si_mxp;
            savedSi_hgs = si_hgs;
            savedSi_mxpi = si_mxpi;
        }
        /// <summary>
        /// Returns an empty list outside editing. Otherwise it gives one localized label per
        /// changed field, checked in the fixed order below, so the labels can be shown in a stable
        /// sequence.
        /// </summary>
        protected override System.Collections.Generic.IList<string> GetDirtyProperties()
        {
            System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>();
            if (!IsEditing)
            {
                return l;
            }
            if (id != savedId)
            {
                l.Add(Localization.StringTable.GetString1453());
            }
            if (si_nm != savedSi_nm)
            {
                l.Add(Localization.StringTable.GetString1114());
            }
            if (si_k != savedSi_k)
            {
                l.Add(Localization.StringTable.StringAt4419());
            }
            if (si_sk != savedSi_sk)
            {
                l.Add(Localization.StringTable.StringAt4420());
            }
            // ValueA, ValueB and MaxPeriodValue are floats compared exactly, so any change in
            // value, however small, marks them dirty.
            if (si_v != savedSi_v)
            {
                l.Add(Localization.StringTable.StringAt4421());
            }
            if (si_dn != savedSi_dn)
            {
                l.Add(Localization.StringTable.GetString1112());
            }
            if (si_nt != savedSi_nt)
            {
                l.Add(Localization.StringTable.GetString1123());
            }
            if (si_d != savedSi_d)
            {
                l.Add(Localization.StringTable.StringAt4422());
            }
            if (si_md != savedSi_md)
            {
                l.Add(Localization.StringTable.GetString1115());
            }
            if (si_w != savedSi_w)
            {
                l.Add(Localization.StringTable.StringAt4423());
            }
            if (si_s != savedSi_s)
            {
                l.Add(Localization.StringTable.GetString1120());
            }
            if (si_c != savedSi_c)
            {
                l.Add(Localization.StringTable.StringAt4424());
            }
            if (si_rd != savedSi_rd)
            {
                l.Add(Localization.StringTable.StringAt4425());
            }
            if (status != savedStatus)
            {
                l.Add(Localization.StringTable.GetString876());
            }
            if (si_it != savedSi_it)
            {
                l.Add(Localization.StringTable.StringAt4426());
            }
            if (si_lc != savedSi_lc)
            {
                l.Add(Localization.StringTable.StringAt4427());
            }
            if (si_unm != savedSi_unm)
            {
                l.Add(Localization.StringTable.StringAt4428());
            }
            if (si_psc != savedSi_psc)
            {
                l.Add(Localization.StringTable.StringAt4429());
            }
            if (si_rdt != savedSi_rdt)
            {
                l.Add(Localization.StringTable.StringAt4430());
            }
            if (si_ceid != savedSi_ceid)
            {
                l.Add(Localization.StringTable.StringAt4431());
            }
            if (si_mp != savedSi_mp)
            {
                l.Add(Localization.StringTable.StringAt4432());
            }
            if (si_mxp != savedSi_mxp)
            {
                l.Add(Localization.StringTable.StringAt4433());
            }
            if (si_hgs != savedSi_hgs)
            {
                l.Add(Localization.StringTable.StringAt4434());
            }
            if (si_mxpi != savedSi_mxpi)
            {
                l.Add(Localization.StringTable.StringAt4435());
            }
            return l;
        }
        /// <summary>
        /// Restores every field, the bools and dates included, from the last snapshot; a dirty
        /// check straight after returns an empty list while editing continues.
        /// </summary>
        protected override void OnReverting()
        {
            id = savedId;
            si_nm = savedSi_nm;
            si_k = savedSi_k;
            si_sk = savedSi_sk;
            si_v = savedSi_v;
            si_dn = savedSi_dn;
            si_nt = savedSi_nt;
            si_d = savedSi_d;
            si_md = savedSi_md;
            si_w = savedSi_w;
            si_s = savedSi_s;
            si_c = savedSi_c;
            si_rd = savedSi_rd;
            status = savedStatus;
            si_it = savedSi_it;
            si_lc = savedSi_lc;
            si_unm = savedSi_unm;
            si_psc = savedSi_psc;
            si_rdt = savedSi_rdt;
            si_ceid = savedSi_ceid;
            si_mp = savedSi_mp;
            si_mxp = savedSi_mxp;
            si_hgs = savedSi_hgs;
            si_mxpi = savedSi_mxpi;
        }
    }
    /// <summary>
    /// Editable record for the SubjectInfoMeta table type: a subject name, a float value, a type, a
    /// status and the school class it belongs to. CreateFor matches subjects between classes by its
    /// Subject string.
    /// </summary>
    [App.Records.EntityTable(Type = typeof(App.Pupils.SubjectInfoMeta))]
    public class SubjectInfo : ClassBook.Forms.EditableBase, Selriro.Core.IIdentified, App.Pupils.ISeriesSource<SubjectInfo>, ClassBook.Forms.IExporter, Selriro.Core.IValueProvider, Selriro.Core.IProducer<SubjectInfo>
    {
        /// <summary>
        /// Copies all six fields, id included, into a non-null target.
        /// </summary>
        public void Export(SubjectInfo target, Selriro.Core.CloneOptions options = default(Selriro.Core.CloneOptions))
        {
            if (target != null)
            {
                target.id = id;
                target.schoolclass = schoolclass;
                target.status = status;
                target.subject = subject;
                target.subject_type = subject_type;
                target.val = val;
            }
        }
        public SubjectInfo GetValue()
        {
            return new SubjectInfo();
        }
        void ClassBook.Forms.IExporter.Export(object target, Selriro.Core.CloneOptions context)
        {
            this.Export(target as SubjectInfo, context);
        }
        object Selriro.Core.IValueProvider.GetValue()
        {
            return this.GetValue();
        }
        /// <summary>
        /// Subject starts as an empty string, not null, and the numeric fields start at 0.
        /// </summary>
        private string subject = string.Empty;
        private float val;
        private int subject_type;
        private int schoolclass;
        private int id;
        private int status;
        public int Schoolclass
        {
            get
            {
                return schoolclass;
            }
            set
            {
                schoolclass = value;
            }
        }
        public int Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        /// <summary>
        /// CreateFor compares this string with == when it looks for the same subject in another
        /// class, so the match depends on exact, case-sensitive equality.
        /// </summary>
        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }
        public int Subject_type
        {
            get
            {
                return subject_type;
            }
            set
            {
                subject_type = value;
            }
        }
        public float Value
        {
            get
            {
                return val;
            }
            set
            {
                val = value;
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
        /// Snapshot shadows for the six fields; they hold type defaults (0 and null) until
        /// OnEditStateChanged runs.
        /// </summary>
        int savedId;
        string savedSubject;
        float savedVal;
        int savedSubject_type;
        int savedStatus;
        int savedSchoolclass;
        /// <summary>
        /// Copies all six fields into their shadows, starting a new baseline for dirty checks.
        /// </summary>
        protected override void OnEditStateChanged()
        {
            savedId = id;
            savedSubject = subject;
            savedVal = val;
            savedSubject_type = subject_type;
            savedStatus = status;
            savedSchoolclass = schoolclass;
        }
        /// <summary>
        /// Returns one localized label per field that differs from the snapshot, in the order id,
        /// subject, value, type, status, class; the list is empty when not editing.
        /// </summary>
        protected override System.Collections.Generic.IList<string> GetDirtyProperties()
        {
            System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>();
            if (!IsEditing)
            {
                return l;
            }
            if (id != savedId)
            {
                l.Add(Localization.StringTable.GetString1453());
            }
            if (subject != savedSubject)
            {
                l.Add(Localization.StringTable.GetString1031());
            }
            if (val != savedVal)
            {
                l.Add(Localization.StringTable.GetString159());
            }
            if (subject_type != savedSubject_type)
            {
                l.Add(Localization.StringTable.StringAt4436());
            }
            if (status != savedStatus)
            {
                l.Add(Localization.StringTable.GetString876());
            }
            if (schoolclass != savedSchoolclass)
            {
                l.Add(Localization.StringTable.GetString2332());
            }
            return l;
        }
        /// <summary>
        /// Puts all six fields back to their snapshot values.
        /// </summary>
        protected override void OnReverting()
        {
            id = savedId;
            subject = savedSubject;
            val = savedVal;
            subject_type = savedSubject_type;
            status = savedStatus;
            schoolclass = savedSchoolclass;
        }
    }
    /// <summary>
    /// Editable record for the SubjectCategoryMeta table type. SubjectCategoryController.Find
    /// returns one of these, and CreateFor's helper reads its Type to decide whether a category or
    /// subcategory is valid for a class and subject.
    /// </summary>
    [App.Records.EntityTable(Type = typeof(App.Pupils.SubjectCategoryMeta))]
    public class SubjectCategory : ClassBook.Forms.EditableBase, Selriro.Core.IIdentified, App.Pupils.ISeriesSource<SubjectCategory>, ClassBook.Forms.IExporter, Selriro.Core.IValueProvider, Selriro.Core.IProducer<SubjectCategory>
    {
        /// <summary>
        /// Copies all nine fields, id included, into a non-null target.
        /// </summary>
        public void Export(SubjectCategory target, Selriro.Core.CloneOptions options = default(Selriro.Core.CloneOptions))
        {
            if (target != null)
            {
                target.categoryValue = categoryValue;
                target.id = id;
                target.name = name;
                target.option1 = option1;
                target.option2 = option2;
                target.sc_dg = sc_dg;
                target.sc_g = sc_g;
                target.sc_msid = sc_msid;
                target.type = type;
            }
        }
        public SubjectCategory GetValue()
        {
            return new SubjectCategory();
        }
        void ClassBook.Forms.IExporter.Export(object target, Selriro.Core.CloneOptions context)
        {
            this.Export(target as SubjectCategory, context);
        }
        object Selriro.Core.IValueProvider.GetValue()
        {
            return this.GetValue();
        }
        /// <summary>
        /// Most defaults here are -1 (categoryValue, option1, option2, sc_msid). sc_g starts true,
        /// sc_dg false and name empty.
        /// </summary>
        private int categoryValue = -1;
        private string name = string.Empty;
        private int option1 = -1;
        private int option2 = -1;
        private bool sc_dg;
        private bool sc_g = true;
        private int sc_msid = -1;
        /// <summary>
        /// The -1f default is the value findSetCatAndSubCat treats as unusable, so a
        /// SubjectCategory whose Type was never set fails that check.
        /// </summary>
        private float type = -1f;
        private int id;
        public int CategoryValue
        {
            get
            {
                return categoryValue;
            }
            set
            {
                categoryValue = value;
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        public int Option1
        {
            get
            {
                return option1;
            }
            set
            {
                option1 = value;
            }
        }
        public int Option2
        {
            get
            {
                return option2;
            }
            set
            {
                option2 = value;
            }
        }
        public bool IsDigital
        {
            get
            {
                return sc_dg;
            }
            set
            {
                sc_dg = value;
            }
        }
        public bool IsGraded
        {
            get
            {
                return sc_g;
            }
            set
            {
                sc_g = value;
            }
        }
        public int Sc_msid
        {
            get
            {
                return sc_msid;
            }
            set
            {
                sc_msid = value;
            }
        }
        /// <summary>
        /// Type is a float, and the category check in findSetCatAndSubCat compares it exactly with
        /// -1f.
        /// </summary>
        public float Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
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
        /// Snapshot shadows for the nine fields. Before the first snapshot, savedSc_g is false and
        /// savedType is 0, unlike the live defaults.
        /// </summary>
        int savedId;
        string savedName;
        float savedType;
        int savedOption1;
        int savedOption2;
        int savedCategoryValue;
        bool savedSc_dg;
        bool savedSc_g;
        int savedSc_msid;
        /// <summary>
        /// Copies all nine fields into their shadows, replacing any earlier snapshot.
        /// </summary>
        protected override void OnEditStateChanged()
        {
            savedId = id;
            savedName = name;
            savedType = type;
            savedOption1 = option1;
            savedOption2 = option2;
            savedCategoryValue = categoryValue;
            savedSc_dg = sc_dg;
            savedSc_g = sc_g;
            savedSc_msid = sc_msid;
        }
        /// <summary>
        /// Returns an empty list outside editing, and otherwise one localized label per field that
        /// differs from its shadow, in the order of the checks.
        /// </summary>
        protected override System.Collections.Generic.IList<string> GetDirtyProperties()
        {
            System.Collections.Generic.List<string> l = new System.Collections.Generic.List<string>();
            if (!IsEditing)
            {
                return l;
            }
            if (id != savedId)
            {
                l.Add(Localization.StringTable.GetString1453());
            }
            if (name != savedName)
            {
                l.Add(Localization.StringTable.GetString156());
            }
            // Type is compared as an exact float, so a change from -1 to any other value is
            // reported.
            if (type != savedType)
            {
                l.Add(Localization.StringTable.GetString837());
            }
            if (option1 != savedOption1)
            {
                l.Add(Localization.StringTable.StringAt4286());
            }
            if (option2 != savedOption2)
            {
                l.Add(Localization.StringTable.StringAt4287());
            }
            if (categoryValue != savedCategoryValue)
            {
                l.Add(Localization.StringTable.StringAt4288());
            }
            if (sc_dg != savedSc_dg)
            {
                l.Add(Localization.StringTable.StringAt4437());
            }
            if (sc_g != savedSc_g)
            {
                l.Add(Localization.StringTable.StringAt4438());
            }
            if (sc_msid != savedSc_msid)
            {
                l.Add(Localization.StringTable.StringAt4439());
            }
            return l;
        }
        /// <summary>
        /// Restores all nine fields from the last snapshot, cancelling every edit made since
        /// OnEditStateChanged.
        /// </summary>
        protected override void OnReverting()
        {
            id = savedId;
            name = savedName;
            type = savedType;
            option1 = savedOption1;
            option2 = savedOption2;
            categoryValue = savedCategoryValue;
            sc_dg = savedSc_dg;
            sc_g = savedSc_g;
            sc_msid = savedSc_msid;
        }
    }
}
