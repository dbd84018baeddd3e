/*
 * Three editable record types for a pupil, a pupil reminder and a pupil extra-info row share one
 * pattern built on EditableBase. Each typed Export copies the backing fields onto another instance
 * of the same class, and GetValue returns a fresh empty instance; both are also reachable through
 * the untyped IExporter and IValueProvider interfaces. OnEditStateChanged snapshots the live
 * fields into matching saved* fields. GetDirtyProperties compares the live fields against that
 * snapshot and lists the names that differ, and OnReverting writes the snapshot back. Pupil's
 * setters also skip equal values and raise a property-change notice keyed by a StringTable name,
 * while the other two classes assign directly.
 */
namespace Entities
{
    using System;
    using System.Collections.Generic;

    using App.PupilMarks;
    using App.Pupils;
    using App.Records;
    using ClassBook.Forms;
    using Localization;
    using Selriro.Core;

    /// <summary>
    /// The attribute links Pupil to PupilMapping. Most fields are set up near the end of the class:
    /// -1 for numeric ids, codes and colours, string.Empty for text, and a shared marker date for
    /// birthday.
    /// </summary>
    [EntityTable(Type = typeof(PupilMapping))]
    public class Pupil : EditableBase, IIdentified, ISeriesSource<Pupil>, IExporter, IValueProvider, IProducer<Pupil> {

