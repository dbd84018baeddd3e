/*
 * Holds one editable record of twenty-eight values plus an id and supports the EditableBase cycle
 * of snapshot, change detection and rollback. Each live field has a saved twin. OnEditStateChanged
 * fills the twins, GetDirtyProperties returns a StringTable string for each pair that differs, and
 * OnReverting copies the twins back. Export copies the live values into another EventRecord, and
 * GetValue hands out a blank instance to receive them. The properties are plain pass-throughs, so
 * all change tracking rests on comparing against the snapshot, never on the setters.
 */
namespace Entities {
    using App.Records;
    using Selriro.Core;
    using ClassBook.Forms;
    using App.Pupils;
    using Localization;
    using System;
    using System.Collections.Generic;
    
    
    [EntityTable(Type=typeof(EventRow))]
    public class EventRecord : EditableBase, IIdentified, ISeriesSource<EventRecord>, IExporter, IValueProvider, IProducer<EventRecord> {
        
        /// <summary>
        /// Dates start at DateTime.MinValue and strings at string.Empty, while the int fields start
        /// at the default 0. A blank instance from GetValue therefore has no null strings.
        /// </summary>
        private System.DateTime cldr_e_e_d = System.DateTime.MinValue;
        
        private System.DateTime cldr_e_lc = System.DateTime.MinValue;
        
        private string cldr_e_r = string.Empty;
        
        private System.DateTime cldr_e_s_d = System.DateTime.MinValue;
        
        private System.DateTime cldr_e_s_e_d = System.DateTime.MinValue;
        
        private string cldr_e_s_wd = string.Empty;
        
        private string cldr_e_t = string.Empty;
        
        private string cldr_e_w = string.Empty;
        
        private int cldr_e_c;
        
        private int cldr_e_ca;
        
        private int cldr_e_cldr;
        
        private int cldr_e_co;
        
        private int cldr_e_lov;
        
        private int cldr_e_rt;
        
        private int cldr_e_s;
        
        private int cldr_e_s_c;
        
        private int cldr_e_s_e;
        
        private int cldr_e_s_e_t;
        
        private int cldr_e_s_f;
        
        private int cldr_e_s_f_e;
        
        private int cldr_e_sp;
        
        private int cldr_e_sti;
        
        private int cldr_e_sti2;
        
        private int cldr_e_sti3;
        
        private int cldr_e_stts;
        
        private int cldr_e_tco;
        
        private int cldr_e_typ;
        
        private int cldr_e_v;
        
        private int id;
        
        /// <summary>
        /// Saved twins of the live fields are touched only by OnEditStateChanged,
        /// GetDirtyProperties and OnReverting. Before the first snapshot the string twins are null
        /// while the live strings are "". A dirty check made while editing at that point therefore
        /// lists Reference, StartWeekday, Title and Weekday. The DateTime twins default to MinValue
        /// and the int twins to 0, which match the live defaults, so those fields are not listed.
        /// </summary>
        private int savedCldr_e_c;
        
        private int savedCldr_e_ca;
        
        private int savedCldr_e_cldr;
        
        private int savedCldr_e_co;
        
        private System.DateTime savedCldr_e_e_d;
        
        private System.DateTime savedCldr_e_lc;
        
        private int savedCldr_e_lov;
        
        private string savedCldr_e_r;
        
        private int savedCldr_e_rt;
        
        private int savedCldr_e_s;
        
        private int savedCldr_e_s_c;
        
        private System.DateTime savedCldr_e_s_d;
        
        private int savedCldr_e_s_e;
        
        private System.DateTime savedCldr_e_s_e_d;
        
        private int savedCldr_e_s_e_t;
        
        private int savedCldr_e_s_f;
        
        private int savedCldr_e_s_f_e;
        
        private string savedCldr_e_s_wd;
        
        private int savedCldr_e_sp;
        
        private int savedCldr_e_sti;
        
        private int savedCldr_e_sti2;
        
        private int savedCldr_e_sti3;
        
        private int savedCldr_e_stts;
        
        private string savedCldr_e_t;
        
        private int savedCldr_e_tco;
        
        private int savedCldr_e_typ;
        
        private int savedCldr_e_v;
        
        private string savedCldr_e_w;
        
        private int savedId;
        
