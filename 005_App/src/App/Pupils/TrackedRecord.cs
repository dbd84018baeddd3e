/*
 * Holds one editable record of seven values: an id, a name, the Cldr_rem text, two dates, a status
 * and a break count. It takes part in the EditableBase cycle of snapshot, change detection and
 * rollback. OnEditStateChanged copies each live field into its saved twin, GetDirtyProperties
 * compares each pair, and OnReverting copies the twins back. Export copies live values into
 * another instance, and GetValue creates a blank one, so GetValue followed by Export gives a copy.
 */
namespace App.Pupils {
    using App.Records;
    using Selriro.Core;
    using ClassBook.Forms;
    using Localization;
    using System;
    using System.Collections.Generic;
    
    
    [EntityTable(Type=typeof(TrackedRecordRow))]
    public class TrackedRecord : EditableBase, IIdentified, ISeriesSource<TrackedRecord>, IExporter, IValueProvider, IProducer<TrackedRecord> {
        
        /// <summary>
        /// Starts at -1, unlike the other int fields. Its saved twin starts at 0, so a dirty check
        /// made while editing but before any snapshot lists this field.
        /// </summary>
        private int cldr_bc = -1;
        
        private System.DateTime cldr_cd = System.DateTime.MinValue;
        
        private System.DateTime cldr_lc = System.DateTime.MinValue;
        
        private string cldr_n = string.Empty;
        
        private string cldr_rem = string.Empty;
        
        private int cldr_s;
        
        private int id;
        
        /// <summary>
        /// Saved twins of the live fields are written only by OnEditStateChanged. Until then the
        /// strings are null and the dates are default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        private int savedCldr_bc;
        
        private System.DateTime savedCldr_cd;
        
        private System.DateTime savedCldr_lc;
        
        private string savedCldr_n;
        
        private string savedCldr_rem;
        
        private int savedCldr_s;
        
        private int savedId;
        
        /// <summary>
        /// Copies only the live values, not the saved twins, so the target keeps its own snapshot.
        /// A null target is skipped. Strings are shared by reference, which cannot leak edits
        /// because strings are immutable.
        /// </summary>
        public void Export(TrackedRecord g, CloneOptions h = default(CloneOptions)) {
            if ((g != null)) {
                g.cldr_bc = this.cldr_bc;
                g.cldr_cd = this.cldr_cd;
                g.cldr_lc = this.cldr_lc;
                g.cldr_n = this.cldr_n;
                g.cldr_rem = this.cldr_rem;
                g.cldr_s = this.cldr_s;
                g.id = this.id;
            }
        }
        
        /// <summary>
        /// Returns a new instance holding the field defaults (BreakCount -1, empty strings,
        /// MinValue dates), not a copy of this one.
        /// </summary>
        public TrackedRecord GetValue() {
            return new TrackedRecord();
        }
        
        /// <summary>
        /// The as cast gives null for any target that is not a TrackedRecord, so such a target is
        /// left untouched without an error.
        /// </summary>
        void IExporter.Export(object target, CloneOptions context) {
            this.Export(target as TrackedRecord, context);
        }
        
        object IValueProvider.GetValue() {
            return this.GetValue();
        }
        
        public int BreakCount {
            get {
                return this.cldr_bc;
            }
            set {
                this.cldr_bc = value;
            }
        }
        
        public System.DateTime CreatedDate {
            get {
                return this.cldr_cd;
            }
            set {
                this.cldr_cd = value;
            }
        }
        
        public System.DateTime LastChangedDate {
            get {
                return this.cldr_lc;
            }
            set {
                this.cldr_lc = value;
            }
        }
        
        public string Name {
            get {
                return this.cldr_n;
            }
            set {
                this.cldr_n = value;
            }
        }
        
        public string Cldr_rem {
            get {
                return this.cldr_rem;
            }
            set {
                this.cldr_rem = value;
            }
        }
        
        public int Status {
            get {
                return this.cldr_s;
            }
            set {
                this.cldr_s = value;
            }
        }
        
        public int Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        protected override void OnEditStateChanged() {
            this.savedId = this.id;
            this.savedCldr_n = this.cldr_n;
            this.savedCldr_rem = this.cldr_rem;
            this.savedCldr_cd = this.cldr_cd;
            this.savedCldr_lc = this.cldr_lc;
            this.savedCldr_s = this.cldr_s;
            this.savedCldr_bc = this.cldr_bc;
        }
        
        /// <summary>
        /// Returns an empty list when not editing. Otherwise each changed field adds one entry, in
        /// the fixed order id, Name, Cldr_rem, created, last changed, Status, BreakCount. For
        /// example, changing Name from "" to "A" and nothing else yields one entry. Strings compare
        /// by value and DateTimes by ticks.
        /// </summary>
        protected override IList<string> GetDirtyProperties() {
            List<string> result = new List<string>();
            if ((this.IsEditing == false)) {
                return result;
            }
            if ((this.id != this.savedId)) {
                result.Add(StringTable.GetString1453());
            }
            if ((this.cldr_n != this.savedCldr_n)) {
                result.Add(StringTable.GetString4248());
            }
            if ((this.cldr_rem != this.savedCldr_rem)) {
                result.Add(StringTable.GetString4249());
            }
            if ((this.cldr_cd != this.savedCldr_cd)) {
                result.Add(StringTable.GetString4250());
            }
            if ((this.cldr_lc != this.savedCldr_lc)) {
                result.Add(StringTable.GetString4251());
            }
            if ((this.cldr_s != this.savedCldr_s)) {
                result.Add(StringTable.GetString4252());
            }
            if ((this.cldr_bc != this.savedCldr_bc)) {
                result.Add(StringTable.GetString4253());
            }
            return result;
        }
        
        /// <summary>
        /// Restores every field from the last snapshot and leaves the snapshot in place, so
        /// reverting twice gives the same values.
        /// </summary>
        protected override void OnReverting() {
            this.id = this.savedId;
            this.cldr_n = this.savedCldr_n;
            this.cldr_rem = this.savedCldr_rem;
            this.cldr_cd = this.savedCldr_cd;
            this.cldr_lc = this.savedCldr_lc;
            this.cldr_s = this.savedCldr_s;
            this.cldr_bc = this.savedCldr_bc;
        }
    }
}