        /// <summary>
        /// Writes the backing fields straight onto target, including the _p_* fields, which have no
        /// property here and are not in the snapshot. A null target does nothing. Because the
        /// fields are written directly, target raises no change notices and its saved* snapshot is
        /// left alone. If target is being edited, the copied values will then show up in its
        /// GetDirtyProperties. m_PictureCache and the saved* fields are not copied.
        /// </summary>
        public void Export(Pupil target, CloneOptions context = default) {
            if (target != null) {
                target._languageSeriesId = _languageSeriesId;
                target._p_cstmid = _p_cstmid;
                target._p_cstmn = _p_cstmn;
                target._p_d = _p_d;
                target._p_dt = _p_dt;
                target._p_e = _p_e;
                target._p_f = _p_f;
                target._p_lci = _p_lci;
                target._p_rsb = _p_rsb;
                target._p_syr = _p_syr;
                target._p_tco = _p_tco;
                target._pupil_role = _pupil_role;
                target.activeNoteScheme = activeNoteScheme;
                target.backColor = backColor;
                target.baseClassName = baseClassName;
                target.birthday = birthday;
                target.classId = classId;
                target.classListMarker = classListMarker;
                target.confession = confession;
                target.confessionId = confessionId;
                target.contactId1 = contactId1;
                target.contactId2 = contactId2;
                target.contactId3 = contactId3;
                target.customId = customId;
                target.customTextId = customTextId;
                target.databaseResult = databaseResult;
                target.encryptionMode = encryptionMode;
                target.firstName = firstName;
                target.gender = gender;
                target.id = id;
                target.image = image;
                target.language = language;
                target.lastChanged = lastChanged;
                target.lastName = lastName;
                target.note = note;
                target.noteSchemeToReplace = noteSchemeToReplace;
                target.p_bco = p_bco;
                target.p_h = p_h;
                target.p_ht = p_ht;
                target.p_nv = p_nv;
                target.p_w = p_w;
                target.pupilRole = pupilRole;
                target.reminder = reminder;
                target.sortindex = sortindex;
                target.status = status;
                target.textColor = textColor;
                target.training = training;
                target.value = value;
                target.visibility = visibility;
            }
        }
        /// <summary>
        /// Factory for IProducer&lt;Pupil&gt;. It returns a brand-new Pupil with the default field
        /// values, not a copy of this one. To clone, call GetValue and then Export onto the result.
        /// </summary>
        public Pupil GetValue() {
            return new Pupil();
        }
        /// <summary>
        /// The as-cast yields null for any object that is not a Pupil, and the typed Export then
        /// does nothing. A mismatched target is therefore ignored silently instead of throwing.
        /// </summary>
        void IExporter.Export(object target, CloneOptions context) {
            this.Export(target as Pupil, context);
        }
        /// <summary>
        /// Untyped form of GetValue, so a caller that holds only IValueProvider also gets a new
        /// empty Pupil.
        /// </summary>
        object IValueProvider.GetValue() {
            return this.GetValue();
        }
        /// <summary>
        /// Every notifying setter in Pupil follows this shape. An equal value returns early, so
        /// OnPropertyChanged fires only on a real change. The field is updated before the notice,
        /// so handlers read the new value.
        /// </summary>
        public int ActiveNoteScheme {
            get {
                return activeNoteScheme;
            }
            set {
                if ((activeNoteScheme == value)) {
                    return;
                }
                activeNoteScheme = value;
                this.OnPropertyChanged(StringTable.Pupil_ActiveNoteScheme());
            }
        }
        /// <summary>
        /// backColor starts at -1. BackColor is separate from BackColorCode further down, which is
        /// backed by p_bco.
        /// </summary>
        public int BackColor {
            get {
                return backColor;
            }
            set {
                if ((backColor == value)) {
                    return;
                }
                backColor = value;
                this.OnPropertyChanged(StringTable.Tabview_BackColor());
            }
        }
        /// <summary>
        /// Strings are compared with the string == operator, which compares content. Going from the
        /// initial string.Empty to null still counts as a change and raises a notice.
        /// </summary>
        public string BaseClassName {
            get {
                return baseClassName;
            }
            set {
                if ((baseClassName == value)) {
                    return;
                }
                baseClassName = value;
                this.OnPropertyChanged(StringTable.Data_BaseClassName());
            }
        }
        /// <summary>
        /// Nullable view over the same birthday field that Birthday uses; the getter converts
        /// through CommonExtensions.ToNullableDate.
        /// </summary>
        public DateTime? NullableBirthday {
            get {
                return CommonExtensions.ToNullableDate(birthday);
            }
            set {
                DateTime _value1 = birthday;
                DateTime? _value2 = value;
                // Comparing a DateTime with a DateTime? uses the lifted operator. A null value
                // never equals the stored date, so assigning null always passes this guard and
                // stores whatever ToDateOrDefault returns for null.
                if ((_value1 == _value2)) {
                    return;
                }
                birthday = CommonExtensions.ToDateOrDefault(value);
                // This setter raises only the Data_Birthday notice, whereas Birthday raises two
                // notices and includes Age.
                this.OnPropertyChanged(StringTable.Data_Birthday());
            }
        }
        public DateTime Birthday {
            get {
                return birthday;
            }
            set {
                if ((birthday == value)) {
                    return;
                }
                birthday = value;
                // Two notices are raised because Age is computed from birthday and has no setter
                // of its own. Without the second notice, bound views would keep showing the old
                // age.
                this.OnPropertyChanged(StringTable.GetString1003());
                this.OnPropertyChanged(StringTable.Pupil_Age());
            }
        }
        /// <summary>
        /// classId starts at -1 like the other id fields, so -1 is the value for an unassigned
        /// class.
        /// </summary>
        public int ClassId {
            get {
                return classId;
            }
            set {
                if ((classId == value)) {
                    return;
                }
                classId = value;
                this.OnPropertyChanged(StringTable.Privileges_ClassId());
            }
        }
        public string ClassListMarker {
            get {
                return classListMarker;
            }
            set {
                if ((classListMarker == value)) {
                    return;
                }
                classListMarker = value;
                this.OnPropertyChanged(StringTable.Classlist_ColumnItem());
            }
        }
        public string Confession {
            get {
                return confession;
            }
            set {
                if ((confession == value)) {
                    return;
                }
                confession = value;
                this.OnPropertyChanged(StringTable.Pupil_Confession());
            }
        }
        public int ConfessionId {
            get {
                return confessionId;
            }
            set {
                if ((confessionId == value)) {
                    return;
                }
                confessionId = value;
                this.OnPropertyChanged(StringTable.Pupil_ConfessionId());
            }
        }
        /// <summary>
        /// The three contact ids are independent fields, each starting at -1 and each with its own
        /// notice name.
        /// </summary>
        public int ContactId1 {
            get {
                return contactId1;
            }
            set {
                if ((contactId1 == value)) {
                    return;
                }
                contactId1 = value;
                this.OnPropertyChanged(StringTable.Pupil_ContactId1());
            }
        }
        public int ContactId2 {
            get {
                return contactId2;
            }
            set {
                if ((contactId2 == value)) {
                    return;
                }
                contactId2 = value;
                this.OnPropertyChanged(StringTable.Pupil_ContactId2());
            }
        }
        public int ContactId3 {
            get {
                return contactId3;
            }
            set {
                if ((contactId3 == value)) {
                    return;
                }
                contactId3 = value;
                this.OnPropertyChanged(StringTable.Pupil_ContactId3());
            }
        }
        public int CustomId {
            get {
                return customId;
            }
            set {
                if ((customId == value)) {
                    return;
                }
                customId = value;
                this.OnPropertyChanged(StringTable.Pupil_CustomId());
            }
        }
        public string CustomTextId {
            get {
                return customTextId;
            }
            set {
                if ((customTextId == value)) {
                    return;
                }
                customTextId = value;
                this.OnPropertyChanged(StringTable.Data_CustomTextId());
            }
        }
        /// <summary>
        /// Change check and notice follow the same pattern as the int properties; encryptionMode
        /// gets no initializer, so it starts at the default of EncryptionKind.
        /// </summary>
        public EncryptionKind EncryptionMode {
            get {
                return encryptionMode;
            }
            set {
                if ((encryptionMode == value)) {
                    return;
                }
                encryptionMode = value;
                this.OnPropertyChanged(StringTable.Pupil_EncryptionMode());
            }
        }
        /// <summary>
        /// Read-only and recomputed on every read from Birthday and the local DateTime.Today. It
        /// returns 0 while birthday still equals defaultMinDate, the field's initial value. Any
        /// other birth date later than today gives a negative result.
        /// </summary>
        public int Age {

            get {

                int _age = 0;

                if ((Birthday != defaultMinDate)) {
                    DateTime _today = DateTime.Today;
                    // Starts from the difference in calendar years, which is one too high when
                    // this year's birthday has not yet arrived.
                    _age = ((_today.Year - Birthday.Year));

                    // today.AddYears(-_age) is the latest birth date that still gives _age full
                    // years; a later birth date means one year fewer. Example: born in month 9 of
                    // year Y, today in month 3 of year Y+10. The years differ by 10, but the birth
                    // date is after today minus 10 years, so Age is 9. A birthday falling on
                    // today's day and month counts as reached. A pupil born on the leap day counts
                    // one year older only from the next day in non-leap years.
                    if ((Birthday.Date > _today.AddYears(-_age))) {
                        _age--;
                    }
                }

                return _age;
            }
        }
        public string Initials {
            get {

                // Each part is the first character of the name, or the GetString34 text when
                // DataCommands.IsNullOrEmpty reports the name as empty. Example: first name "Xy"
                // and last name "Wz" give "XW". Only the first UTF-16 unit is taken, so a leading
                // space is kept as it is.
                string _sFirstNameInitial =
                    DataCommands.IsNullOrEmpty(firstName)
                        ? StringTable.GetString34()
                        : firstName.Substring(0, 1);

                string _sLastNameInitial =
                    DataCommands.IsNullOrEmpty(lastName)
                        ? StringTable.GetString34()
                        : lastName.Substring(0, 1);

                return _sFirstNameInitial + _sLastNameInitial;
            }
        }
        public string FirstName {
            get {
                return firstName;
            }
            set {
                if ((firstName == value)) {
                    return;
                }
                firstName = value;
                this.OnPropertyChanged(StringTable.CachedString619());
            }
        }
        public int Gender {
            get {
                return gender;
            }
            set {
                if ((gender == value)) {
                    return;
                }
                gender = value;
                this.OnPropertyChanged(StringTable.Pupil_Gender());
            }
        }
        public string Image {
            get {
                return image;
            }
            set {
                if ((image == value)) {
                    return;
                }
                image = value;
                this.OnPropertyChanged(StringTable.CachedString539());
            }
        }
        public string Language {
            get {
                return language;
            }
            set {
                if ((language == value)) {
                    return;
                }
                language = value;
                this.OnPropertyChanged(StringTable.Pupil_Language());
            }
        }
        /// <summary>
        /// Backed by _languageSeriesId, which starts at -1. Export copies it, and it is part of the
        /// snapshot and the revert.
        /// </summary>
        public int LanguageSeriesId {
            get {
                return _languageSeriesId;
            }
            set {
                if ((_languageSeriesId == value)) {
                    return;
                }
                _languageSeriesId = value;
                this.OnPropertyChanged(StringTable.Pupil_LanguageSeriesId());
            }
        }
        public DateTime LastChanged {
            get {
                return lastChanged;
            }
            set {
                if ((lastChanged == value)) {
                    return;
                }
                lastChanged = value;
                this.OnPropertyChanged(StringTable.Data_LastChanged());
            }
        }
        public string LastName {
            get {
                return lastName;
            }
            set {
                if ((lastName == value)) {
                    return;
                }
                lastName = value;
                this.OnPropertyChanged(StringTable.CachedString621());
            }
        }
        public string Note {
            get {
                return note;
            }
            set {
                if ((note == value)) {
                    return;
                }
                note = value;
                this.OnPropertyChanged(StringTable.Tabview_Note());
            }
        }
        public int NoteSchemeToReplace {
            get {
                return noteSchemeToReplace;
            }
            set {
                if ((noteSchemeToReplace == value)) {
                    return;
                }
                noteSchemeToReplace = value;
                this.OnPropertyChanged(StringTable.Pupil_NoteSchemeToReplace());
            }
        }
        /// <summary>
        /// BackColorCode exposes p_bco with its own notice and is separate from BackColor. Both are
        /// exported, snapshotted, compared and reverted independently.
        /// </summary>
        public int BackColorCode {
            get {
                return p_bco;
            }
            set {
                if ((p_bco == value)) {
                    return;
                }
                p_bco = value;
                this.OnPropertyChanged(StringTable.GetString985());
            }
        }
        /// <summary>
        /// The four photo properties assign without an equality check and raise no change notice.
        /// Their fields are still snapshotted, listed by GetDirtyProperties and restored by
        /// OnReverting, so changes to them are visible only through the dirty list.
        /// </summary>
        public float PhotoHeight {
            get {
                return p_h;
            }
            set {
                p_h = value;
            }
        }
        public string PhotoHeightText {
            get {
                return p_ht;
            }
            set {
                p_ht = value;
            }
        }
        public string PhotoNoteValue {
            get {
                return p_nv;
            }
            set {
                p_nv = value;
            }
        }
        public float PhotoWidth {
            get {
                return p_w;
            }
            set {
                p_w = value;
            }
        }
        /// <summary>
        /// PupilRole is backed by pupilRole. The similarly named _pupil_role field is a different
        /// field that only Export copies.
        /// </summary>
        public int PupilRole {
            get {
                return pupilRole;
            }
            set {
                if ((pupilRole == value)) {
                    return;
                }
                pupilRole = value;
                this.OnPropertyChanged(StringTable.Pupil_PupilRole());
            }
        }
        public string Reminder {
            get {
                return reminder;
            }
            set {
                if ((reminder == value)) {
                    return;
                }
                reminder = value;
                this.OnPropertyChanged(StringTable.GetString1005());
            }
        }
        public int Sortindex {
            get {
                return sortindex;
            }
            set {
                if ((sortindex == value)) {
                    return;
                }
                sortindex = value;
                this.OnPropertyChanged(StringTable.Data_Sortindex());
            }
        }
        public int Status {
            get {
                return status;
            }
            set {
                if ((status == value)) {
                    return;
                }
                status = value;
                this.OnPropertyChanged(StringTable.GetString876());
            }
        }
        public int TextColor {
            get {
                return textColor;
            }
            set {
                if ((textColor == value)) {
                    return;
                }
                textColor = value;
                this.OnPropertyChanged(StringTable.Tabview_TextColor());
            }
        }
        public string Training {
            get {
                return training;
            }
            set {
                if ((training == value)) {
                    return;
                }
                training = value;
                this.OnPropertyChanged(StringTable.Pupil_Training());
            }
        }
        /// <summary>
        /// The getter has no implicit parameter, so value here is the field. In the setter, value
        /// is the incoming argument, which is why the field must be written as this.value.
        /// </summary>
        public float Value {
            get {
                return value;
            }
            set {
                // Float equality means an assigned NaN never matches, so it is always stored again
                // and always notifies. 0f and -0f compare equal, so switching between them raises
                // nothing.
                if (this.value == value) {
                    return;
                }
                this.value = value;
                this.OnPropertyChanged(StringTable.GetString159());
            }
        }
        public PupilVisibility Visibility {
            get {
                return visibility;
            }
            set {
                if ((visibility == value)) {
                    return;
                }
                visibility = value;
                this.OnPropertyChanged(StringTable.Pupil_Visibility());
            }
        }
        /// <summary>
        /// Id is writable and notifies like the other properties. It is also in the snapshot, so
        /// changing it during an edit makes it dirty and OnReverting undoes it.
        /// </summary>
        public int Id {
            get {
                return id;
            }
            set {
                if ((id == value)) {
                    return;
                }
                id = value;
                this.OnPropertyChanged(StringTable.Pupil_Id());
            }
        }
        /// <summary>
        /// Fills the saved* baseline that GetDirtyProperties and OnReverting read. It covers every
        /// field that has a property, plus databaseResult. It does not cover _pupil_role or the
        /// _p_* fields that Export copies. When adding a tracked field, add it here, in
        /// GetDirtyProperties and in OnReverting; otherwise it will never be reported as dirty, or
        /// will never revert.
        /// </summary>
        protected override void OnEditStateChanged() {
            saved_languageSeriesId = _languageSeriesId;
            savedActiveNoteScheme = activeNoteScheme;
            savedBackColor = backColor;
            savedBaseClassName = baseClassName;
            savedBirthday = birthday;
            savedClassId = classId;
            savedClassListMarker = classListMarker;
            savedConfession = confession;
            savedConfessionId = confessionId;
            savedContactId1 = contactId1;
            savedContactId2 = contactId2;
            savedContactId3 = contactId3;
            savedDatabaseResult = databaseResult;
            savedCustomId = customId;
            savedCustomTextId = customTextId;
            savedEncryptionMode = encryptionMode;
            savedFirstName = firstName;
            savedGender = gender;
            savedId = id;
            savedImage = image;
            savedLanguage = language;
            savedLastChanged = lastChanged;
            savedLastName = lastName;
            savedNote = note;
            savedNoteSchemeToReplace = noteSchemeToReplace;
            savedP_bco = p_bco;
            savedPupilRole = pupilRole;
            savedReminder = reminder;
            savedSortindex = sortindex;
            savedStatus = status;
            savedTextColor = textColor;
            savedTraining = training;
            savedValue = value;
            savedVisibility = visibility;
            savedP_w = p_w;
            savedP_h = p_h;
            savedP_ht = p_ht;
            savedP_nv = p_nv;
        }
        /// <summary>
        /// Returns the StringTable names of the fields that differ from the snapshot, in the fixed
        /// order of the checks below, not sorted. A new list is built on every call, so callers may
        /// keep or change it.
        /// </summary>
        protected override IList<string> GetDirtyProperties() {

            List<string> _changes = new List<string>();

            // Outside editing the result is an empty list. This also keeps the saved* fields,
            // which have no initializers and hold 0 or null before the first snapshot, from being
            // compared.
            if (!IsEditing) {
                return _changes;
            }

            if (_languageSeriesId != saved_languageSeriesId)
            {
                _changes.Add(StringTable.Data_LanguageSeriesId());
            }
            if (activeNoteScheme != savedActiveNoteScheme)
            {
                _changes.Add(StringTable.Pupil_ActiveNoteScheme());
            }
            if (backColor != savedBackColor)
            {
                _changes.Add(StringTable.Tabview_BackColor());
            }
            if (baseClassName != savedBaseClassName)
            {
                _changes.Add(StringTable.Data_BaseClassName());
            }
            if (birthday != savedBirthday)
            {
                _changes.Add(StringTable.GetString1003());
            }
            if (classId != savedClassId)
            {
                _changes.Add(StringTable.Privileges_ClassId());
            }
            if (classListMarker != savedClassListMarker)
            {
                _changes.Add(StringTable.Classlist_ColumnItem());
            }
            if (confession != savedConfession)
            {
                _changes.Add(StringTable.Pupil_Confession());
            }
            if (confessionId != savedConfessionId)
            {
                _changes.Add(StringTable.Pupil_ConfessionId());
            }
            if (contactId1 != savedContactId1)
            {
                _changes.Add(StringTable.Pupil_ContactId1());
            }
            if (contactId2 != savedContactId2)
            {
                _changes.Add(StringTable.Pupil_ContactId2());
            }
            if (contactId3 != savedContactId3)
            {
                _changes.Add(StringTable.Pupil_ContactId3());
            }
            // databaseResult has no public property, yet it is compared here. A value brought in
            // through Export therefore still shows up as dirty.
            if (databaseResult != savedDatabaseResult)
            {
                _changes.Add(StringTable.Data_DatabaseResult());
            }
            if (customId != savedCustomId)
            {
                _changes.Add(StringTable.Pupil_CustomId());
            }
            if (customTextId != savedCustomTextId)
            {
                _changes.Add(StringTable.Data_CustomTextId());
            }
            if (encryptionMode != savedEncryptionMode)
            {
                _changes.Add(StringTable.Pupil_EncryptionMode());
            }
            if (firstName != savedFirstName)
            {
                _changes.Add(StringTable.CachedString619());
            }
            if (gender != savedGender)
            {
                _changes.Add(StringTable.Pupil_Gender());
            }
            if (id != savedId)
            {
                _changes.Add(StringTable.Pupil_Id());
            }
            if (image != savedImage)
            {
                _changes.Add(StringTable.CachedString539());
            }
            if (language != savedLanguage)
            {
                _changes.Add(StringTable.Pupil_Language());
            }
            if (lastChanged != savedLastChanged)
            {
                _changes.Add(StringTable.Data_LastChanged());
            }
            if (lastName != savedLastName)
            {
                _changes.Add(StringTable.CachedString621());
            }
            if (note != savedNote)
            {
                _changes.Add(StringTable.Tabview_Note());
            }
            if (noteSchemeToReplace != savedNoteSchemeToReplace)
            {
                _changes.Add(StringTable.Pupil_NoteSchemeToReplace());
            }
            if (p_bco != savedP_bco)
            {
                _changes.Add(StringTable.GetString985());
            }
            if (pupilRole != savedPupilRole)
            {
                _changes.Add(StringTable.Pupil_PupilRole());
            }
            if (reminder != savedReminder)
            {
                _changes.Add(StringTable.GetString1005());
            }
            if (sortindex != savedSortindex)
            {
                _changes.Add(StringTable.Data_Sortindex());
            }
            if (status != savedStatus)
            {
                _changes.Add(StringTable.GetString876());
            }
            if (textColor != savedTextColor)
            {
                _changes.Add(StringTable.Tabview_TextColor());
            }
            if (training != savedTraining)
            {
                _changes.Add(StringTable.Pupil_Training());
            }
            if (value != savedValue)
            {
                _changes.Add(StringTable.GetString159());
            }
            if (visibility != savedVisibility)
            {
                _changes.Add(StringTable.Pupil_Visibility());
            }
            // The photo fields are checked last and use their own Pupil_P_* names, even though
            // their properties raise no notices at all.
            if (p_w != savedP_w)
            {
                _changes.Add(StringTable.Pupil_P_w());
            }
            if (p_h != savedP_h)
            {
                _changes.Add(StringTable.Pupil_P_h());
            }
            if (p_ht != savedP_ht)
            {
                _changes.Add(StringTable.Pupil_P_ht());
            }
            if (p_nv != savedP_nv)
            {
                _changes.Add(StringTable.Pupil_P_nv());
            }

            return _changes;
        }
        /// <summary>
        /// Copies the snapshot straight back into the fields, restoring the state captured by the
        /// last OnEditStateChanged. Property setters are bypassed, so this method raises no change
        /// notices itself.
        /// </summary>
        protected override void OnReverting() {
            _languageSeriesId = saved_languageSeriesId;
            activeNoteScheme = savedActiveNoteScheme;
            backColor = savedBackColor;
            baseClassName = savedBaseClassName;
            birthday = savedBirthday;
            classId = savedClassId;
            classListMarker = savedClassListMarker;
            confession = savedConfession;
            confessionId = savedConfessionId;
            contactId1 = savedContactId1;
            contactId2 = savedContactId2;
            contactId3 = savedContactId3;
            databaseResult = savedDatabaseResult;
            customId = savedCustomId;
            customTextId = savedCustomTextId;
            encryptionMode = savedEncryptionMode;
            firstName = savedFirstName;
            gender = savedGender;
            id = savedId;
            image = savedImage;
            language = savedLanguage;
            lastChanged = savedLastChanged;
            lastName = savedLastName;
            note = savedNote;
            noteSchemeToReplace = savedNoteSchemeToReplace;
            p_bco = savedP_bco;
            pupilRole = savedPupilRole;
            reminder = savedReminder;
            sortindex = savedSortindex;
            status = savedStatus;
            textColor = savedTextColor;
            training = savedTraining;
            value = savedValue;
            visibility = savedVisibility;
            p_w = savedP_w;
            p_h = savedP_h;
            p_ht = savedP_ht;
            p_nv = savedP_nv;
        }
        /// <summary>
        /// Decodes image bytes into a Bitmap. Null or zero-length input returns null instead of
        /// throwing, while bytes that do not form an image make the Bitmap constructor throw
        /// ArgumentException. The MemoryStream is left open because a GDI+ Bitmap built from a
        /// stream needs that stream for as long as the bitmap lives.
        /// </summary>
        private static System.Drawing.Image ImageImageFromBytearray(byte[] imageData) {

            if (imageData == null || imageData.Length == 0) {
                return null;
            }

            return new System.Drawing.Bitmap(new System.IO.MemoryStream(imageData));
        }