        /// <summary>
        /// Like every property here, the setter stores the value as given, with no range check,
        /// change notification or dirty flag. A change is noticed only when GetDirtyProperties
        /// compares the field with its snapshot.
        /// </summary>
        public int Count {
            get {
                return this.cldr_e_c;
            }
            set {
                this.cldr_e_c = value;
            }
        }
        
        public int Cancellation {
            get {
                return this.cldr_e_ca;
            }
            set {
                this.cldr_e_ca = value;
            }
        }
        
        public int CalendarRef {
            get {
                return this.cldr_e_cldr;
            }
            set {
                this.cldr_e_cldr = value;
            }
        }
        
        public int Code {
            get {
                return this.cldr_e_co;
            }
            set {
                this.cldr_e_co = value;
            }
        }
        
        /// <summary>
        /// Nothing ties EndDate to StartDate or StartEndDate, so any ordering between these dates
        /// is left to callers.
        /// </summary>
        public System.DateTime EndDate {
            get {
                return this.cldr_e_e_d;
            }
            set {
                this.cldr_e_e_d = value;
            }
        }
        
        public System.DateTime LastChanged {
            get {
                return this.cldr_e_lc;
            }
            set {
                this.cldr_e_lc = value;
            }
        }
        
        public int LovValue {
            get {
                return this.cldr_e_lov;
            }
            set {
                this.cldr_e_lov = value;
            }
        }
        
        /// <summary>
        /// Accepts null. A null Reference then differs from a "" snapshot in GetDirtyProperties,
        /// and Export passes the null reference on as it is.
        /// </summary>
        public string Reference {
            get {
                return this.cldr_e_r;
            }
            set {
                this.cldr_e_r = value;
            }
        }
        
        public int RateType {
            get {
                return this.cldr_e_rt;
            }
            set {
                this.cldr_e_rt = value;
            }
        }
        
        public int Start {
            get {
                return this.cldr_e_s;
            }
            set {
                this.cldr_e_s = value;
            }
        }
        
        public int StartCode {
            get {
                return this.cldr_e_s_c;
            }
            set {
                this.cldr_e_s_c = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.cldr_e_s_d;
            }
            set {
                this.cldr_e_s_d = value;
            }
        }
        
        public int StartEnd {
            get {
                return this.cldr_e_s_e;
            }
            set {
                this.cldr_e_s_e = value;
            }
        }
        
        public System.DateTime StartEndDate {
            get {
                return this.cldr_e_s_e_d;
            }
            set {
                this.cldr_e_s_e_d = value;
            }
        }
        
        public int StartEndType {
            get {
                return this.cldr_e_s_e_t;
            }
            set {
                this.cldr_e_s_e_t = value;
            }
        }
        
        public int StartFlag {
            get {
                return this.cldr_e_s_f;
            }
            set {
                this.cldr_e_s_f = value;
            }
        }
        
        public int StartFlagEnd {
            get {
                return this.cldr_e_s_f_e;
            }
            set {
                this.cldr_e_s_f_e = value;
            }
        }
        
        /// <summary>
        /// StartWeekday is a free string, as is Weekday. Nothing here checks either against
        /// StartDate or against any set of day names.
        /// </summary>
        public string StartWeekday {
            get {
                return this.cldr_e_s_wd;
            }
            set {
                this.cldr_e_s_wd = value;
            }
        }
        
        public int Span {
            get {
                return this.cldr_e_sp;
            }
            set {
                this.cldr_e_sp = value;
            }
        }
        
        /// <summary>
        /// The three start time index fields are independent ints, and no rule here relates them or
        /// limits their range.
        /// </summary>
        public int StartTimeIndex {
            get {
                return this.cldr_e_sti;
            }
            set {
                this.cldr_e_sti = value;
            }
        }
        
        public int SecondaryStartTimeIndex {
            get {
                return this.cldr_e_sti2;
            }
            set {
                this.cldr_e_sti2 = value;
            }
        }
        
        public int TertiaryStartTimeIndex {
            get {
                return this.cldr_e_sti3;
            }
            set {
                this.cldr_e_sti3 = value;
            }
        }
        
        public int StartStatus {
            get {
                return this.cldr_e_stts;
            }
            set {
                this.cldr_e_stts = value;
            }
        }
        
