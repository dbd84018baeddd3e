/*
 * Keeps program preferences as text rows keyed by a key number and a profile number, and formats
 * pupil names after the stored name type. Every getter goes through Read, which takes the first
 * row that matches key and profile. Every setter goes through Write, which updates that row or
 * creates one, then saves it. A missing value, or one that does not parse, gives back the caller's
 * default. The name type is read once and cached in nameType, so FormatName does not query the
 * table on every call.
 */
using System.Globalization;
using App.Pupils;
using Entities;
using Flags;

namespace App.Records
{
    /// <summary>
    /// The preference controller: values stored per key and profile in the preference table,
    /// read and written as numbers, texts, the pupil name type (PupilNameType), the rounding method
    /// (Category) and the number of decimal places; and pupil names formatted after the stored
    /// name type. The callers use several names for one getter; they forward to one another.
    /// </summary>
    public class PupilNameTypeFormatter : EntityRepository<Preferences, PreferenceRow>
    {
        /// <summary>
        /// Keys 100 to 102 are plain integers, not PreferenceKeys members; they share the pref_k
        /// column with the enum keys.
        /// </summary>
        private const int SelectedClassKey = 100;
        private const int PupilNameTypeKey = 101;
        private const int RoundingKey = 102;
        private const int DefaultProfile = 1;
        private const int DefaultDecimals = 2;
        /// <summary>
        /// Null until the first FormatName or UpdatePupilNameType call; after that only
        /// UpdatePupilNameType changes it, for this instance alone.
        /// </summary>
        private PupilNameType? nameType;

        public PupilNameTypeFormatter(AppSession session) : base(session)
        {
        }

        #region stored values

        public string GetStringPreference(PreferenceKeys key, int profile, string defaultValue)
        {
            // Only a missing row or a null value gives the default; a stored empty string is
            // returned as it is.
            return Read((int)key, profile) ?? defaultValue;
        }

        public int GetIntPreference(PreferenceKeys key, int profile, int defaultValue)
        {
            return ReadInt((int)key, profile, defaultValue);
        }

        public int GetInt(PreferenceKeys key, int profile, int defaultValue) => GetIntPreference(key, profile, defaultValue);

        public int GetIntValue(PreferenceKeys key, int profile, int defaultValue) => GetIntPreference(key, profile, defaultValue);

        public int GetIntegerPreferenceValue(PreferenceKeys key, int defaultValue) => GetIntPreference(key, DefaultProfile, defaultValue);