        /// <summary>
        /// Fields here have no initializer, so they start at the type defaults (0, 0f or null).
        /// _pupil_role is only copied by Export and is separate from pupilRole.
        /// </summary>
        int _pupil_role;
        int activeNoteScheme;
        AppSession databaseResult;
        EncryptionKind encryptionMode;
        int id;
        float p_h;
        float p_w;
        int pupilRole;
        int sortindex;
        int status;
        float value;
        PupilVisibility visibility;
        /// <summary>
        /// Each saved* field mirrors one live field of the same type. It holds the value captured
        /// by OnEditStateChanged and is read only by GetDirtyProperties and OnReverting.
        /// </summary>
        int saved_languageSeriesId;
        int savedActiveNoteScheme;
        int savedBackColor;
        string savedBaseClassName;
        DateTime savedBirthday;
        int savedClassId;
        string savedClassListMarker;
        string savedConfession;
        int savedConfessionId;
        int savedContactId1;
        int savedContactId2;
        int savedContactId3;
        int savedCustomId;
        string savedCustomTextId;
        AppSession savedDatabaseResult;
        EncryptionKind savedEncryptionMode;
        string savedFirstName;
        int savedGender;
        int savedId;
        string savedImage;
        string savedLanguage;
        DateTime savedLastChanged;
        string savedLastName;
        string savedNote;
        int savedNoteSchemeToReplace;
        int savedP_bco;
        float savedP_h;
        string savedP_ht;
        string savedP_nv;
        float savedP_w;
        int savedPupilRole;
        string savedReminder;
        int savedSortindex;
        int savedStatus;
        int savedTextColor;
        string savedTraining;
        float savedValue;
        PupilVisibility savedVisibility;
        /// <summary>
        /// Ids, codes and colours start at -1 and text at string.Empty, so a fresh Pupil has no
        /// null strings. Strings assigned later through properties can still be null.
        /// </summary>
        int _languageSeriesId = -1;
        int _p_cstmid = -1;
        string _p_cstmn = string.Empty;
        int _p_d = -1;
        string _p_dt = string.Empty;
        int _p_e = -1;
        string _p_f = string.Empty;
        int _p_lci = -1;
        int _p_rsb = -1;
        int _p_syr = -1;
        int _p_tco = -1;
        int backColor = -1;
        string baseClassName = string.Empty;
        DateTime birthday = defaultMinDate;
        int classId = -1;
        string classListMarker = string.Empty;
        string confession = string.Empty;
        int confessionId = -1;
        int contactId1 = -1;
        int contactId2 = -1;
        int contactId3 = -1;
        int customId = -1;
        string customTextId = string.Empty;
        /// <summary>
        /// Read-only reference created once per instance as an empty dictionary keyed by string. It
        /// is not copied by Export and is not part of the edit snapshot.
        /// </summary>
        readonly Dictionary<string, System.Drawing.Image> m_PictureCache = new Dictionary<string, System.Drawing.Image>();
        string firstName = string.Empty;
        int gender = -1;
        string image = string.Empty;
        string language = string.Empty;
        DateTime lastChanged = DateTime.MinValue;
        string lastName = string.Empty;
        string note = string.Empty;
        int noteSchemeToReplace = -1;
        int p_bco = -1;
        string p_ht = string.Empty;
        string p_nv = string.Empty;
        string reminder = string.Empty;
        int textColor = -1;
        string training = string.Empty;
        /// <summary>
        /// Shared by every Pupil and built once. It is both birthday's initial value and the marker
        /// that makes Age return 0.
        /// </summary>
        static readonly DateTime defaultMinDate = new DateTime(4200, 2, 1);
    }

