/*
 * Holds an editable time box of a name, a start time, an end time and a last-changed time, plus an
 * id. It uses the same EditableBase cycle as the other records. OnEditStateChanged saves the five
 * values, GetDirtyProperties reports a StringTable string for each one that has changed since, and
 * OnReverting restores them. Export copies the live values into another instance, such as a blank
 * one created by GetValue.
 */
namespace Entities {
    using App.Records;
    using Selriro.Core;
    using ClassBook.Forms;
    using App.Pupils;
    using Localization;
    using System;
    using System.Collections.Generic;
    
    
    [EntityTable(Type=typeof(TimeBoxRow))]
    public class TimeBoxRecord : EditableBase, IIdentified, ISeriesSource<TimeBoxRecord>, IExporter, IValueProvider, IProducer<TimeBoxRecord> {
        
        private System.DateTime cldr_tb_et = System.DateTime.MinValue;
        
        private System.DateTime cldr_tb_lc = System.DateTime.MinValue;
        
        private string cldr_tb_n = string.Empty;
        
        private System.DateTime cldr_tb_st = System.DateTime.MinValue;
        
        private int id;
        
        /// <summary>
        /// Saved twins of the live fields. Before the first snapshot savedCldr_tb_n is null while
        /// the live name is "", so that pair already differs. The date twins and the live dates are
        /// both MinValue.
        /// </summary>
        private System.DateTime savedCldr_tb_et;
        
        private System.DateTime savedCldr_tb_lc;
        
        private string savedCldr_tb_n;
        
        private System.DateTime savedCldr_tb_st;
        
        private int savedId;
        
        /// <summary>
        /// Copies the four live fields and the id but not the snapshot, so the target keeps its own
        /// saved values. A null target is skipped.
        /// </summary>
        public void Export(TimeBoxRecord n, CloneOptions o = default(CloneOptions)) {
            if ((n != null)) {
                n.cldr_tb_et = this.cldr_tb_et;
                n.cldr_tb_lc = this.cldr_tb_lc;
                n.cldr_tb_n = this.cldr_tb_n;
                n.cldr_tb_st = this.cldr_tb_st;
                n.id = this.id;
            }
        }
        
        public TimeBoxRecord GetValue() {
            return new TimeBoxRecord();
        }
        
        /// <summary>
        /// A target of any other type becomes null through the as cast and is left unchanged.
        /// </summary>
        void IExporter.Export(object target, CloneOptions context) {
            this.Export(target as TimeBoxRecord, context);
        }
        
        object IValueProvider.GetValue() {
            return this.GetValue();
        }
        
        /// <summary>
        /// The setter stores any value, so an EndTime earlier than StartTime is not rejected here.
        /// </summary>
        public System.DateTime EndTime {
            get {
                return this.cldr_tb_et;
            }
            set {
                this.cldr_tb_et = value;
            }
        }
        
        public System.DateTime LastChangedTime {
            get {
                return this.cldr_tb_lc;
            }
            set {
                this.cldr_tb_lc = value;
            }
        }
        
        public string Name {
            get {
                return this.cldr_tb_n;
            }
            set {
                this.cldr_tb_n = value;
            }
        }
        
        public System.DateTime StartTime {
            get {
                return this.cldr_tb_st;
            }
            set {
                this.cldr_tb_st = value;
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
            this.savedCldr_tb_n = this.cldr_tb_n;
            this.savedCldr_tb_st = this.cldr_tb_st;
            this.savedCldr_tb_et = this.cldr_tb_et;
            this.savedCldr_tb_lc = this.cldr_tb_lc;
        }
        
        /// <summary>
        /// Returns an empty list outside editing. Otherwise entries come in the order id, name,
        /// start, end, last changed. Moving StartTime by a single tick is enough to list it,
        /// because DateTime equality compares ticks.
        /// </summary>
        protected override IList<string> GetDirtyProperties() {
            List<string> result = new List<string>();
            if ((this.IsEditing == false)) {
                return result;
            }
            if ((this.id != this.savedId)) {
                result.Add(StringTable.GetString1453());
            }
            if ((this.cldr_tb_n != this.savedCldr_tb_n)) {
                result.Add(StringTable.GetString4282());
            }
            if ((this.cldr_tb_st != this.savedCldr_tb_st)) {
                result.Add(StringTable.GetString4283());
            }
            if ((this.cldr_tb_et != this.savedCldr_tb_et)) {
                result.Add(StringTable.GetString4284());
            }
            if ((this.cldr_tb_lc != this.savedCldr_tb_lc)) {
                result.Add(StringTable.GetString4285());
            }
            return result;
        }
        
        /// <summary>
        /// Restores all five values from the snapshot, which stays as it was for any later revert.
        /// </summary>
        protected override void OnReverting() {
            this.id = this.savedId;
            this.cldr_tb_n = this.savedCldr_tb_n;
            this.cldr_tb_st = this.savedCldr_tb_st;
            this.cldr_tb_et = this.savedCldr_tb_et;
            this.cldr_tb_lc = this.savedCldr_tb_lc;
        }
    }
}
