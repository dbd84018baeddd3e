/*
 * Holds one person's data as a mutable record: a picture, several personal string fields, a
 * nullable Geburtstag, an integer Sortierindex, an ID, and three parallel contact groups, Kontakt1
 * to Kontakt3, each with the same eleven fields. The constructor gives every field a known
 * starting value. After that, each public property reads or writes its backing field directly,
 * with no checks, conversion or change notice. Callers fill the record through the setters in any
 * order, and nothing in the class ties fields together or checks them against each other.
 */
using System;
using System.Drawing;

namespace App.Grades
{
    public class PersonRecord
    {
        /// <summary>
        /// Each string field gets its own call to Localization.StringTable.GetString34(). Picture
        /// and Geburtstag start null, and Sortierindex starts at -1. No flag records whether a
        /// string field was ever set, so code that needs to know must compare the field with what
        /// that call returns.
        /// </summary>
        public PersonRecord()
        {
            // There is no image until one is assigned through Picture, so readers of Picture must
            // handle null.
            m_Picture = null;
            m_Klasse = Localization.StringTable.GetString34();
            m_Nachname = Localization.StringTable.GetString34();
            m_Vorname = Localization.StringTable.GetString34();
            m_Bemerkung = Localization.StringTable.GetString34();
            m_Notiz = Localization.StringTable.GetString34();
            m_Geschlecht = Localization.StringTable.GetString34();
            // Null means no birth date is known, and the DateTime? type keeps that case apart from
            // any real date.
            m_Geburtstag = null;
            m_Ausbildungsbetrieb = Localization.StringTable.GetString34();
            // Starts at -1 rather than the int default of 0, so a record whose Sortierindex was
            // never set can be told apart from one set to 0.
            m_Sortierindex = -1;
            // ID gets no generated value here and holds the GetString34 result until a caller
            // assigns one, so uniqueness across records depends entirely on the caller.
            m_ID = Localization.StringTable.GetString34();

            // All three contact groups are initialised in the same order, Anrede through TelNr3.
            // The class has no shared type for a contact, so a field added to one group needs its
            // own field, initialiser and property in each group if the groups are to stay
            // parallel.
            m_Kontakt1Anrede = Localization.StringTable.GetString34();
            m_Kontakt1Nachname = Localization.StringTable.GetString34();
            m_Kontakt1Vorname = Localization.StringTable.GetString34();
            m_Kontakt1eMail = Localization.StringTable.GetString34();
            m_Kontakt1Straße = Localization.StringTable.GetString34();
            m_Kontakt1Hausnr = Localization.StringTable.GetString34();
            m_Kontakt1PLZ = Localization.StringTable.GetString34();
            m_Kontakt1Ort = Localization.StringTable.GetString34();
            m_Kontakt1TelNr = Localization.StringTable.GetString34();
            m_Kontakt1TelNr2 = Localization.StringTable.GetString34();
            m_Kontakt1TelNr3 = Localization.StringTable.GetString34();

            // The second contact group is set up exactly like the first.
            m_Kontakt2Anrede = Localization.StringTable.GetString34();
            m_Kontakt2Nachname = Localization.StringTable.GetString34();
            m_Kontakt2Vorname = Localization.StringTable.GetString34();
            m_Kontakt2eMail = Localization.StringTable.GetString34();
            m_Kontakt2Straße = Localization.StringTable.GetString34();
            m_Kontakt2Hausnr = Localization.StringTable.GetString34();
            m_Kontakt2PLZ = Localization.StringTable.GetString34();
            m_Kontakt2Ort = Localization.StringTable.GetString34();
            m_Kontakt2TelNr = Localization.StringTable.GetString34();
            m_Kontakt2TelNr2 = Localization.StringTable.GetString34();
            m_Kontakt2TelNr3 = Localization.StringTable.GetString34();

            // This is the third and last contact group, so the record holds at most three
            // contacts, each stored as separate fields rather than as a collection.
            m_Kontakt3Anrede = Localization.StringTable.GetString34();
            m_Kontakt3Nachname = Localization.StringTable.GetString34();
            m_Kontakt3Vorname = Localization.StringTable.GetString34();
            m_Kontakt3eMail = Localization.StringTable.GetString34();
            m_Kontakt3Straße = Localization.StringTable.GetString34();
            m_Kontakt3Hausnr = Localization.StringTable.GetString34();
            m_Kontakt3PLZ = Localization.StringTable.GetString34();
            m_Kontakt3Ort = Localization.StringTable.GetString34();
            m_Kontakt3TelNr = Localization.StringTable.GetString34();
            m_Kontakt3TelNr2 = Localization.StringTable.GetString34();
            m_Kontakt3TelNr3 = Localization.StringTable.GetString34();
        }