    /// <summary>
    /// Linked to PupilReminderMapping. Its properties assign straight to the fields without an
    /// equality check or change notice, so edits show up only through GetDirtyProperties, not
    /// through events.
    /// </summary>
    [EntityTable(Type = typeof(PupilReminderMapping))]
    public class PupilReminder : EditableBase, IIdentified, ISeriesSource<PupilReminder>, IExporter, IValueProvider, IProducer<PupilReminder> {

        /// <summary>
        /// Copies all fifteen fields onto target and ignores a null target. Target's snapshot is
        /// not touched, so copied values count as dirty on a target that is being edited.
        /// </summary>
        public void Export(PupilReminder target, CloneOptions context = default) {
            if (target != null) {
                target.class_id = class_id;
                target.date = date;
                target.description = description;
                target.id = id;
                target.note = note;
                target.priority = priority;
                target.pupil_id = pupil_id;
                target.r_si = r_si;
                target.reminder_value = reminder_value;
                target.status = status;
                target.subject = subject;
                target.targetdate = targetdate;
                target.title = title;
                target.type = type;
                target.val = val;
            }
        }
        /// <summary>
        /// Returns a new PupilReminder with default values, not a copy of this one. Combine it with
        /// Export to clone.
        /// </summary>
        public PupilReminder GetValue() {
            return new PupilReminder();
        }
        /// <summary>
        /// A target that is not a PupilReminder becomes null through the as-cast, so the typed
        /// Export does nothing.
        /// </summary>
        void IExporter.Export(object target, CloneOptions context) {
            this.Export(target as PupilReminder, context);
        }
        /// <summary>
        /// Untyped form of GetValue for callers that hold only IValueProvider.
        /// </summary>
        object IValueProvider.GetValue() {
            return this.GetValue();
        }
        public int Class_id {
            get {
                return class_id;
            }
            set {
                class_id = value;
            }
        }
        public DateTime Date {
            get {
                return date;
            }
            set {
                date = value;
            }
        }
        public string Description {
            get {
                return description;
            }
            set {
                description = value;
            }
        }
        public string Note {
            get {
                return note;
            }
            set {
                note = value;
            }
        }
        public int Priority {
            get {
                return priority;
            }
            set {
                priority = value;
            }
        }
        public int Pupil_id {
            get {
                return pupil_id;
            }
            set {
                pupil_id = value;
            }
        }
        /// <summary>
        /// ReminderSi exposes r_si, which is also exported, snapshotted and reverted under its own
        /// Reminder_R_si name.
        /// </summary>
        public int ReminderSi {
            get {
                return r_si;
            }
            set {
                r_si = value;
            }
        }
        public float Reminder_value {
            get {
                return reminder_value;
            }
            set {
                reminder_value = value;
            }
        }
        public int Status {
            get {
                return status;
            }
            set {
                status = value;
            }
        }
        public int Subject {
            get {
                return subject;
            }
            set {
                subject = value;
            }
        }
        public DateTime Targetdate {
            get {
                return targetdate;
            }
            set {
                targetdate = value;
            }
        }
        public string Title {
            get {
                return title;
            }
            set {
                title = value;
            }
        }
        public int Type {
            get {
                return type;
            }
            set {
                type = value;
            }
        }
        /// <summary>
        /// Value is backed by val. reminder_value is a different float exposed as Reminder_value,
        /// and the two are tracked separately.
        /// </summary>
        public float Value {
            get {
                return val;
            }
            set {
                val = value;
            }
        }
        public int Id {
            get {
                return id;
            }
            set {
                id = value;
            }
        }
        /// <summary>
        /// Captures all fifteen fields as the baseline. The order differs from Export, but each
        /// assignment stands alone, so order has no effect.
        /// </summary>
        protected override void OnEditStateChanged() {
            savedId = id;
            savedTitle = title;
            savedType = type;
            savedReminder_value = reminder_value;
            savedDate = date;
            savedTargetdate = targetdate;
            savedNote = note;
            savedPriority = priority;
            savedSubject = subject;
            savedDescription = description;
            savedVal = val;
            savedStatus = status;
            savedPupil_id = pupil_id;
            savedClass_id = class_id;
            savedR_si = r_si;
        }
        /// <summary>
        /// Same contract as in Pupil: a new list on each call, empty outside editing, with names in
        /// the order of the checks. Strings compare by content, and NaN in a float field always
        /// counts as changed.
        /// </summary>
        protected override IList<string> GetDirtyProperties() {

            List<string> _changes = new List<string>();

            if (!IsEditing) {
                return _changes;
            }

            if (id != savedId)
            {
                _changes.Add(StringTable.Pupil_Id());
            }
            if (title != savedTitle)
            {
                _changes.Add(StringTable.GetString219());
            }
            if (type != savedType)
            {
                _changes.Add(StringTable.GetString837());
            }
            if (reminder_value != savedReminder_value)
            {
                _changes.Add(StringTable.Reminder_Reminder_value());
            }
            if (date != savedDate)
            {
                _changes.Add(StringTable.GetString210());
            }
            if (targetdate != savedTargetdate)
            {
                _changes.Add(StringTable.GetString216());
            }
            if (note != savedNote)
            {
                _changes.Add(StringTable.Tabview_Note());
            }
            if (priority != savedPriority)
            {
                _changes.Add(StringTable.Reminder_Priority());
            }
            if (subject != savedSubject)
            {
                _changes.Add(StringTable.GetString1031());
            }
            if (description != savedDescription)
            {
                _changes.Add(StringTable.GetString260());
            }
            if (val != savedVal)
            {
                _changes.Add(StringTable.GetString159());
            }
            if (status != savedStatus)
            {
                _changes.Add(StringTable.GetString876());
            }
            if (pupil_id != savedPupil_id)
            {
                _changes.Add(StringTable.DeliveryOption_Pupil_id());
            }
            if (class_id != savedClass_id)
            {
                _changes.Add(StringTable.Reminder_Class_id());
            }
            if (r_si != savedR_si)
            {
                _changes.Add(StringTable.Reminder_R_si());
            }

            return _changes;
        }
        /// <summary>
        /// Restores every field from the last snapshot by direct assignment; with plain setters,
        /// nothing is notified anywhere in this class.
        /// </summary>
        protected override void OnReverting() {
            id = savedId;
            title = savedTitle;
            type = savedType;
            reminder_value = savedReminder_value;
            date = savedDate;
            targetdate = savedTargetdate;
            note = savedNote;
            priority = savedPriority;
            subject = savedSubject;
            description = savedDescription;
            val = savedVal;
            status = savedStatus;
            pupil_id = savedPupil_id;
            class_id = savedClass_id;
            r_si = savedR_si;
        }