        public string Title {
            get {
                return this.cldr_e_t;
            }
            set {
                this.cldr_e_t = value;
            }
        }
        
        public int TypeCode {
            get {
                return this.cldr_e_tco;
            }
            set {
                this.cldr_e_tco = value;
            }
        }
        
        /// <summary>
        /// EventType, TypeCode and StartEndType are separate ints, and nothing in this class
        /// relates them to each other.
        /// </summary>
        public int EventType {
            get {
                return this.cldr_e_typ;
            }
            set {
                this.cldr_e_typ = value;
            }
        }
        
        public int Value {
            get {
                return this.cldr_e_v;
            }
            set {
                this.cldr_e_v = value;
            }
        }
        
        public string Weekday {
            get {
                return this.cldr_e_w;
            }
            set {
                this.cldr_e_w = value;
            }
        }
        
        /// <summary>
        /// A target that is not an EventRecord becomes null through the as cast, and Export then
        /// leaves it untouched without an error.
        /// </summary>
        void IExporter.Export(object target, CloneOptions context) {
            this.Export(target as EventRecord, context);
        }
        
        /// <summary>
        /// Copies all twenty-eight live fields and the id, but none of the saved twins, so the
        /// target keeps its own snapshot. If the target is editing, its GetDirtyProperties will
        /// list every copied value that differs from that older snapshot.
        /// </summary>
        public void Export(EventRecord n, CloneOptions o = default(CloneOptions)) {
            if ((n != null)) {
                n.cldr_e_c = this.cldr_e_c;
                n.cldr_e_ca = this.cldr_e_ca;
                n.cldr_e_cldr = this.cldr_e_cldr;
                n.cldr_e_co = this.cldr_e_co;
                n.cldr_e_e_d = this.cldr_e_e_d;
                n.cldr_e_lc = this.cldr_e_lc;
                n.cldr_e_lov = this.cldr_e_lov;
                n.cldr_e_r = this.cldr_e_r;
                n.cldr_e_rt = this.cldr_e_rt;
                n.cldr_e_s = this.cldr_e_s;
                n.cldr_e_s_c = this.cldr_e_s_c;
                n.cldr_e_s_d = this.cldr_e_s_d;
                n.cldr_e_s_e = this.cldr_e_s_e;
                n.cldr_e_s_e_d = this.cldr_e_s_e_d;
                n.cldr_e_s_e_t = this.cldr_e_s_e_t;
                n.cldr_e_s_f = this.cldr_e_s_f;
                n.cldr_e_s_f_e = this.cldr_e_s_f_e;
                n.cldr_e_s_wd = this.cldr_e_s_wd;
                n.cldr_e_sp = this.cldr_e_sp;
                n.cldr_e_sti = this.cldr_e_sti;
                n.cldr_e_sti2 = this.cldr_e_sti2;
                n.cldr_e_sti3 = this.cldr_e_sti3;
                n.cldr_e_stts = this.cldr_e_stts;
                n.cldr_e_t = this.cldr_e_t;
                n.cldr_e_tco = this.cldr_e_tco;
                n.cldr_e_typ = this.cldr_e_typ;
                n.cldr_e_v = this.cldr_e_v;
                n.cldr_e_w = this.cldr_e_w;
                n.id = this.id;
            }
        }
        
        /// <summary>
        /// Explicit interface member that returns the same kind of blank instance as the public
        /// GetValue, typed as object.
        /// </summary>
        object IValueProvider.GetValue() {
            return this.GetValue();
        }
        
        /// <summary>
        /// Returns a new record holding the field defaults, not a copy of this one. To duplicate a
        /// record, pass the result to Export.
        /// </summary>
        public EventRecord GetValue() {
            return new EventRecord();
        }
        