        public void SetIntPreference(PreferenceKeys key, int value, int profile)
        {
            // Invariant culture, so ReadInt parses the text back the same way whatever the user's
            // locale.
            Write((int)key, profile, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Stores the number of decimal places (key UpperA) as text.</summary>
        public void SetDecimalPlaces(string decimalPlaces, int profile)
        {
            // The text is stored without a check; GetAverageFormat falls back to two places when
            // it does not parse.
            Write((int)PreferenceKeys.UpperA, profile, decimalPlaces);
        }

        public Category GetRoundingMethod(int profile, Category defaultValue)
        {
            // The cast does not check the number, so a stored integer that names no Category
            // member is returned unchanged.
            return (Category)ReadInt(RoundingKey, profile, (int)defaultValue);
        }

        /// <summary>The number format for averages, as GetAverageFormat(profile).</summary>
        public string Get(int profile) => GetAverageFormat(profile);

        public void SetRoundingMethod(Category roundingMethod, int profile)
        {
            Write(RoundingKey, profile, ((int)roundingMethod).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>The number format for averages: "F" and the stored number of decimal places.</summary>
        public string GetAverageFormat(int profile)
        {
            // Parsed with the current culture, unlike ReadInt. Stored "3" gives "F3"; a missing,
            // non-numeric or negative value such as "-1" gives "F2".
            int decimals = int.TryParse(Read((int)PreferenceKeys.UpperA, profile), out int n) && n >= 0 ? n : DefaultDecimals;
            return "F" + decimals.ToString(CultureInfo.InvariantCulture);
        }

        public string GetDoubleValue(int profile) => GetAverageFormat(profile);

        public string GetAverageDecimalDigits() => GetAverageFormat(DefaultProfile);

        public PupilNameType GetPupilNameType(int profile, PupilNameType defaultValue)
        {
            return (PupilNameType)ReadInt(PupilNameTypeKey, profile, (int)defaultValue);
        }

        public PupilNameType GetPreference(int profile, PupilNameType defaultValue) => GetPupilNameType(profile, defaultValue);

        public PupilNameType GetValue(int profile, PupilNameType defaultValue) => GetPupilNameType(profile, defaultValue);

        /// <summary>
        /// With nothing stored, the default is Value3, the "First L." layout.
        /// </summary>
        public PupilNameType LoadPupilNameType() => GetPupilNameType(DefaultProfile, PupilNameType.Value3);

        public void UpdatePupilNameType(PupilNameType value)
        {
            // The cache is set before the write, so the next FormatName uses the new type at once.
            nameType = value;
            Write(PupilNameTypeKey, DefaultProfile, ((int)value).ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// -1 means that no class has been stored.
        /// </summary>
        public int LoadSelectedClassId() => ReadInt(SelectedClassKey, DefaultProfile, -1);

        public void UpdateSelectedClassId(int classId)
        {
            Write(SelectedClassKey, DefaultProfile, classId.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

        #region pupil names

        /// <summary>
        /// Value0 "First Last", Value1 "Last First", Value2 "Last, First", Value3 "First L.",
        /// Value4 first name only, Value5 last name only.
        /// </summary>
        public string FormatName(string firstName, string lastName)
        {
            if (nameType == null)
            {
                // Lazy load: the preference row is read only on the first call.
                nameType = LoadPupilNameType();
            }
            return FormatAs(nameType.Value, firstName, lastName);
        }

        /// <summary>The caption of a name type: how it shows the words Firstname and Lastname.</summary>
        public static string Format(PupilNameType nameType) => FormatAs(nameType, "Firstname", "Lastname");

        /// <summary>The caption of a rounding method: its name.</summary>
        public static string GetDescription(Category roundingMethod) => roundingMethod.ToString();

        private static string FormatAs(PupilNameType nameType, string firstName, string lastName)
        {
            // Null names become empty, so the switch below never dereferences null.
            firstName = firstName ?? string.Empty;
            lastName = lastName ?? string.Empty;
            switch (nameType)
            {
                // Trim removes the separator when one part is empty: "Ann" and "" give "Ann".
                case PupilNameType.Value0: return (firstName + " " + lastName).Trim();
                case PupilNameType.Value1: return (lastName + " " + firstName).Trim();
                // With one part empty the comma is left out: "" and "Smith" give "Smith", not
                // "Smith, ".
                case PupilNameType.Value2: return lastName.Length == 0 || firstName.Length == 0 ? (lastName + firstName) : lastName + ", " + firstName;
                case PupilNameType.Value4: return firstName;
                case PupilNameType.Value5: return lastName;
                // Covers Value3 and any undefined value. "Ann" and "Smith" give "Ann S."; an empty
                // last name gives "Ann"; an empty first name gives "S." after Trim.
                default: return lastName.Length == 0 ? firstName : (firstName + " " + lastName.Substring(0, 1) + ".").Trim();
            }
        }

        public string FormatPupilName(string firstName, string lastName) => FormatName(firstName, lastName);

        public string GetFirstnameLastname(string firstName, string lastName) => FormatName(firstName, lastName);

        public string GetPupilname(string firstName, string lastName) => FormatName(firstName, lastName);

        public string GetPupilName(string firstName, string lastName) => FormatName(firstName, lastName);

        public string GetDisplayName(string firstName, string lastName) => FormatName(firstName, lastName);

        public string DisplayName(string firstName, string lastName) => FormatName(firstName, lastName);

        public string GetPupilDisplayName(string firstName, string lastName) => FormatName(firstName, lastName);

        public string AcceptsCurrentPupilDisplayString(string firstName, string lastName) => FormatName(firstName, lastName);

        #endregion

        private string Read(int key, int profile)
        {
            // If several rows share key and profile, only the first one found is used.
            return FindFirst(r => r.pref_k == key && r.pref_p == profile)?.Value;
        }

        private int ReadInt(int key, int profile, int defaultValue)
        {
            // NumberStyles.Integer accepts a leading sign and surrounding white space, so " -1 "
            // reads as -1.
            return int.TryParse(Read(key, profile), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : defaultValue;
        }

        private void Write(int key, int profile, string value)
        {
            // When no row matches, a new entry with Id -1 is built and handed to Save.
            Preferences entry = FindFirst(r => r.pref_k == key && r.pref_p == profile) ?? new Preferences { Id = -1, Key = key, Profile = profile };
            entry.Value = value;
            Save(entry);
        }

        protected override void CopyEntityToRow(Preferences entity, PreferenceRow row)
        {
            // Column mapping; it must stay in step with CreateEntity below, or values will not
            // round-trip.
            row._id = entity.Id;
            row.pref_k = entity.Key;
            row.pref_p = entity.Profile;
            row.pref_v = entity.Value;
        }

        protected override Preferences CreateEntity(PreferenceRow row)
        {
            return new Preferences { Id = row._id, Key = row.pref_k, Profile = row.pref_p, Value = row.pref_v };
        }
    }
}