        /// <summary>
        /// These fields have no initializer and start at 0. An unset id therefore reads as 0 here,
        /// unlike Pupil's -1.
        /// </summary>
        int class_id;
        int id;
        int priority;
        int pupil_id;
        int r_si;
        float reminder_value;
        int status;
        int subject;
        int type;
        float val;
        /// <summary>
        /// Baseline copies, one per live field of the same type, valid once OnEditStateChanged has
        /// run.
        /// </summary>
        int savedClass_id;
        DateTime savedDate;
        string savedDescription;
        int savedId;
        string savedNote;
        int savedPriority;
        int savedPupil_id;
        int savedR_si;
        float savedReminder_value;
        int savedStatus;
        int savedSubject;
        DateTime savedTargetdate;
        string savedTitle;
        int savedType;
        float savedVal;
        /// <summary>
        /// Dates start at DateTime.MinValue and text at string.Empty, so a fresh reminder has no
        /// null strings.
        /// </summary>
        DateTime date = DateTime.MinValue;
        string description = string.Empty;
        string note = string.Empty;
        DateTime targetdate = DateTime.MinValue;
        string title = string.Empty;
    }

    /// <summary>
    /// Linked to PupilExtraMapping. It follows the PupilReminder pattern: plain setters with no
    /// notices, plus snapshot-based dirty tracking and revert.
    /// </summary>
    [EntityTable(Type = typeof(PupilExtraMapping))]
    public class PupilExtraInfo : EditableBase, IIdentified, ISeriesSource<PupilExtraInfo>, IExporter, IValueProvider, IProducer<PupilExtraInfo> {

