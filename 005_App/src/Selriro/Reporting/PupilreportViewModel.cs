/*
 * Holds the data a report prints for one pupil, and builds a fixed sample list of ten pupils for
 * trying the report out. The constructor sets the base fields and an empty subject list. Every
 * other child list, and the mark settings, stay unset until the caller assigns them.
 * CreateDemoData creates one mark-settings value and, for each pupil, constructs the view model,
 * sets its fields and the lists it needs, fills them, and adds the pupil to a ReportViewModelList
 * built with a PupilReportViewModelResourceProvider. Subjects nest entry categories and mark
 * categories, and mark categories may nest subcategories, so each level is filled and then added
 * to its parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using App.Records;

namespace Selriro.Reporting
{
    /// <summary>
    /// Die ViewModel-Daten jedes einzelnen zu druckenden Schülers.
    /// Die erstzustellenden Daten werden im Konstruktur abgelegt.
    /// Weitere Daten können nachträglich ergänzt werden.
    /// Kind-Objcete werden auch in den Konstruktur übergeben oder
    /// in Property-Listen nachparametriert.
    /// </summary>
    public class PupilreportViewModel
    {
        /// <summary>
        /// Takes only the identity and the base fields a pupil needs before anything else is
        /// attached. Id has a private setter, so outside code can set it only through this
        /// constructor. Birthday may be null and is stored as given. The color argument is
        /// nullable, but the property it feeds is not.
        /// </summary>
        public PupilreportViewModel(int id, string lastname, string firstname, DateTime? birthday, Color? color)
        {
            Id = id;
            Lastname = lastname;
            Firstname = firstname;
            Birthday = birthday;
            // Color is a non-nullable System.Drawing.Color, so a null argument has to be turned
            // into some value. Color.Transparent is used for that, and it is what pupils 4 to 10
            // of the demo receive, since they all pass null.
            Color = color ?? Color.Transparent;
            // Subjects is the only list created here, and its setter is private, so code outside
            // the class can add to it but not replace it. Contacts, Attachments, Notes,
            // Achievements and Promotions stay null until assigned. A pupil built through this
            // constructor alone therefore has none of them, and reading them before assignment
            // gives null, not an empty list.
            Subjects = new List<ReportSubject>();
        }
        //---------------------------------------------Basisdaten
        /// <summary>
        /// Der ID des Schülers (in HHDB: P_ID, Pupil) 
        /// </summary>
        public int Id { get; private set; }
        /// <summary>
        /// Der Nachnahme des Schülers (in HHDB: P_Lastname, Pupil)
        /// </summary>
        public string Lastname { get; set; }
        /// <summary>
        /// Der Vorname des Schülers (in HHDB: P_Firstname, Pupil)
        /// </summary>
        public string Firstname { get; set; }
        /// <summary>
        /// Das Geburtsdatum des Schülers (in HHDB: P_Birthday, Pupil)
        /// </summary>
        public DateTime? Birthday { get; set; }
        /// <summary>
        /// Der Pfad auf die Bilddatei für den Schüler, als
        /// string. Wird entweder Picture oder Image verwendet
        /// (in HHDB: P_Image, Pupil)
        /// </summary>
        public string Image { get; set; }
        /// <summary>
        /// Ist gesetzt, wenn eine Systemdatei auf den Schüler
        /// aus der HDD geladen wird, sonst null.
        /// Wird als Image gedruckt.
        /// (in HHDB: P_Picture, Pupil)
        /// </summary>
        public Image Picture { get; set; }
        /// <summary>
        /// Der Eintrag im Feld Erinnerung des Schülers (in HHDB: P_Reminder, Pupil)
        /// </summary>
        public string Reminder { get; set; }
        /// <summary>
        /// Der Eintrag im Feld Bemerkung des Schülers (in HHDB: P_Description, Pupil)
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Der Eintrag im Feld Lehrbetrieb des Schülers (in HHDB: P_Training, Pupil)
        /// </summary>
        public string Training { get; set; }
        /// <summary>
        /// Der Eintrag im Feld Geschlecht des Schülers (in HHDB: P_MaleFemale, Pupil)
        /// </summary>
        public string MaleFemale { get; set; }
        /// <summary>
        /// Der Eintrag im Feld Stammklasse des Schülers (in HHDB: P_Stammklasse, Pupil)
        /// </summary>
        public string Stammklasse { get; set; }

        //---------------------------------------------Schülereintragskategorie
        //Eine Schülereintragskategorie bündelt mehrerer Schülereinträge eienr 
        //Unterkategorie zur Farbgebung für die Reportdarstellung.
        //Die Farbe stammt aus der Kategorie mit Unterkategorie aus der HHDB, 
        //die nicht System-Standard sein darf.
        /// <summary>
        /// Die Farbe im Schülereintragskategorienfeld (hellblaues Feld)
        /// </summary>
        public Color Color { get; set; }

        //---------------------------------------------Kontakte
        /// <summary>
        /// Die Liste der den Schüler zugeordneten Kontakte (Eltern/Lehrbetrieb)
        /// </summary>
        public List<ReportContact> Contacts { get; set; }

        //---------------------------------------------Anhänge auf Schüler-Report
        /// <summary>
        /// Die Anhänge auf der ersten Schülerseite zu "Mehr Daten"
        /// </summary>
        public List<ReportUserAttachment> Attachments { get; set; }
        /// <summary>
        /// Die Schülerbemerkungen auf der ersten Schülerseite zu "Mehr Daten"
        /// </summary>
        public List<ReportUserAttachment> Notes { get; set; }
        /// <summary>
        /// Die Erfolgs-/Verdienstseite auf der ersten Schülerseite
        /// </summary>
        public List<ReportUserAttachment> Achievements { get; set; }
        /// <summary>
        /// Die Fördermaßnahmenseite auf der ersten Schülerseite
        /// </summary>
        public List<ReportUserAttachment> Promotions { get; set; }

        //---------------------------------------------Fachdaten
        //Die Fachdaten, mit alleme verbundenen Daten, sind die zweite 
        //Schülerseite im Report.
        /// <summary>
        /// Die Liste der zum Druck anstehenden Fach-Report-Daten, mit allem verbundenen.
        /// </summary>
        public List<ReportSubject> Subjects { get; private set; }


        //---------------------------------------------Report-Parameter
        /// <summary>
        /// Parameter zur Notenberechnung und Aufbereitung readonly
        /// </summary>
        public ReportMarkSettings MarkSettings { get; set; }
        #region -------------------------------------------------- Objektgenerierung zum Demo
        /// <summary>
        /// Erzeugt eine Demo-Reportdatenliste
        /// </summary>
        /// <returns></returns>
        public static ReportViewModelList<PupilreportViewModel> CreateDemoData()
        {
            //-----------------------------------------immer gleichen parameter einstellen.
            var repMarkSettings = new ReportMarkSettings(
                checkValidity: false
                , hightestIsBest: true
                , roundValues: true
                , roundStringFormat: "#.00"
                , markSystem: Category.Value8
            );

            //-----------------------------------------Liste erstellen.
            var result = new ReportViewModelList<PupilreportViewModel>(new PupilReportViewModelResourceProvider());

            // These locals are reused for every pupil, subject, category and mark below. Each
            // block assigns a new object to the variable before filling it, so pointing the
            // variable at the next object leaves the ones already added to a parent list as they
            // were.
            PupilreportViewModel item;
            ReportContact contact;
            ReportPupilEntryCategory pupilEntriesCategory;
            ReportPupilEntry pupilEntry;
            ReportMarkCategory markCategory;
            ReportMarkSubcategory markSubcategory;
            ReportMark mark;
            ReportSubject subject;
            ReportSerialInput serialInput;

            //------------------------------------------------------Schüler 1
            item = new PupilreportViewModel(
                id: 1
                , lastname: "Beispiel"
                , firstname: "Bettina"
                , birthday: new DateTime(1969, 6, 13)
                , color: Color.DarkBlue);
            // All ten pupils are given the one settings value built at the top of the method. A
            // change to those constructor arguments therefore changes how marks are set up for
            // every demo pupil at once.
            item.MarkSettings = repMarkSettings;
            item.Description = "Wechselt zum 1.01.2014 die Schule";
            item.MaleFemale = "weiblich";
            item.Training = "Mustermann & Co Gemüsehandel";
            item.Reminder = "Hier könnte ein Bemerkungstext stehen. Dieser Text kann auch sehr lang werden. Sicher auch mehrzeilig usw.";
            item.Image = item.Image = @"Images\F1.png";
            // Pupil 1 is the only demo pupil that gets all five child lists. It is the one sample
            // whose attachment, note, achievement and promotion sections hold data. Pupil 2 sets
            // only Contacts and Subjects, pupil 5 sets neither of those first-page lists, and the
            // rest set only Contacts.
            item.Contacts = new List<ReportContact>();
            item.Attachments = new List<ReportUserAttachment>();
            item.Notes = new List<ReportUserAttachment>();
            item.Achievements = new List<ReportUserAttachment>();
            item.Promotions = new List<ReportUserAttachment>();
            // This replaces the empty list the constructor already created with another empty one.
            // Nothing has been added yet, so the result is the same. The private setter allows the
            // assignment because this code runs inside the class.
            item.Subjects = new List<ReportSubject>();
            // Every demo pupil is given the same Stammklasse value, so all ten rows share one
            // class label.
            item.Stammklasse = "11BG7";

            // Each contact is created with the parameterless constructor and filled field by
            // field. The variable is then pointed at a new instance for the next contact, so the
            // three contacts added to pupil 1 stay three separate objects in the list.
            contact = new ReportContact();
            contact.Anrede = "Frau";
            contact.Lastname = "Beispiel";
            contact.Firstname = "Isolde";
            contact.Street = "Beispielstraße";
            contact.HouseNo = "1a";
            contact.Zip = "12345";
            contact.City = "Beispielhausen";
            contact.EMail = "mutter@beispiel.example";
            contact.PhoneNo1 = "123-123";
            contact.PhoneNo2 = "0123-456789";
            // Unused phone slots are filled with a dash placeholder string, not left empty or
            // null, so these fields always hold printable text in the demo.
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);

            contact = new ReportContact();
            contact.Anrede = "Herr";
            contact.Lastname = "Beispiel";
            contact.Firstname = "Gerald";
            contact.Street = "Beispielstraße";
            contact.HouseNo = "1a";
            contact.Zip = "88090";
            contact.City = "Beispielhausen";
            contact.EMail = "vater@beispiel.example";
            contact.PhoneNo1 = "456-456";
            contact.PhoneNo2 = "0123-456789";
            contact.PhoneNo3 = "1928374";
            item.Contacts.Add(contact);

            // This third contact leaves salutation, first name, street and house number as empty
            // strings. Only the last-name field, place, mail and phone fields carry text, so the
            // report gets a contact with most name and address fields blank.
            contact = new ReportContact();
            contact.Anrede = "";
            contact.Lastname = "Mutter Beispiel Arbeit";
            contact.Firstname = "";
            contact.Street = "";
            contact.HouseNo = "";
            contact.Zip = "88090";
            contact.City = "Beispielarbeit";
            contact.EMail = "mutterarbeit@beispiel.example";
            contact.PhoneNo1 = "089-55371232";
            contact.PhoneNo2 = "0987-102938";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);

            // Attachments pass a date, an empty second argument and a file name as the third. The
            // notes below use the same type with a title in the second argument and free text in
            // the third. These four are added in descending date order, and the list keeps that
            // insertion order.
            item.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 8, 5), "", "Textdokument2.doc"));
            item.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 5, 18), "", "Bilddatei2.jpg"));
            item.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 4, 23), "", "Bilddatei.png"));
            item.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 1, 1), "", "Textdokument1.txt"));

            // The note body is built by repeated concatenation with explicit \n breaks, including
            // blank lines after the greeting and before the closing. The report therefore receives
            // one string that already contains its line breaks.
            var s = "mutter@demo.example \n";
            s += "Hallo Frau Demo,\n\n";
            s += "Ihr Sohn hat in dieser Woche im Fach Englisch folgende unentschuldigte Abwesenheiten:\n\n";
            s += "Mi. 16.04.15 (45.0) 2.Arbeit\n";
            s += "Do. 17.04.15 - Fr.25.04.15 (45.0) Stundenprotokoll\n\n\n";
            s += "Bitte klären Sie diese Abwesenheiten und reichen ggfs. eine Entschuldigung nach.\n\n";
            s += "Viele Grüsse\n";
            s += "Klaus Klassenlehrer";
            // The long multi-line note goes in first and the shorter test notes follow. Their
            // dates are not in sorted order, so Notes holds them exactly as added here, not by
            // date.
            item.Notes.Add(new ReportUserAttachment(new DateTime(2015, 4, 29), "Abwesenheit Englisch Friedhelm", s));
            item.Notes.Add(new ReportUserAttachment(new DateTime(2015, 2, 22), "Testbemerkung 1", "Schülerbemerkung mit Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext."));
            // This note and the next differ in one respect: one contains an explicit \n and the
            // other has no manual break. Both text shapes reach the note list, along with a note
            // that contains a blank line.
            item.Notes.Add(new ReportUserAttachment(new DateTime(2015, 8, 17), "Testbemerkung 2", "Schülerbemerkung mit Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext.\nHier ist ein Zeilenumbruch eingefügt. Dies ist ein Mustertext. Dies ist ein Mustertext."));
            item.Notes.Add(new ReportUserAttachment(new DateTime(2015, 10, 9), "Testbemerkung 3", "Schülerbemerkung mit Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext. In diesem Mustertext befindet sich kein manueller Zeilenumbruch."));
            item.Notes.Add(new ReportUserAttachment(new DateTime(2015, 12, 24), "Frohe Weihnachten", "Das ist der letzte Bemerkungstext.\n\n Die Seite ist jetzt auch voll."));
            //-------------------Erfolge
            item.Achievements.Add(new ReportUserAttachment(new DateTime(2015, 2, 12), "Erfolgstitel", "Dies ist der Text zum Erfolgseintrag. Es sind auch hier mehrere Zeilen möglich."));
            // Achievements use the same attachment type as notes, with a title and a text. The
            // second one carries an explicit line break, so both single-line and broken text
            // appear in this list too.
            item.Achievements.Add(new ReportUserAttachment(new DateTime(2015, 3, 13), "2. Erfolgstitel", "Dies ist der Text zum Erfolgseintrag.\nEs sind auch hier manuelle Zeileumbrüche möglich."));
            //-------------------Förderung
            item.Promotions.Add(new ReportUserAttachment(new DateTime(2015, 5, 1), "Fördermaßname", "Dies ist der Text zum Fördermaßnahme."));
            // Promotions follow the same shape, a date, a title and a short text. With these two
            // added, pupil 1 is the only demo pupil whose four first-page lists are all non-empty.
            item.Promotions.Add(new ReportUserAttachment(new DateTime(2015, 9, 27), "2. Fördermaßnahme", "Fördermaßnahme Text"));

            //--------------------------------------------------Schülereinträge/-eintragsmarkierung(HHDB::PupilEntry/Highlight,old)
            //Schülereinträge unabhängig von Fächern
            subject = new ReportSubject(id: -1, title: "");
            //Kategorien der Schülereinträge (Tabelle Entry bei intern gespeichert)
            pupilEntriesCategory = new ReportPupilEntryCategory("Abwesenheit", "Abw.", Color.DarkGray);
            // A pupil entry takes a title, a note, two dates passed in positions named dateFrom
            // and dateCreated elsewhere, an hour count, and the flags isEntry and isExcused. This
            // entry has both flags set to true.
            pupilEntry = new ReportPupilEntry("Armbruch", "Ganze Woche krank", new DateTime(2015, 4, 10), new DateTime(2015, 4, 17), 1, isEntry: true, isExcused: true);
            // These Add calls rely on ReportPupilEntry creating its own Attachments and Notes
            // lists, since nothing here assigns them before use. They are the only entry-level
            // attachments and notes on pupil 1's general entries besides the lateness notes below.
            pupilEntry.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 8, 5), "", "Pupilentry.doc"));
            pupilEntry.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 5, 18), "", "Bilddatei2.jpg"));
            pupilEntry.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 4, 23), "", "Bilddatei.png"));
            pupilEntry.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 1, 1), "", "Textdokument1.txt"));
            // s is reset with plain assignment, not +=, before being rebuilt, so this text does
            // not continue the earlier note. The body comes out identical to the pupil-level note,
            // and only the title passed with it differs.
            s = "mutter@demo.example \n";
            s += "Hallo Frau Demo,\n\n";
            s += "Ihr Sohn hat in dieser Woche im Fach Englisch folgende unentschuldigte Abwesenheiten:\n\n";
            s += "Mi. 16.04.15 (45.0) 2.Arbeit\n";
            s += "Do. 17.04.15 - Fr.25.04.15 (45.0) Stundenprotokoll\n\n\n";
            s += "Bitte klären Sie diese Abwesenheiten und reichen ggfs. eine Entschuldigung nach.\n\n";
            s += "Viele Grüsse\n";
            s += "Klaus Klassenlehrer";
            pupilEntry.Notes.Add(new ReportUserAttachment(new DateTime(2015, 4, 29), "Abwesenheit alle Fächer Friedhelm", s));
            pupilEntry.Notes.Add(new ReportUserAttachment(new DateTime(2015, 2, 22), "Testbemerkung 1", "Schülereintragsbemerkung mit Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext."));
            pupilEntry.Notes.Add(new ReportUserAttachment(new DateTime(2015, 8, 17), "Testbemerkung 2", "Schülereintragsbemerkung mit Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext.\nHier ist ein Zeilenumbruch eingefügt. Dies ist ein Mustertext. Dies ist ein Mustertext."));
            pupilEntry.Notes.Add(new ReportUserAttachment(new DateTime(2015, 10, 9), "Testbemerkung 3", "Schülereintragsbemerkung mit Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext. In diesem Mustertext befindet sich kein manueller Zeilenumbruch."));
            pupilEntry.Notes.Add(new ReportUserAttachment(new DateTime(2015, 12, 24), "Frohe Weihnachten", "Das ist der letzte Bemerkungstext.\n\n Die Seite ist jetzt auch voll."));
            // The entry joins its category once its attachments and notes are filled. The category
            // then joins the subject, and the subject joins the pupil, in that order for every
            // level below.
            pupilEntriesCategory.PupilEntries.Add(pupilEntry);

            // The second general absence entry has isEntry false and isExcused true, so this
            // category holds one entry for each value of isEntry. It also carries two attachments
            // but no notes.
            pupilEntry = new ReportPupilEntry("Erkältung", "", new DateTime(2015, 8, 12), new DateTime(2015, 2, 1), 3, isEntry: false, isExcused: true);
            pupilEntry.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 2, 2), "", "Bilddatei.png"));
            pupilEntry.Attachments.Add(new ReportUserAttachment(new DateTime(2015, 3, 13), "", "Textdokument1.txt"));
            pupilEntriesCategory.PupilEntries.Add(pupilEntry);
            // The absence category is attached to the subject only after both of its entries are
            // in it.
            subject.PupilEntryCategories.Add(pupilEntriesCategory);

            pupilEntriesCategory = new ReportPupilEntryCategory("Verspätung", "VStd.", Color.DarkGray);
            // Lateness entries get their own category, with a separate name and short label but
            // the same DarkGray as absence. This one passes an hour count of 30, against 1 and 3
            // for the absence entries, and isExcused false.
            pupilEntry = new ReportPupilEntry("Bus verspätet", "", new DateTime(2015, 3, 15), new DateTime(2015, 2, 1), 30, isEntry: true, isExcused: false);
            // The lateness entry reuses three of the test note texts but no attachments, so
            // entries with notes and no attachments appear as well.
            pupilEntry.Notes.Add(new ReportUserAttachment(new DateTime(2015, 8, 17), "Testbemerkung 2", "Schülereintragsbemerkung mit Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext.\nHier ist ein Zeilenumbruch eingefügt. Dies ist ein Mustertext. Dies ist ein Mustertext."));
            pupilEntry.Notes.Add(new ReportUserAttachment(new DateTime(2015, 10, 9), "Testbemerkung 3", "Schülereintragsbemerkung mit Mustertext. Dies ist ein Mustertext. Dies ist ein Mustertext. In diesem Mustertext befindet sich kein manueller Zeilenumbruch."));
            pupilEntry.Notes.Add(new ReportUserAttachment(new DateTime(2015, 12, 24), "Frohe Weihnachten", "Das ist der letzte Bemerkungstext.\n\n Die Seite ist jetzt auch voll."));
            pupilEntriesCategory.PupilEntries.Add(pupilEntry);
            subject.PupilEntryCategories.Add(pupilEntriesCategory);
            // With id -1 and an empty title, this subject stands apart from the real subjects,
            // whose ids run from 1 to 3. It is added before them, so for pupils 1 and 2 it sits at
            // index 0 of Subjects.
            item.Subjects.Add(subject); //allgemeine Daten


            //---------------------------------------------------Deutsch
            subject = new ReportSubject(id: 1, title: "Deutsch");
            //Kategorien der Schülereinträge (Tabelle Entry bei intern gespeichert)
            pupilEntriesCategory = new ReportPupilEntryCategory("Abwesenheit", "Abw.", Color.DarkGray);
            // The Deutsch absence category holds twelve entries. Most have an empty title and
            // note, isEntry changes from entry to entry, and every one passes isExcused true.
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("Beinbruch", "Ganze Woche krank", new DateTime(2015, 2, 1), new DateTime(2015, 2, 7), 1, isEntry: true, isExcused: true));
            // An entry may have an empty title but a note. The entries after the next one leave
            // both empty, so a row may carry only dates, hours and flags.
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "Eintragsbemerkung", new DateTime(2015, 3, 2), new DateTime(2015, 2, 1), 1, isEntry: true, isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("Grippe", "Attest fehlt. Daher nicht entschuligt.", new DateTime(2015, 4, 3), new DateTime(2015, 2, 1), 1, isEntry: false, isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 5, 4), new DateTime(2015, 2, 1), 1, isEntry: false, isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 6, 5), new DateTime(2015, 2, 1), 1, isEntry: true, isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 8, 15), new DateTime(2015, 2, 1), 1, isEntry: false, isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 9, 28), new DateTime(2015, 2, 1), 1, isEntry: true, isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 10, 1), new DateTime(2015, 2, 1), 1, isEntry: true, isExcused: true));
            // From here the dateFrom values are not ascending, so the category's list holds these
            // entries in insertion order, not in date order.
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 7, 2), new DateTime(2015, 2, 1), 1, isEntry: true, isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 7, 11), new DateTime(2015, 2, 1), 1, isEntry: true, isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 7, 19), new DateTime(2015, 2, 1), 1, isEntry: false, isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 8, 12), new DateTime(2015, 2, 1), 1, isEntry: true, isExcused: true));
            // The absence category is attached once all twelve entries are in it, and the lateness
            // category follows, so the subject lists absence first.
            subject.PupilEntryCategories.Add(pupilEntriesCategory);

            pupilEntriesCategory = new ReportPupilEntryCategory("Verspätung", "VStd.", Color.DarkGray);
            // Both Deutsch lateness entries pass isEntry false and isExcused false, with hour
            // counts 15 and 5, so no lateness here is excused.
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 5, 5), new DateTime(2015, 2, 1), 15, isEntry: false, isExcused: false));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 9, 13), new DateTime(2015, 2, 1), 5, isEntry: false, isExcused: false));
            subject.PupilEntryCategories.Add(pupilEntriesCategory);
            
            //--------------------------------------------------Noten (HHDB::Mark/Highlight)
            //Kategorien der Schülereinträge (Tabelle Mark bei HHDB/Higlight gespeichert)
            markCategory = new ReportMarkCategory("mündlich", Color.DarkRed, gewichtungDerHaupkategorie: 60);

            //Noten 
            markCategory.Marks.Add(new ReportMark("1", 1, new DateTime(2015, 3, 1), 1.0f, "Gedicht", "Hier steht der Bemerkungstext"));
            // Each mark takes its display name and its numeric value separately, for example "2+"
            // with 1.8, "2-" with 2.3 and "4-" with 4.5. The two are never checked against each
            // other here. A float fourth argument follows the date, and an optional title and
            // remark come last.
            markCategory.Marks.Add(new ReportMark("2+", 1.8f, new DateTime(2015, 3, 12), 1.0f, "", "Hier steht der 2. Bemerkungstext"));

            // A serial input is built on its own, with a title, description, remark and date, and
            // is then hung on a single mark through its SerialInput property. This is the only
            // mark in the demo that carries one.
            serialInput = new ReportSerialInput("Serie 1", "Beschr. zu SI", "Remark zur SI", new DateTime(2015, 4, 14));
            mark = new ReportMark("2", 2, new DateTime(2015, 4, 14), 1.0f, "Mit SI");
            mark.SerialInput = serialInput;
            // The category's CalculatedMark is written by hand here, before the last two marks are
            // even added. Nothing in this method derives it from the marks, so it keeps the
            // written name and value whatever the marks hold. The two assignments also show that a
            // new ReportMarkCategory already holds a CalculatedMark object, since it is not
            // created here.
            markCategory.CalculatedMark.Name = "4";
            markCategory.CalculatedMark.MarkValue =4;
            markCategory.Marks.Add(mark);
            // Mark values need not be whole numbers. "4-" is passed as the double 4.5, while other
            // marks pass float literals such as 1.8f, and both forms are accepted in the same
            // parameter position.
            markCategory.Marks.Add(new ReportMark("4-", 4.5, new DateTime(2015, 5, 5), 1.0f));
            
            // The oral category, with a category weight of 60, is added before the written
            // category with 40, so the subject lists them in that order. The two weights sum to
            // 100 for Deutsch and for Mathematik.
            subject.MarkCategories.Add(markCategory);

            markCategory = new ReportMarkCategory("schriftlich", Color.Yellow, gewichtungDerHaupkategorie: 40);
            markCategory.Marks.Add(new ReportMark("3", 3, new DateTime(2015, 3, 1), 1.0f, "Test"));
            // Unlike the oral marks, the written ones pass different fourth arguments, 1.0, 2.0
            // and 3.5. Only the two dictations and the retelling carry a title and a remark.
            markCategory.Marks.Add(new ReportMark("2-", 2.3f, new DateTime(2015, 3, 12), 2.0f, "Diktat 1", "Bemerkungen zum Diktat 1"));
            markCategory.Marks.Add(new ReportMark("1", 1, new DateTime(2015, 4, 14), 1.0f));
            markCategory.Marks.Add(new ReportMark("5-", 5.5, new DateTime(2015, 5, 5), 2.0f, "Diktat 2", "Bemerkungen zum Diktat 2"));
            markCategory.Marks.Add(new ReportMark("3-", 3.5, new DateTime(2015, 6, 13), 3.5f, "Nacherzählung und Text für evtl. mehrere Zeilen", "Bemerkungen zur Nacherzählung"));
            markCategory.CalculatedMark.Name = "3";
            // The written category's result is also set directly. Nothing in this method computes
            // it from the five marks added above.
            markCategory.CalculatedMark.MarkValue = 3.06;
            subject.MarkCategories.Add(markCategory);

            // A final mark takes a label, a display name, two numbers, two dates and a color. The
            // half-year row and the certificate row here differ only in label, name and color,
            // Orange against OrangeRed.
            subject.Finalmarks.Add(new ReportFinalmark("Halbj.", "2+", 3.5, 1.8f, new DateTime(2015, 1, 15), new DateTime(2015, 1, 15), Color.Orange));
            subject.Finalmarks.Add(new ReportFinalmark("Zeugnis", "2", 3.5, 1.8f, new DateTime(2015, 7, 15), new DateTime(2015, 7, 15), Color.OrangeRed));
            // The subject-level CalculatedMark is set separately from the category results. Its
            // name "4+" and value 3.8 follow the same pairing of name and number as the marks.
            subject.CalculatedMark.Name = "4+";
            subject.CalculatedMark.MarkValue = 3.8;
            // The subject joins the pupil only after its entry categories, mark categories and
            // final marks are complete.
            item.Subjects.Add(subject);

            //---------------------------------------------------Mathe
            subject = new ReportSubject(id: 2, title: "Mathematik");
            //Kategorien der Schülereinträge (Tabelle Entry bei intern gespeichert)
            pupilEntriesCategory = new ReportPupilEntryCategory("Abwesenheit", "Abw.", Color.DarkGray);
            // Named arguments spell out what each constructor position means. hourCount takes a
            // float, hence 1f, while earlier entries pass plain int literals, which C# converts to
            // float implicitly.
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: "Vorzeitig in Urlaub"
                , note: "Eintragsbemerkung Mathe"
                , dateFrom: new DateTime(2015, 3, 3)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 1f
                , isEntry: true
                , isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: ""
                , note: "Eintragsbemerkung Mathe 2"
                , dateFrom: new DateTime(2015, 8, 23)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 1f
                , isEntry: false
                , isExcused: true));
            // Positional and named forms are mixed within one category, and both fill the same
            // parameters in the same order.
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 9, 17), new DateTime(2015, 2, 1), 1f, isEntry: true, isExcused: true));
            subject.PupilEntryCategories.Add(pupilEntriesCategory);

            pupilEntriesCategory = new ReportPupilEntryCategory("Verspätung", "VStd.", Color.DarkGray);
            // The Mathematik lateness entries pass hour counts 20, 15 and 5, with isExcused false
            // throughout, and only the first has isEntry true.
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 3, 12), new DateTime(2015, 2, 1), 20f, isEntry: true, isExcused: false));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 4, 10), new DateTime(2015, 2, 1), 15f, isEntry: false, isExcused: false));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 4, 13), new DateTime(2015, 2, 1), 5f, isEntry: false, isExcused: false));
            subject.PupilEntryCategories.Add(pupilEntriesCategory);

            //--------------------------------------------------Noten (HHDB::Mark/Highlight)
            //Kategorien der Schülereinträge (Tabelle Mark bei HHDB/Higlight gespeichert)
            markCategory = new ReportMarkCategory("mündlich", Color.DarkRed, gewichtungDerHaupkategorie: 60);
            
            //Noten 
            markCategory.Marks.Add(new ReportMark("1", 1, new DateTime(2015, 3, 1), 1.0f, "Kopfrechnen", "Bemerkung zu Kopfrechnen"));
            // Title and remark are optional, so the short calls here create marks without either.
            markCategory.Marks.Add(new ReportMark("2+", 1.8f, new DateTime(2015, 3, 12), 1.0f));
            markCategory.Marks.Add(new ReportMark("2", 2, new DateTime(2015, 4, 14), 1.0f));
            markCategory.Marks.Add(new ReportMark("4-", 4.5, new DateTime(2015, 5, 5), 1.0f, "Heft", "Bemerkung zum Heft"));
            markCategory.CalculatedMark.Name = "2-";
            // 2.33 is the plain mean of the four oral values, rounded to two places: (1 + 1.8 + 2
            // + 4.5) / 4 = 9.3 / 4 = 2.325.
            markCategory.CalculatedMark.MarkValue = 2.33;

            // A subcategory takes its own name, color and gewichtung, and holds its own marks and
            // CalculatedMark. It hangs on its parent through MarkSubcategories. Its marks are
            // added only to the subcategory's list here, not to the parent's Marks.
            markSubcategory = new ReportMarkSubcategory("SubKopfrechnen", Color.Red, gewichtung: 1);
            markSubcategory.Marks.Add(new ReportMark("1", 1, new DateTime(2015, 3, 1), 1.0f, "Kleines 1x1", "Bemerlung kl. 1x1"));
            markSubcategory.Marks.Add(new ReportMark("2+", 1.8f, new DateTime(2015, 3, 12), 1.0f, "Großes 1x1", "Bemerkung gr. 1x1"));
            markSubcategory.CalculatedMark.Name = "1-";
            // 1.4 is the mean of the subcategory's two values: (1 + 1.8) / 2 = 1.4.
            markSubcategory.CalculatedMark.MarkValue = 1.4;
            // The subcategory is attached before the parent category joins the subject, so the
            // category arrives at the subject complete.
            markCategory.MarkSubcategories.Add(markSubcategory);

            subject.MarkCategories.Add(markCategory);

            markCategory = new ReportMarkCategory("schriftlich", Color.Yellow, gewichtungDerHaupkategorie: 40);
            markCategory.Marks.Add(new ReportMark("3", 3, new DateTime(2015, 3, 1), 1.0f));
            markCategory.Marks.Add(new ReportMark("2-", 2.3f, new DateTime(2015, 3, 12), 1.0f, "Test", "Bemerkung zu Test"));
            markCategory.Marks.Add(new ReportMark("1", 1, new DateTime(2015, 4, 14), 1.0f));
            markCategory.Marks.Add(new ReportMark("5-", 5.5, new DateTime(2015, 5, 5), 1.0f));
            markCategory.Marks.Add(new ReportMark("3-", 3.5, new DateTime(2015, 6, 13), 1.0f));
            markCategory.CalculatedMark.Name = "3";
            // 3.06 matches the plain mean of the five written values: (3 + 2.3 + 1 + 5.5 + 3.5) /
            // 5 = 15.3 / 5. All five marks pass 1.0 as their fourth argument.
            markCategory.CalculatedMark.MarkValue = 3.06;
            subject.MarkCategories.Add(markCategory);

            // Here the half-year row passes 3.8f in the fourth position and the certificate row
            // passes the int literal 3, which converts implicitly like the other numeric arguments
            // in this method.
            subject.Finalmarks.Add(new ReportFinalmark("Halbj.", "4+", 3.5, 3.8f, new DateTime(2015, 1, 15), new DateTime(2015, 1, 15), Color.Orange));
            subject.Finalmarks.Add(new ReportFinalmark("Zeugnis", "3", 3.5, 3, new DateTime(2015, 7, 15), new DateTime(2015, 7, 15), Color.OrangeRed));
            subject.CalculatedMark.Name = "2+";
            // The subject result "2+" with 1.8 uses the same name-to-value pairing as the "2+"
            // marks.
            subject.CalculatedMark.MarkValue = 1.8;
            item.Subjects.Add(subject);

            //---------------------------------------------------Sport
            subject = new ReportSubject(id: 3, title: "Sport");
            //Kategorien der Schülereinträge (Tabelle Entry bei intern gespeichert)
            pupilEntriesCategory = new ReportPupilEntryCategory("Abwesenheit", "Abw.", Color.DarkGray);
            // Sport's absence category holds two entries, one with isEntry true and one with
            // isEntry false, and both are excused.
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: "Sportzeug vergessen"
                , note: "Wiederholt vergessen"
                , dateFrom: new DateTime(2015, 2, 3)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 1.0f
                , isEntry: true
                , isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: ""
                , note: "Eintragsbemerkung Sport 2"
                , dateFrom: new DateTime(2015, 7, 23)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 1f
                , isEntry: false
                , isExcused: true));
            // Only the absence category is attached to Sport, so Sport has one entry category.
            subject.PupilEntryCategories.Add(pupilEntriesCategory);

            pupilEntriesCategory = new ReportPupilEntryCategory("Verspätung", "VStd.", Color.DarkGray);

            //--------------------------------------------------Noten (HHDB::Mark/Highlight)
            //Kategorien der Schülereinträge (Tabelle Mark bei HHDB/Higlight gespeichert)
            markCategory = new ReportMarkCategory("Turnen", Color.DarkGreen, 1);

            //Noten 
            markCategory.Marks.Add(new ReportMark("4", 4, new DateTime(2015, 3, 1), 1.0f, "Turnennote 1", "Bemerkung zu Turnnote"));
            markCategory.Marks.Add(new ReportMark("5", 5, new DateTime(2015, 3, 12), 1.0f));
            // 4.5 is the mean of the two Turnen values: (4 + 5) / 2. Turnen passes its category
            // weight positionally as 1, and Fußball passes 1 by name, so Sport's two categories
            // weigh the same, not 60 and 40.
            markCategory.CalculatedMark.Name = "4-";
            markCategory.CalculatedMark.MarkValue = 4.5;
            
            // Barren holds eighteen marks, the longest mark list in the demo. Its fourth arguments
            // range from 1.0 to 3, and only four marks carry a title and remark.
            markSubcategory = new ReportMarkSubcategory("Barren", Color.GreenYellow, gewichtung: 1);
            markSubcategory.Marks.Add(new ReportMark("1", 1, new DateTime(2015, 3, 1), 1.0f, "Bundesjugendspiele", "Bundesjugenspielebemerkung 1"));
            markSubcategory.Marks.Add(new ReportMark("2+", 1.8f, new DateTime(2015, 3, 12), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("2", 2, new DateTime(2015, 4, 14), 1.0f, "Hausarbeit", "Bemerkung zu Hausarbeit"));
            markSubcategory.Marks.Add(new ReportMark("4-", 4.5, new DateTime(2015, 5, 5), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("3+", 2.8f, new DateTime(2015, 5, 7), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("3", 3, new DateTime(2015, 6, 1), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("4", 4, new DateTime(2015, 7, 4), 3f));
            markSubcategory.Marks.Add(new ReportMark("2+", 1.8f, new DateTime(2015, 7, 13), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("1-", 1.5, new DateTime(2015, 7, 31), 1.5f, "Vorturnen 1", "Bemerkung zu Vortunen"));
            markSubcategory.Marks.Add(new ReportMark("3", 3, new DateTime(2015, 8, 2), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("4", 4, new DateTime(2015, 8, 8), 1.5f));
            markSubcategory.Marks.Add(new ReportMark("2-", 2.5, new DateTime(2015, 9, 1), 2f, "Vorturnen 2", "Bemerkung zu Vortunen"));
            markSubcategory.Marks.Add(new ReportMark("4", 4, new DateTime(2015, 9, 4), 3f));
            markSubcategory.Marks.Add(new ReportMark("2+", 1.8f, new DateTime(2015, 9, 13), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("1-", 1.5, new DateTime(2015, 9, 30), 1.5f, "Vorturnen 3", "Bemerkung zu Vortunen"));
            markSubcategory.Marks.Add(new ReportMark("3", 3, new DateTime(2015, 10, 2), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("4", 4, new DateTime(2015, 10, 8), 1.5f));
            markSubcategory.Marks.Add(new ReportMark("2-", 2.5, new DateTime(2015, 11, 1), 2f, "Vorturnen 4", "Bemerkung zu Vortunen"));
            markSubcategory.CalculatedMark.Name = "3+";
            // 2.71 matches the plain mean of the eighteen values rounded to two places: their sum
            // is 48.7, and 48.7 / 18 ≈ 2.706.
            markSubcategory.CalculatedMark.MarkValue = 2.71;
            markCategory.MarkSubcategories.Add(markSubcategory);

            // The variable is pointed at a new subcategory, so Barren, already in
            // MarkSubcategories, is left as filled.
            markSubcategory = new ReportMarkSubcategory("Reck", Color.Green, gewichtung: 1);
            markSubcategory.Marks.Add(new ReportMark("3", 3, new DateTime(2015, 3, 1), 1.0f, "Bundesjugendspiele", "Bemerkung zu Bundesugendspiele"));
            markSubcategory.Marks.Add(new ReportMark("2-", 2.3f, new DateTime(2015, 3, 12), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("5-", 5.5, new DateTime(2015, 5, 5), 1.0f));
            markSubcategory.Marks.Add(new ReportMark("3-", 3.5, new DateTime(2015, 6, 13), 1.0f));
            // Reck is attached without its CalculatedMark being set, so it keeps whatever the
            // ReportMarkSubcategory constructor gave it.
            markCategory.MarkSubcategories.Add(markSubcategory);

            // Turnen joins the subject with both subcategories and its own two marks.
            subject.MarkCategories.Add(markCategory);

            markCategory = new ReportMarkCategory("Fußball", Color.Blue, gewichtungDerHaupkategorie: 1);
            markCategory.Marks.Add(new ReportMark("3", 3, new DateTime(2015, 3, 1), 1.0f, "Turnier", "Bemerkung zu Turnier"));
            markCategory.Marks.Add(new ReportMark("2-", 2.3f, new DateTime(2015, 3, 12), 1.0f));
            markCategory.CalculatedMark.Name = "3+";
            // 2.65 is the mean of the two Fußball values: (3 + 2.3) / 2 = 5.3 / 2.
            markCategory.CalculatedMark.MarkValue = 2.65;
            subject.MarkCategories.Add(markCategory);

            // Sport's half-year row passes 1.8f and 1.5 in the two number positions, and the
            // certificate row passes 3.5 and the int 2, using the same constructor shape as the
            // other subjects.
            subject.Finalmarks.Add(new ReportFinalmark("Halbj.", "1-", 1.8f, 1.5, new DateTime(2015, 1, 15), new DateTime(2015, 1, 15), Color.Orange));
            subject.Finalmarks.Add(new ReportFinalmark("Zeugnis", "2", 3.5, 2, new DateTime(2015, 7, 15), new DateTime(2015, 7, 15), Color.OrangeRed));
            subject.CalculatedMark.Name = "4";
            subject.CalculatedMark.MarkValue = 4;
            // Sport is the last subject for pupil 1, whose Subjects list now holds four entries:
            // the id -1 subject, then ids 1, 2 and 3.
            item.Subjects.Add(subject);

            //---------------------------Schüler anhängen
            result.Add(item);

            //------------------------------------------------------Schüler 2
            item = new PupilreportViewModel(
                  id: 2
                , lastname: "Demo"
                , firstname: "Daniel"
                , birthday: new DateTime(1997, 7, 21)
                , color: Color.Coral);
            // Pupil 2 gets Contacts and Subjects but never assigns Attachments, Notes,
            // Achievements or Promotions, so those four stay null for this pupil.
            item.MarkSettings = repMarkSettings;
            item.Reminder = "";
            item.MaleFemale = "männlich";
            item.Training = "";
            item.Description = "Keine speziellen Besonderheiten";
            // Image is a relative path string. Picture is set for no demo pupil, so it stays null
            // throughout the list.
            item.Image = @"Images\M1.png";
            item.Contacts = new List<ReportContact>();
            // As for pupil 1, this swaps the constructor's empty list for another empty one before
            // anything is added.
            item.Subjects = new List<ReportSubject>();
            item.Stammklasse = "11BG7";

            contact = new ReportContact();
            contact.Anrede = "Frau";
            contact.Lastname = "Demo";
            contact.Firstname = "Elisabeth";
            contact.Street = "Demostraße";
            contact.HouseNo = "13";
            contact.Zip = "34567";
            contact.City = "Demoburg";
            contact.EMail = "mutter@demo.example";
            contact.PhoneNo1 = "04563-61413";
            contact.PhoneNo2 = "0170-456789";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);

            contact = new ReportContact();
            contact.Anrede = "Herr";
            contact.Lastname = "Demo";
            contact.Firstname = "Friedhelm";
            contact.Street = "Demostraße";
            contact.HouseNo = "13";
            contact.Zip = "34567";
            contact.City = "Demoburg";
            contact.EMail = "friedhelm.demo@demo.example";
            contact.PhoneNo1 = "03498-507304";
            contact.PhoneNo2 = "0987-102938";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);

            //--------------------------------------------------Schülereinträge/-eintragsmarkierung(HHDB::PupilEntry/Highlight,old)
            //Schülereinträge unabhängig von Fächern
            subject = new ReportSubject(-1, "");
            //Kategorien der Schülereinträge (Tabelle Entry bei intern gespeichert)
            pupilEntriesCategory = new ReportPupilEntryCategory("Abwesenheit", "Abw.", Color.DarkGray);
            // As for pupil 1, the id -1 subject comes first. Its entries repeat pupil 1's general
            // entries but use named arguments and carry no attachments or notes.
            pupilEntry = new ReportPupilEntry(
                title: "Armbruch"
                , note: "Ganze Woche krank"
                , dateFrom: new DateTime(2015, 4, 10)
                , dateCreated: new DateTime(2015, 4, 17)
                , hourCount: 1f
                , isEntry: true
                , isExcused: true);
            // Each entry is added right after construction, since none of pupil 2's entries gets
            // child data.
            pupilEntriesCategory.PupilEntries.Add(pupilEntry);

            pupilEntry = new ReportPupilEntry(
                title: "Erkältung"
                , note: ""
                , dateFrom: new DateTime(2015, 8, 12)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 3f
                , isEntry: false
                , isExcused: true);
            pupilEntriesCategory.PupilEntries.Add(pupilEntry);
            // The absence category joins the general subject before the lateness category, keeping
            // the same order as pupil 1.
            subject.PupilEntryCategories.Add(pupilEntriesCategory);

            pupilEntriesCategory = new ReportPupilEntryCategory("Verspätung", "VStd.", Color.DarkGray);
            pupilEntry = new ReportPupilEntry(
                title: "Bus verspätet"
                , note: ""
                , dateFrom: new DateTime(2015, 3, 15)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 30f
                , isEntry: true
                , isExcused: false);
            pupilEntriesCategory.PupilEntries.Add(pupilEntry);
            subject.PupilEntryCategories.Add(pupilEntriesCategory);
            // Pupil 2's general subject, at index 0, holds the same three entries as pupil 1's
            // without their child lists.
            item.Subjects.Add(subject); //allgemeine Daten


            //---------------------------------------------------Deutsch
            subject = new ReportSubject(1, "Deutsch");
            //Kategorien der Schülereinträge (Tabelle Entry bei HHDB gespeichert)
            pupilEntriesCategory = new ReportPupilEntryCategory("Abwesenheit", "Abw.", Color.DarkGray);
            // The positional true, true here fill isEntry and isExcused in that order, matching
            // the named form used elsewhere.
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("Beinbruch", "Ganze Woche krank", new DateTime(2015, 2, 1), new DateTime(2015, 2, 7), 1f, true, true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "Eintragsbemerkung", new DateTime(2015, 3, 2), new DateTime(2015, 2, 1), 1f, true, true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("Grippe", "Attest fehlt. Daher nicht entschuligt.", new DateTime(2015, 4, 3), new DateTime(2015, 2, 1), 1f, false, true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 5, 4), new DateTime(2015, 2, 1), 1f, false, true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry("", "", new DateTime(2015, 6, 5), new DateTime(2015, 2, 1), 1f, true, true));
            subject.PupilEntryCategories.Add(pupilEntriesCategory);

            // Names, short labels and colors are set per category. This one uses DarkRed where the
            // absence and lateness categories use DarkGray, and both of its entries pass isEntry
            // false and isExcused false.
            pupilEntriesCategory = new ReportPupilEntryCategory("Fehlendes Material", "FMat", Color.DarkRed);
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: "Buch vergessen"
                , note: ""
                , dateFrom: new DateTime(2015, 5, 5)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 15.0f
                , isEntry: false
                , isExcused: false));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: "Füller vergessen"
                , note: ""
                , dateFrom: new DateTime(2015, 9, 13)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 5.0f
                , isEntry: false
                , isExcused: false));
            subject.PupilEntryCategories.Add(pupilEntriesCategory);
            // Pupil 2's Deutsch subject gets entry categories only. No mark categories, final
            // marks or CalculatedMark are set here.
            item.Subjects.Add(subject);

            //---------------------------------------------------Mathe
            subject = new ReportSubject(2, "Mathematik");
            //Kategorien der Schülereinträge (Tabelle Entry bei intern gespeichert)
            pupilEntriesCategory = new ReportPupilEntryCategory("Abwesenheit", "Abw.", Color.DarkGray);
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: "Vorzeitig in Urlaub"
                , note: "Eintragsbemerkung Mathe"
                , dateFrom: new DateTime(2015, 3, 3)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 1.0f
                , isEntry: true
                , isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: ""
                , note: "Eintragsbemerkung Mathe 2"
                , dateFrom: new DateTime(2015, 8, 23)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 1.0f
                , isEntry: false
                , isExcused: true));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: ""
                , note: ""
                , dateFrom: new DateTime(2015, 9, 17)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 1.0f
                , isEntry: true
                , isExcused: true));
            // The three Mathematik absence entries match pupil 1's in values, built again as
            // separate instances.
            subject.PupilEntryCategories.Add(pupilEntriesCategory);

            pupilEntriesCategory = new ReportPupilEntryCategory("Verspätung", "VStd.", Color.DarkGray);
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: ""
                , note: ""
                , dateFrom: new DateTime(2015, 3, 12)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 20.0f
                , isEntry: true
                , isExcused: false));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: ""
                , note: ""
                , dateFrom: new DateTime(2015, 4, 10)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 15.0f
                , isEntry: false
                , isExcused: false));
            pupilEntriesCategory.PupilEntries.Add(new ReportPupilEntry(
                title: ""
                , note: ""
                , dateFrom: new DateTime(2015, 4, 13)
                , dateCreated: new DateTime(2015, 2, 1)
                , hourCount: 5.0f
                , isEntry: false
                , isExcused: false));
            // The lateness category repeats pupil 1's Mathematik lateness values with hour counts
            // 20, 15 and 5.
            subject.PupilEntryCategories.Add(pupilEntriesCategory);
            // Like Deutsch, pupil 2's Mathematik subject carries entry categories only, and it is
            // the last subject for this pupil.
            item.Subjects.Add(subject);


            //---------------------------Schüler anhängen
            result.Add(item);

            //------------------------------------------------------Schüler 3
            item = new PupilreportViewModel(
                  id: 3
                , lastname: "Schürmann"
                , firstname: "Bea-Thea"
                , birthday: new DateTime(1996, 2, 28)
                , color: Color.DarkOliveGreen);
            // Pupils 3 to 10 add nothing to Subjects, so each keeps the constructor's empty list,
            // and none assigns the attachment, note, achievement or promotion lists.
            item.MarkSettings = repMarkSettings;
            item.Reminder = "Im 2. Halbjahr wechels möglich";
            item.MaleFemale = "weiblich";
            item.Training = "Lebensmittel Schnellkauf";
            item.Description = "";
            item.Image = @"Images\DummyW.png";
            item.Contacts = new List<ReportContact>();
            // Pupil 3 keeps the DarkOliveGreen it passed to the constructor, the last demo pupil
            // with its own color.
            item.Stammklasse = "11BG7";

            contact = new ReportContact();
            contact.Anrede = "Herr";
            contact.Lastname = "Schürmann";
            contact.Firstname = "Hans-Georg";
            contact.Street = "Dorfstraße";
            contact.HouseNo = "2";
            contact.Zip = "07590";
            contact.City = "Musterdorf";
            contact.EMail = "h.h.schuermann@mail.example";
            contact.PhoneNo1 = "03036-7322";
            contact.PhoneNo2 = "0171-17265341";
            contact.PhoneNo3 = "03036-125204";
            item.Contacts.Add(contact);
            // Each pupil is added once its data is complete. The order of these Add calls is the
            // order of the list, which runs by id from 1 to 10.
            result.Add(item);

            //------------------------------------------------------Schüler 4
            item = new PupilreportViewModel(
                  id: 4
                , lastname: "Mustermann"
                , firstname: "Maximilian"
                , birthday: new DateTime(1998, 1, 1)
                , color: null);
            // From pupil 4 on, color is passed as null, so these pupils get Color.Transparent from
            // the constructor.
            item.MarkSettings = repMarkSettings;
            item.Reminder = "";
            item.MaleFemale = "männlich";
            item.Training = "EDV-Meier";
            item.Description = "Eltern auf Festnetz anrufen";
            item.Image = @"Images\DummyM.png";
            item.Contacts = new List<ReportContact>();
            item.Stammklasse = "11BG7";

            contact = new ReportContact();
            contact.Anrede = "Herr";
            contact.Lastname = "Mustermann";
            contact.Firstname = "Heinrich";
            contact.Street = "Musterstraße";
            contact.HouseNo = "55";
            contact.Zip = "67590";
            contact.City = "Musterstadt";
            contact.EMail = "eltern@mustermann.example";
            contact.PhoneNo1 = "05063-13322";
            contact.PhoneNo2 = "---";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);
            result.Add(item);

            //------------------------------------------------------Schüler 5
            item = new PupilreportViewModel(
                  id: 5
                , lastname: "Paul"
                , firstname: "Michael"
                , birthday: new DateTime(1998, 12, 21)
                , color: null);
            // Pupil 5 never assigns Contacts, so it is the only demo pupil whose Contacts stays
            // null, alongside the other first-page lists.
            item.MarkSettings = repMarkSettings;
            item.Reminder = "";
            item.MaleFemale = "männlich";
            item.Training = "EDV-Meier";
            item.Description = "Eltern auf Festnetz anrufen";
            item.Image = @"Images\DummyM.png";
            item.Stammklasse = "11BG7";
            result.Add(item);

            //------------------------------------------------------Schüler 6
            item = new PupilreportViewModel(
                  id: 6
                , lastname: "Testmann"
                , firstname: "Moritz"
                , birthday: new DateTime(1997, 3, 15)
                , color: null);
            // Pupil 6's two contacts have the same field values as pupil 2's but are new
            // instances, so a change to one pupil's contacts does not reach the other.
            item.MarkSettings = repMarkSettings;
            item.Reminder = "";
            item.MaleFemale = "männlich";
            item.Training = "";
            item.Description = "Keine speziellen Besonderheiten";
            item.Image = @"Images\DummyM.png";
            item.Contacts = new List<ReportContact>();
            item.Stammklasse = "11BG7";

            contact = new ReportContact();
            contact.Anrede = "Frau";
            contact.Lastname = "Demo";
            contact.Firstname = "Elisabeth";
            contact.Street = "Demostraße";
            contact.HouseNo = "13";
            contact.Zip = "34567";
            contact.City = "Demoburg";
            contact.EMail = "mutter@demo.example";
            contact.PhoneNo1 = "04563-61413";
            contact.PhoneNo2 = "0170-456789";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);

            contact = new ReportContact();
            contact.Anrede = "Herr";
            contact.Lastname = "Demo";
            contact.Firstname = "Friedhelm";
            contact.Street = "Demostraße";
            contact.HouseNo = "13";
            contact.Zip = "34567";
            contact.City = "Demoburg";
            contact.EMail = "friedhelm.demo@demo.example";
            contact.PhoneNo1 = "03498-507304";
            contact.PhoneNo2 = "0987-102938";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);
            result.Add(item);

            //------------------------------------------------------Schüler 7
            item = new PupilreportViewModel(
                  id: 7
                , lastname: "Unhold"
                , firstname: "Larissa"
                , birthday: new DateTime(2000, 5, 17)
                , color: null);
            // Pupil 7 reuses pupil 1's three contact values in new instances and sets no subjects
            // or first-page lists. It also carries the long text in Description, not in Reminder.
            item.MarkSettings = repMarkSettings;
            item.Reminder = "Wechselt zum 1.01.2014 die Schule";
            item.MaleFemale = "weiblich";
            item.Training = "Mustermann & Co Gemüsehandel";
            item.Description = "Hier könnte ein Bemerkungstext stehen. Dieser Text kann auch sehr lang werden. Sicher auch mehrzeilig usw.";
            item.Image = @"Images\DummyW.png";
            item.Contacts = new List<ReportContact>();
            item.Stammklasse = "11BG7";

            contact = new ReportContact();
            contact.Anrede = "Frau";
            contact.Lastname = "Beispiel";
            contact.Firstname = "Isolde";
            contact.Street = "Beispielstraße";
            contact.HouseNo = "1a";
            contact.Zip = "12345";
            contact.City = "Beispielhausen";
            contact.EMail = "mutter@beispiel.example";
            contact.PhoneNo1 = "123-123";
            contact.PhoneNo2 = "0123-456789";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);

            contact = new ReportContact();
            contact.Anrede = "Herr";
            contact.Lastname = "Beispiel";
            contact.Firstname = "Gerald";
            contact.Street = "Beispielstraße";
            contact.HouseNo = "1a";
            contact.Zip = "88090";
            contact.City = "Beispielhausen";
            contact.EMail = "vater@beispiel.example";
            contact.PhoneNo1 = "456-456";
            contact.PhoneNo2 = "0123-456789";
            contact.PhoneNo3 = "1928374";
            item.Contacts.Add(contact);

            contact = new ReportContact();
            contact.Anrede = "";
            contact.Lastname = "Mutter Beispiel Arbeit";
            contact.Firstname = "";
            contact.Street = "";
            contact.HouseNo = "";
            contact.Zip = "88090";
            contact.City = "Beispielarbeit";
            contact.EMail = "mutterarbeit@beispiel.example";
            contact.PhoneNo1 = "089-55371232";
            contact.PhoneNo2 = "0987-102938";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);
            result.Add(item);

            //------------------------------------------------------Schüler 8
            item = new PupilreportViewModel(
                  id: 8
                , lastname: "Vogelsang"
                , firstname: "Klementine"
                , birthday: new DateTime(1998, 8, 19)
                , color: null);
            // Pupil 8's single contact repeats pupil 3's values in a new instance.
            item.MarkSettings = repMarkSettings;
            item.Reminder = "Im 2. Halbjahr wechels möglich";
            item.MaleFemale = "weiblich";
            item.Training = "Lebensmittel Schnellkauf";
            item.Description = "";
            item.Image = @"Images\DummyW.png";
            item.Contacts = new List<ReportContact>();
            item.Stammklasse = "11BG7";

            contact = new ReportContact();
            contact.Anrede = "Herr";
            contact.Lastname = "Schürmann";
            contact.Firstname = "Hans-Georg";
            contact.Street = "Dorfstraße";
            contact.HouseNo = "2";
            contact.Zip = "07590";
            contact.City = "Musterdorf";
            contact.EMail = "h.h.schuermann@mail.example";
            contact.PhoneNo1 = "03036-7322";
            contact.PhoneNo2 = "0171-17265341";
            contact.PhoneNo3 = "03036-125204";
            item.Contacts.Add(contact);
            result.Add(item);

            //------------------------------------------------------Schüler 9
            item = new PupilreportViewModel(
                  id: 9
                , lastname: "Wohlfahrt"
                , firstname: "Frank"
                , birthday: new DateTime(1997, 1, 31)
                , color: null);
            // Pupil 9 repeats pupil 6's pattern: two contacts, no subjects and no first-page
            // lists.
            item.MarkSettings = repMarkSettings;
            item.Reminder = "";
            item.MaleFemale = "männlich";
            item.Training = "";
            item.Description = "Keine speziellen Besonderheiten";
            item.Image = @"Images\DummyM.png";
            item.Contacts = new List<ReportContact>();
            item.Stammklasse = "11BG7";

            contact = new ReportContact();
            contact.Anrede = "Frau";
            contact.Lastname = "Demo";
            contact.Firstname = "Elisabeth";
            contact.Street = "Demostraße";
            contact.HouseNo = "13";
            contact.Zip = "34567";
            contact.City = "Demoburg";
            contact.EMail = "mutter@demo.example";
            contact.PhoneNo1 = "04563-61413";
            contact.PhoneNo2 = "0170-456789";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);

            contact = new ReportContact();
            contact.Anrede = "Herr";
            contact.Lastname = "Demo";
            contact.Firstname = "Friedhelm";
            contact.Street = "Demostraße";
            contact.HouseNo = "13";
            contact.Zip = "34567";
            contact.City = "Demoburg";
            contact.EMail = "friedhelm.demo@demo.example";
            contact.PhoneNo1 = "03498-507304";
            contact.PhoneNo2 = "0987-102938";
            contact.PhoneNo3 = "---";
            item.Contacts.Add(contact);
            result.Add(item);

            //------------------------------------------------------Schüler 10
            item = new PupilreportViewModel(
                  id: 10
                , lastname: "Zasinski"
                , firstname: "Michaela"
                , birthday: new DateTime(1996, 5, 25)
                , color: null);
            // Pupil 10 repeats pupil 3's pattern with one contact, making three pupils that share
            // those contact values as separate objects.
            item.MarkSettings = repMarkSettings;
            item.Reminder = "Im 2. Halbjahr wechels möglich";
            item.MaleFemale = "weiblich";
            item.Training = "Lebensmittel Schnellkauf";
            item.Description = "";
            item.Image = @"Images\DummyW.png";
            item.Contacts = new List<ReportContact>();
            item.Stammklasse = "11BG7";

            contact = new ReportContact();
            contact.Anrede = "Herr";
            contact.Lastname = "Schürmann";
            contact.Firstname = "Hans-Georg";
            contact.Street = "Dorfstraße";
            contact.HouseNo = "2";
            contact.Zip = "07590";
            contact.City = "Musterdorf";
            contact.EMail = "h.h.schuermann@mail.example";
            contact.PhoneNo1 = "03036-7322";
            contact.PhoneNo2 = "0171-17265341";
            contact.PhoneNo3 = "03036-125204";
            item.Contacts.Add(contact);
            result.Add(item);
            // The list goes back holding ten pupils in id order. Only pupils 1 and 2 have subject
            // data, and only pupil 1 has marks.
            return result;
        }
        #endregion
    }
}