        /// <summary>
        /// Backing field for Picture; the record keeps only the reference it was given and never
        /// copies or disposes the image.
        /// </summary>
        private System.Drawing.Image m_Picture;
        private string m_Klasse;
        private string m_Nachname;
        private string m_Vorname;
        private string m_Bemerkung;
        private string m_Notiz;
        private string m_Geschlecht;
        private DateTime? m_Geburtstag;
        private string m_Ausbildungsbetrieb;
        /// <summary>
        /// Plain int with no range check, so any value, negatives included, can be stored through
        /// the setter.
        /// </summary>
        private int m_Sortierindex;
        private string m_ID;

        /// <summary>
        /// The contact groups use identical suffixes, so Kontakt1TelNr, Kontakt1TelNr2 and
        /// Kontakt1TelNr3 are three independent free-text values.
        /// </summary>
        private string m_Kontakt1Anrede;
        private string m_Kontakt1Nachname;
        private string m_Kontakt1Vorname;
        private string m_Kontakt1eMail;
        private string m_Kontakt1Straße;
        private string m_Kontakt1Hausnr;
        private string m_Kontakt1PLZ;
        private string m_Kontakt1Ort;
        private string m_Kontakt1TelNr;
        private string m_Kontakt1TelNr2;
        private string m_Kontakt1TelNr3;

        private string m_Kontakt2Anrede;
        private string m_Kontakt2Nachname;
        private string m_Kontakt2Vorname;
        private string m_Kontakt2eMail;
        private string m_Kontakt2Straße;
        private string m_Kontakt2Hausnr;
        private string m_Kontakt2PLZ;
        private string m_Kontakt2Ort;
        private string m_Kontakt2TelNr;
        private string m_Kontakt2TelNr2;
        private string m_Kontakt2TelNr3;

        /// <summary>
        /// The third group's fields mirror the first two, suffix for suffix.
        /// </summary>
        private string m_Kontakt3Anrede;
        private string m_Kontakt3Nachname;
        private string m_Kontakt3Vorname;
        private string m_Kontakt3eMail;
        private string m_Kontakt3Straße;
        private string m_Kontakt3Hausnr;
        private string m_Kontakt3PLZ;
        private string m_Kontakt3Ort;
        private string m_Kontakt3TelNr;
        private string m_Kontakt3TelNr2;
        private string m_Kontakt3TelNr3;

        /// <summary>
        /// The image reference passes straight through. Setting null removes the picture, and if
        /// the image is disposed elsewhere, this record still points at the disposed object.
        /// </summary>
        public System.Drawing.Image Picture
        {
            get { return m_Picture; }
            set { m_Picture = value; }
        }

        /// <summary>
        /// Like every string property here, Klasse stores whatever it is given, including null or
        /// empty, with no trimming or validation.
        /// </summary>
        public string Klasse
        {
            get { return m_Klasse; }
            set { m_Klasse = value; }
        }

        public string Nachname
        {
            get { return m_Nachname; }
            set { m_Nachname = value; }
        }

        public string Vorname
        {
            get { return m_Vorname; }
            set { m_Vorname = value; }
        }

        public string Bemerkung
        {
            get { return m_Bemerkung; }
            set { m_Bemerkung = value; }
        }

        public string Notiz
        {
            get { return m_Notiz; }
            set { m_Notiz = value; }
        }

        public string Geschlecht
        {
            get { return m_Geschlecht; }
            set { m_Geschlecht = value; }
        }

        /// <summary>
        /// Assigning null clears the birth date again, and no check keeps the date within any
        /// range.
        /// </summary>
        public DateTime? Geburtstag
        {
            get { return m_Geburtstag; }
            set { m_Geburtstag = value; }
        }

        public string Ausbildungsbetrieb
        {
            get { return m_Ausbildungsbetrieb; }
            set { m_Ausbildungsbetrieb = value; }
        }

        /// <summary>
        /// Setting Sortierindex changes nothing else in the record; any ordering of records by this
        /// value happens in the callers, not inside this class.
        /// </summary>
        public int Sortierindex
        {
            get { return m_Sortierindex; }
            set { m_Sortierindex = value; }
        }

        /// <summary>
        /// The setter lets ID change at any time, so code that keys collections by ID cannot rely
        /// on it staying fixed.
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Nothing marks a contact group as used or unused; a group whose properties were never set
        /// still holds the constructor's starting values.
        /// </summary>
        public string Kontakt1Anrede
        {
            get { return m_Kontakt1Anrede; }
            set { m_Kontakt1Anrede = value; }
        }

        public string Kontakt1Nachname
        {
            get { return m_Kontakt1Nachname; }
            set { m_Kontakt1Nachname = value; }
        }

        public string Kontakt1Vorname
        {
            get { return m_Kontakt1Vorname; }
            set { m_Kontakt1Vorname = value; }
        }