        /// <summary>
        /// Copies id and the fourteen psc_* fields onto target and ignores a null target. Target's
        /// edit snapshot is left unchanged.
        /// </summary>
        public void Export(PupilExtraInfo target, CloneOptions context = default) {
            if (target != null) {
                target.id = id;
                target.psc_agn = psc_agn;
                target.psc_bp = psc_bp;
                target.psc_bpf = psc_bpf;
                target.psc_fo = psc_fo;
                target.psc_ftt = psc_ftt;
                target.psc_lc = psc_lc;
                target.psc_mp = psc_mp;
                target.psc_n = psc_n;
                target.psc_ppr = psc_ppr;
                target.psc_ps = psc_ps;
                target.psc_r = psc_r;
                target.psc_sn = psc_sn;
                target.psc_t = psc_t;
                target.psc_tt = psc_tt;
            }
        }
        /// <summary>
        /// Returns a new PupilExtraInfo with default values, not a copy of this one.
        /// </summary>
        public PupilExtraInfo GetValue() {
            return new PupilExtraInfo();
        }
        /// <summary>
        /// A target of another type becomes null through the as-cast, so nothing is copied.
        /// </summary>
        void IExporter.Export(object target, CloneOptions context) {
            this.Export(target as PupilExtraInfo, context);
        }
        /// <summary>
        /// Untyped form of GetValue for callers that hold only IValueProvider.
        /// </summary>
        object IValueProvider.GetValue() {
            return this.GetValue();
        }
        public int PscAgn {
            get {
                return psc_agn;
            }
            set {
                psc_agn = value;
            }
        }
        public int PscBp {
            get {
                return psc_bp;
            }
            set {
                psc_bp = value;
            }
        }
        public float PscBpf {
            get {
                return psc_bpf;
            }
            set {
                psc_bpf = value;
            }
        }
        public string PscFo {
            get {
                return psc_fo;
            }
            set {
                psc_fo = value;
            }
        }
        public int PscFtt {
            get {
                return psc_ftt;
            }
            set {
                psc_ftt = value;
            }
        }
        public DateTime PscLc {
            get {
                return psc_lc;
            }
            set {
                psc_lc = value;
            }
        }
        public int PscMp {
            get {
                return psc_mp;
            }
            set {
                psc_mp = value;
            }
        }
        public string PscName {
            get {
                return psc_n;
            }
            set {
                psc_n = value;
            }
        }
        public int PscPpr {
            get {
                return psc_ppr;
            }
            set {
                psc_ppr = value;
            }
        }
        public string PscPs {
            get {
                return psc_ps;
            }
            set {
                psc_ps = value;
            }
        }
        public string PscR {
            get {
                return psc_r;
            }
            set {
                psc_r = value;
            }
        }
        public string PscSn {
            get {
                return psc_sn;
            }
            set {
                psc_sn = value;
            }
        }
        public int PscType {
            get {
                return psc_t;
            }
            set {
                psc_t = value;
            }
        }
        public int PscTt {
            get {
                return psc_tt;
            }
            set {
                psc_tt = value;
            }
        }
        public int Id {
            get {
                return id;
            }
            set {
                id = value;
            }
        }
        /// <summary>
        /// Captures id and all fourteen psc_* fields, which are every field that Export copies.
        /// </summary>
        protected override void OnEditStateChanged() {
            savedId = id;
            savedPsc_t = psc_t;
            savedPsc_n = psc_n;
            savedPsc_sn = psc_sn;
            savedPsc_ps = psc_ps;
            savedPsc_fo = psc_fo;
            savedPsc_r = psc_r;
            savedPsc_lc = psc_lc;
            savedPsc_mp = psc_mp;
            savedPsc_tt = psc_tt;
            savedPsc_ftt = psc_ftt;
            savedPsc_bp = psc_bp;
            savedPsc_bpf = psc_bpf;
            savedPsc_ppr = psc_ppr;
            savedPsc_agn = psc_agn;
        }
        /// <summary>
        /// Lists the names of the fields that differ from the snapshot, in the order of the checks
        /// below. It returns an empty list when not editing, before the uninitialized saved* values
        /// could be compared.
        /// </summary>
        protected override IList<string> GetDirtyProperties() {

            List<string> _changes = new List<string>();

            if (!IsEditing) {
                return _changes;
            }

            if (id != savedId)
            {
                _changes.Add(StringTable.Pupil_Id());
            }
            if (psc_t != savedPsc_t)
            {
                _changes.Add(StringTable.Data_Psc_t());
            }
            if (psc_n != savedPsc_n)
            {
                _changes.Add(StringTable.StudentFloatScore_Psc_n());
            }
            if (psc_sn != savedPsc_sn)
            {
                _changes.Add(StringTable.Data_Psc_sn());
            }
            if (psc_ps != savedPsc_ps)
            {
                _changes.Add(StringTable.StudentFloatScore_Psc_ps());
            }
            if (psc_fo != savedPsc_fo)
            {
                _changes.Add(StringTable.Data_Psc_fo());
            }
            if (psc_r != savedPsc_r)
            {
                _changes.Add(StringTable.StudentFloatScore_Psc_r());
            }
            if (psc_lc != savedPsc_lc)
            {
                _changes.Add(StringTable.Data_Psc_lc());
            }
            if (psc_mp != savedPsc_mp)
            {
                _changes.Add(StringTable.StudentFloatScore_Psc_mp());
            }
            if (psc_tt != savedPsc_tt)
            {
                _changes.Add(StringTable.Data_Psc_tt());
            }
            if (psc_ftt != savedPsc_ftt)
            {
                _changes.Add(StringTable.StudentFloatScore_Psc_ftt());
            }
            if (psc_bp != savedPsc_bp)
            {
                _changes.Add(StringTable.Data_Psc_bp());
            }
            // psc_bpf is a float, so a stored NaN reports as dirty on every call, even right after
            // a snapshot.
            if (psc_bpf != savedPsc_bpf)
            {
                _changes.Add(StringTable.StudentFloatScore_Psc_bpf());
            }
            if (psc_ppr != savedPsc_ppr)
            {
                _changes.Add(StringTable.Data_Psc_ppr());
            }
            if (psc_agn != savedPsc_agn)
            {
                _changes.Add(StringTable.StudentFloatScore_Psc_agn());
            }

            return _changes;
        }
        /// <summary>
        /// Direct field restore from the snapshot; no notices are raised.
        /// </summary>
        protected override void OnReverting() {
            id = savedId;
            psc_t = savedPsc_t;
            psc_n = savedPsc_n;
            psc_sn = savedPsc_sn;
            psc_ps = savedPsc_ps;
            psc_fo = savedPsc_fo;
            psc_r = savedPsc_r;
            psc_lc = savedPsc_lc;
            psc_mp = savedPsc_mp;
            psc_tt = savedPsc_tt;
            psc_ftt = savedPsc_ftt;
            psc_bp = savedPsc_bp;
            psc_bpf = savedPsc_bpf;
            psc_ppr = savedPsc_ppr;
            psc_agn = savedPsc_agn;
        }

        /// <summary>
        /// Without initializers these ints start at 0.
        /// </summary>
        int id;
        int psc_agn;
        int psc_bp;
        int psc_ftt;
        int psc_mp;
        int psc_t;
        int psc_tt;
        int savedId;
        int savedPsc_agn;
        int savedPsc_bp;
        float savedPsc_bpf;
        string savedPsc_fo;
        int savedPsc_ftt;
        DateTime savedPsc_lc;
        int savedPsc_mp;
        string savedPsc_n;
        int savedPsc_ppr;
        string savedPsc_ps;
        string savedPsc_r;
        string savedPsc_sn;
        int savedPsc_t;
        int savedPsc_tt;
        /// <summary>
        /// psc_bpf and psc_ppr start at -1 while the other ints start at 0. Text starts as
        /// string.Empty and psc_lc as DateTime.MinValue.
        /// </summary>
        float psc_bpf = -1f;
        string psc_fo = string.Empty;
        DateTime psc_lc = DateTime.MinValue;
        string psc_n = string.Empty;
        int psc_ppr = -1;
        string psc_ps = string.Empty;
        string psc_r = string.Empty;
        string psc_sn = string.Empty;
    }
}