        public int Id {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        /// <summary>
        /// Fields are snapshotted in an order different from their declarations and from Export.
        /// GetDirtyProperties and OnReverting use this same order. A field is tracked only if it is
        /// added to the fields, to a saved twin, to a property, to Export and to all three of these
        /// methods.
        /// </summary>
        protected override void OnEditStateChanged() {
            this.savedId = this.id;
            this.savedCldr_e_cldr = this.cldr_e_cldr;
            this.savedCldr_e_s = this.cldr_e_s;
            this.savedCldr_e_lc = this.cldr_e_lc;
            this.savedCldr_e_r = this.cldr_e_r;
            this.savedCldr_e_stts = this.cldr_e_stts;
            this.savedCldr_e_c = this.cldr_e_c;
            this.savedCldr_e_t = this.cldr_e_t;
            this.savedCldr_e_s_d = this.cldr_e_s_d;
            this.savedCldr_e_e_d = this.cldr_e_e_d;
            this.savedCldr_e_s_e = this.cldr_e_s_e;
            this.savedCldr_e_s_f = this.cldr_e_s_f;
            this.savedCldr_e_s_f_e = this.cldr_e_s_f_e;
            this.savedCldr_e_s_e_d = this.cldr_e_s_e_d;
            this.savedCldr_e_s_c = this.cldr_e_s_c;
            this.savedCldr_e_s_wd = this.cldr_e_s_wd;
            this.savedCldr_e_typ = this.cldr_e_typ;
            this.savedCldr_e_rt = this.cldr_e_rt;
            this.savedCldr_e_co = this.cldr_e_co;
            this.savedCldr_e_w = this.cldr_e_w;
            this.savedCldr_e_sp = this.cldr_e_sp;
            this.savedCldr_e_s_e_t = this.cldr_e_s_e_t;
            this.savedCldr_e_v = this.cldr_e_v;
            this.savedCldr_e_lov = this.cldr_e_lov;
            this.savedCldr_e_tco = this.cldr_e_tco;
            this.savedCldr_e_ca = this.cldr_e_ca;
            this.savedCldr_e_sti = this.cldr_e_sti;
            this.savedCldr_e_sti2 = this.cldr_e_sti2;
            this.savedCldr_e_sti3 = this.cldr_e_sti3;
        }
        
        /// <summary>
        /// Returns an empty list when IsEditing is false. Otherwise there is one StringTable entry
        /// per differing field, in snapshot order starting with the id. For example, changing only
        /// Title and EndDate yields two entries with Title's first. Strings compare by value and
        /// DateTimes by ticks, so a change of DateTimeKind alone is not reported.
        /// </summary>
        protected override IList<string> GetDirtyProperties() {
            List<string> result = new List<string>();
            if ((this.IsEditing == false)) {
                return result;
            }
            // The id check uses the same StringTable entry as the other record types, so an id
            // change gets the same name whatever the record.
            if ((this.id != this.savedId)) {
                result.Add(StringTable.GetString1453());
            }
            if ((this.cldr_e_cldr != this.savedCldr_e_cldr)) {
                result.Add(StringTable.GetString4254());
            }
            if ((this.cldr_e_s != this.savedCldr_e_s)) {
                result.Add(StringTable.GetString4255());
            }
            if ((this.cldr_e_lc != this.savedCldr_e_lc)) {
                result.Add(StringTable.GetString4256());
            }
            if ((this.cldr_e_r != this.savedCldr_e_r)) {
                result.Add(StringTable.GetString4257());
            }
            if ((this.cldr_e_stts != this.savedCldr_e_stts)) {
                result.Add(StringTable.GetString4258());
            }
            if ((this.cldr_e_c != this.savedCldr_e_c)) {
                result.Add(StringTable.GetString4259());
            }
            if ((this.cldr_e_t != this.savedCldr_e_t)) {
                result.Add(StringTable.GetString4260());
            }
            if ((this.cldr_e_s_d != this.savedCldr_e_s_d)) {
                result.Add(StringTable.GetString4261());
            }
            if ((this.cldr_e_e_d != this.savedCldr_e_e_d)) {
                result.Add(StringTable.GetString4262());
            }
            if ((this.cldr_e_s_e != this.savedCldr_e_s_e)) {
                result.Add(StringTable.GetString4263());
            }
            if ((this.cldr_e_s_f != this.savedCldr_e_s_f)) {
                result.Add(StringTable.GetString4264());
            }
            if ((this.cldr_e_s_f_e != this.savedCldr_e_s_f_e)) {
                result.Add(StringTable.GetString4265());
            }
            if ((this.cldr_e_s_e_d != this.savedCldr_e_s_e_d)) {
                result.Add(StringTable.GetString4266());
            }
            if ((this.cldr_e_s_c != this.savedCldr_e_s_c)) {
                result.Add(StringTable.GetString4267());
            }
            if ((this.cldr_e_s_wd != this.savedCldr_e_s_wd)) {
                result.Add(StringTable.GetString4268());
            }
            if ((this.cldr_e_typ != this.savedCldr_e_typ)) {
                result.Add(StringTable.GetString4269());
            }
            if ((this.cldr_e_rt != this.savedCldr_e_rt)) {
                result.Add(StringTable.GetString4270());
            }
            if ((this.cldr_e_co != this.savedCldr_e_co)) {
                result.Add(StringTable.GetString4271());
            }
            if ((this.cldr_e_w != this.savedCldr_e_w)) {
                result.Add(StringTable.GetString4272());
            }
            if ((this.cldr_e_sp != this.savedCldr_e_sp)) {
                result.Add(StringTable.GetString4273());
            }
            if ((this.cldr_e_s_e_t != this.savedCldr_e_s_e_t)) {
                result.Add(StringTable.GetString4274());
            }
            if ((this.cldr_e_v != this.savedCldr_e_v)) {
                result.Add(StringTable.GetString4275());
            }
            if ((this.cldr_e_lov != this.savedCldr_e_lov)) {
                result.Add(StringTable.GetString4276());
            }
            if ((this.cldr_e_tco != this.savedCldr_e_tco)) {
                result.Add(StringTable.GetString4277());
            }
            if ((this.cldr_e_ca != this.savedCldr_e_ca)) {
                result.Add(StringTable.GetString4278());
            }
            if ((this.cldr_e_sti != this.savedCldr_e_sti)) {
                result.Add(StringTable.GetString4279());
            }
            if ((this.cldr_e_sti2 != this.savedCldr_e_sti2)) {
                result.Add(StringTable.GetString4280());
            }
            if ((this.cldr_e_sti3 != this.savedCldr_e_sti3)) {
                result.Add(StringTable.GetString4281());
            }
            return result;
        }
        
        /// <summary>
        /// Rolls every field and the id back to the last snapshot and keeps the snapshot. With no
        /// snapshot taken yet, the strings become null and the ints and dates go to 0 and MinValue.
        /// </summary>
        protected override void OnReverting() {
            this.id = this.savedId;
            this.cldr_e_cldr = this.savedCldr_e_cldr;
            this.cldr_e_s = this.savedCldr_e_s;
            this.cldr_e_lc = this.savedCldr_e_lc;
            this.cldr_e_r = this.savedCldr_e_r;
            this.cldr_e_stts = this.savedCldr_e_stts;
            this.cldr_e_c = this.savedCldr_e_c;
            this.cldr_e_t = this.savedCldr_e_t;
            this.cldr_e_s_d = this.savedCldr_e_s_d;
            this.cldr_e_e_d = this.savedCldr_e_e_d;
            this.cldr_e_s_e = this.savedCldr_e_s_e;
            this.cldr_e_s_f = this.savedCldr_e_s_f;
            this.cldr_e_s_f_e = this.savedCldr_e_s_f_e;
            this.cldr_e_s_e_d = this.savedCldr_e_s_e_d;
            this.cldr_e_s_c = this.savedCldr_e_s_c;
            this.cldr_e_s_wd = this.savedCldr_e_s_wd;
            this.cldr_e_typ = this.savedCldr_e_typ;
            this.cldr_e_rt = this.savedCldr_e_rt;
            this.cldr_e_co = this.savedCldr_e_co;
            this.cldr_e_w = this.savedCldr_e_w;
            this.cldr_e_sp = this.savedCldr_e_sp;
            this.cldr_e_s_e_t = this.savedCldr_e_s_e_t;
            this.cldr_e_v = this.savedCldr_e_v;
            this.cldr_e_lov = this.savedCldr_e_lov;
            this.cldr_e_tco = this.savedCldr_e_tco;
            this.cldr_e_ca = this.savedCldr_e_ca;
            this.cldr_e_sti = this.savedCldr_e_sti;
            this.cldr_e_sti2 = this.savedCldr_e_sti2;
            this.cldr_e_sti3 = this.savedCldr_e_sti3;
        }
    }
}