        public string Kontakt1eMail
        {
            get { return m_Kontakt1eMail; }
            set { m_Kontakt1eMail = value; }
        }

        public string Kontakt1Straße
        {
            get { return m_Kontakt1Straße; }
            set { m_Kontakt1Straße = value; }
        }

        public string Kontakt1Hausnr
        {
            get { return m_Kontakt1Hausnr; }
            set { m_Kontakt1Hausnr = value; }
        }

        public string Kontakt1PLZ
        {
            get { return m_Kontakt1PLZ; }
            set { m_Kontakt1PLZ = value; }
        }

        public string Kontakt1Ort
        {
            get { return m_Kontakt1Ort; }
            set { m_Kontakt1Ort = value; }
        }

        public string Kontakt1TelNr
        {
            get { return m_Kontakt1TelNr; }
            set { m_Kontakt1TelNr = value; }
        }

        public string Kontakt1TelNr2
        {
            get { return m_Kontakt1TelNr2; }
            set { m_Kontakt1TelNr2 = value; }
        }

        public string Kontakt1TelNr3
        {
            get { return m_Kontakt1TelNr3; }
            set { m_Kontakt1TelNr3 = value; }
        }

        /// <summary>
        /// The Kontakt2 properties have the same shape, and the same lack of checks, as Kontakt1.
        /// </summary>
        public string Kontakt2Anrede
        {
            get { return m_Kontakt2Anrede; }
            set { m_Kontakt2Anrede = value; }
        }

        public string Kontakt2Nachname
        {
            get { return m_Kontakt2Nachname; }
            set { m_Kontakt2Nachname = value; }
        }

        public string Kontakt2Vorname
        {
            get { return m_Kontakt2Vorname; }
            set { m_Kontakt2Vorname = value; }
        }

        public string Kontakt2eMail
        {
            get { return m_Kontakt2eMail; }
            set { m_Kontakt2eMail = value; }
        }

        public string Kontakt2Straße
        {
            get { return m_Kontakt2Straße; }
            set { m_Kontakt2Straße = value; }
        }

        public string Kontakt2Hausnr
        {
            get { return m_Kontakt2Hausnr; }
            set { m_Kontakt2Hausnr = value; }
        }

        public string Kontakt2PLZ
        {
            get { return m_Kontakt2PLZ; }
            set { m_Kontakt2PLZ = value; }
        }

        public string Kontakt2Ort
        {
            get { return m_Kontakt2Ort; }
            set { m_Kontakt2Ort = value; }
        }

        public string Kontakt2TelNr
        {
            get { return m_Kontakt2TelNr; }
            set { m_Kontakt2TelNr = value; }
        }

        public string Kontakt2TelNr2
        {
            get { return m_Kontakt2TelNr2; }
            set { m_Kontakt2TelNr2 = value; }
        }

        public string Kontakt2TelNr3
        {
            get { return m_Kontakt2TelNr3; }
            set { m_Kontakt2TelNr3 = value; }
        }

        /// <summary>
        /// The Kontakt3 properties are the last of the three parallel groups.
        /// </summary>
        public string Kontakt3Anrede
        {
            get { return m_Kontakt3Anrede; }
            set { m_Kontakt3Anrede = value; }
        }

        public string Kontakt3Nachname
        {
            get { return m_Kontakt3Nachname; }
            set { m_Kontakt3Nachname = value; }
        }

        public string Kontakt3Vorname
        {
            get { return m_Kontakt3Vorname; }
            set { m_Kontakt3Vorname = value; }
        }

        public string Kontakt3eMail
        {
            get { return m_Kontakt3eMail; }
            set { m_Kontakt3eMail = value; }
        }

        public string Kontakt3Straße
        {
            get { return m_Kontakt3Straße; }
            set { m_Kontakt3Straße = value; }
        }

        public string Kontakt3Hausnr
        {
            get { return m_Kontakt3Hausnr; }
            set { m_Kontakt3Hausnr = value; }
        }

        public string Kontakt3PLZ
        {
            get { return m_Kontakt3PLZ; }
            set { m_Kontakt3PLZ = value; }
        }

        public string Kontakt3Ort
        {
            get { return m_Kontakt3Ort; }
            set { m_Kontakt3Ort = value; }
        }

        public string Kontakt3TelNr
        {
            get { return m_Kontakt3TelNr; }
            set { m_Kontakt3TelNr = value; }
        }

        public string Kontakt3TelNr2
        {
            get { return m_Kontakt3TelNr2; }
            set { m_Kontakt3TelNr2 = value; }
        }

        /// <summary>
        /// TelNr3 is free text like TelNr and TelNr2, and no format is imposed on any of the phone
        /// fields.
        /// </summary>
        public string Kontakt3TelNr3
        {
            get { return m_Kontakt3TelNr3; }
            set { m_Kontakt3TelNr3 = value; }
        }
    }
}
