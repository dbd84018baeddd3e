/*
 * Exercises adding, editing, copying and deleting pupil entries, class entries, reminders, series
 * entries and checklists, each test on its own AppDatabase that is disposed at the end of its
 * using block. Each test builds a class with newClass, then calls the editor view models and
 * controllers on db.Hub in the order the dialogs and widgets do, and reads the result back through
 * the same controllers. Where a dialog is modal, a one-shot WinForms Timer started before the call
 * runs inside that dialog's message loop, finds the open form, and sets its result or clicks its
 * controls; all walks the control tree for this. Pupil ids are either the fixed number 7 or the
 * _id of a PupilMapping row inserted straight on the opened connection.
 */
using System;
using System.Drawing;
using System.Linq;
using App.Classroom;
using App.PupilMarks;
using App.Records;
using Entities;
using Xunit;

namespace Tests.App
{
    /// <summary>
    /// Pupil entries, class entries, reminders, series entries and checklists, driven
    /// below their dialogs: the editors' view models (PupilEntryEditor, EntryEditor, ReminderViewModel,
    /// SeriesEntryViewModel) and the repositories the widget handlers call.
    /// </summary>
    public class EntryTests
    {
        /// <summary>
        /// Saves a class with Id -1, then one SubjectInfo per name given. The loop reads c.Id after
        /// Save, so each subject is linked to whatever id Save left on the class. With no names the
        /// class has no subjects, which the checklist test uses.
        /// </summary>
        private static SchoolClass newClass(AppDatabase db, string name, params string[] subjects)
        {
            var c = new SchoolClass { Id = -1, Name = name, MarkschemaId = 1, BackgroundColor = Color.White };
            db.Hub.ClassController.Save(c);
            foreach (string s in subjects)
            {
                db.Hub.SubjectController.Save(new SubjectInfo { Id = -1, Subject = s, Schoolclass = c.Id });
            }
            return c;
        }

        /// <summary>
        /// Follows the whole pupil-entry path: build the entity, load it into PupilEntryEditor,
        /// edit, save, add, sync attachments. It then checks the stored title, the single reminder
        /// and the attachment, and that Remove leaves no entry for the pupil.
        /// </summary>
        [Fact]
        public void PupilEntryAdd_SavesTheEntryWithOneReminder_AndDeleteRemovesIt()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db, "5a", "Mathe");
                SubjectInfo subject = db.Hub.SubjectController.GetByClass(c.Id).Single();
                // Type 2 is the category type that the kinds-dialog test below finds under
                // CategoryKind.PupilEntry.
                var kind = new Entities.Category { Id = -1, Name = "Hausaufgabe", Type = 2 };
                db.Hub.CategoryController.Save(kind);

                // As PupilEntryDialog.AddEntry after OK.
                PupilEntry entry = db.Hub.CreateEntity<PupilEntry>();
                entry.Subject_id = subject.Id;
                entry.Type = kind.Id;
                entry.E_cid = c.Id;
                entry.Pupil_id = 7;
                entry.Date = DateTime.Now;
                // The editor gets the class, subject, kind and pupil 7 up front. LoadEntry is
                // called with false here and with true where a stored entry is reopened and its
                // attachments come back.
                var editor = new PupilEntryEditor(db.Hub, c.Id, subject, kind, 7);
                editor.LoadEntry(entry, false);
                editor.Title = "vergessen";
                // With CreateReminder set, SaveEntry leads to exactly one reminder for the class.
                // That reminder carries pupil 7, and its id is written into the entry's
                // Reminder_id.
                editor.CreateReminder = true;
                editor.ReminderTargetDate = DateTime.Today.AddDays(2);
                // An attachment made by the dialog's AttachmentControl (CreateUserAttachmentFunc).
                editor.Attachments.Add(new UserAttachment { Id = -1, AttachmentType = AttachmentOwnerType.PupilEntry, Name = "brief.pdf", Date = DateTime.Now });
                // SaveEntry copies the edits into the entity before EntryController.Add stores it.
                // SyncAttachments runs after Add, and the attachment is then found by the stored
                // entry's id.
                editor.SaveEntry(entry, true);
                db.Hub.EntryController.Add(entry);
                editor.SyncAttachments(entry, true);

                // Single both fetches the entry and fails the test if Add stored none or more than
                // one for this class and pupil.
                PupilEntry stored = db.Hub.EntryController.GetEntries(c.Id, 7).Single();
                Assert.Equal("vergessen", stored.Title);
                PupilReminder reminder = db.Hub.ReminderController.FindByClassFiltered(c.Id).Single();
                Assert.Equal(stored.Reminder_id, reminder.Id);
                Assert.Equal(7, reminder.Pupil_id);
                Assert.Equal("brief.pdf", db.Hub.UserAttachmentController.FindByAltEntryId(stored.Id).Single().Name);

                // Remove takes the stored instance read back above, not the one built for Add.
                db.Hub.EntryController.Remove(stored);
                Assert.Empty(db.Hub.EntryController.GetEntries(c.Id, 7));
            }
        }

        /// <summary>
        /// The class has two subjects, and the dialog is handed the second one with no entry kind.
        /// The stored entry must carry that subject and not the class's first one.
        /// </summary>
        [Fact]
        public void PupilEntryAdd_WithASubjectButNoKind_StoresThatSubject()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db, "5a", "Mathe", "Kunst");
                SubjectInfo art = db.Hub.SubjectController.GetByClass(c.Id).Single(s => s.Subject == "Kunst");
                db.Hub.CategoryController.Save(new Entities.Category { Id = -1, Name = "Hausaufgabe", Type = 2 });
                // The pupil row is inserted directly; its _id, read after Insert, serves as the
                // pupil id below.
                var row = new global::App.Pupils.PupilMapping { lastname = "Berg", firstname = "Ann", birthday = "01.02.2012", _class = c.Id };
                db.Context.DatabaseResult.OpenedConnection.Insert(row);

                // As the mark overview's "new entry" with Kunst selected and no entry kind: OK at once.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                // AddEntry shows its dialog modally and does not return until it closes. The Tick
                // handler runs about 200 ms later inside that dialog's loop and stops the timer
                // first so it fires only once. Setting DialogResult on a modal form closes it,
                // which is the same as pressing OK.
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    System.Windows.Forms.Application.OpenForms.OfType<PupilEntryDialog>().Single().DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                timer.Start();
                // Once AddEntry returns, the dialog is gone, so the timer can be disposed and the
                // database checked.
                PupilEntryDialog.AddEntry(db.Hub, c.Id, row._id, art, null, null);
                timer.Dispose();

                // Art is the second subject, so a default to the first subject would fail this
                // check.
                Assert.Equal(art.Id, db.Hub.EntryController.GetEntries(c.Id, row._id).Single().Subject_id);
            }
        }

        /// <summary>
        /// Picks a real file through the attachment control's file dialog, saves the entry, then
        /// reopens it with a new editor and expects the attachment back under the file's full path.
        /// </summary>
        [Fact]
        public void PupilEntryAttachment_AddedInTheDialog_ComesBackWhenTheEntryIsReopened()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db, "5a", "Mathe");
                db.Hub.CategoryController.Save(new Entities.Category { Id = -1, Name = "Hausaufgabe", Type = 2 });
                var row = new global::App.Pupils.PupilMapping { lastname = "Berg", firstname = "Ann", birthday = "01.02.2012", _class = c.Id };
                db.Context.DatabaseResult.OpenedConnection.Insert(row);
                // A fresh folder under the temp path, named by a GUID in "N" form (32 hex digits,
                // no dashes), so parallel or repeated runs never share a file.
                string folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
                string file = System.IO.Path.Combine(folder, "brief.pdf");
                System.IO.File.WriteAllText(file, "x");

                // As PupilEntryDialog.AddEntry: the dialog's attachment control adds the file picked in
                // Mono's file dialog (a timer opens the folder, then the file), then OK saves.
                PupilEntry entry = db.Hub.CreateEntity<PupilEntry>();
                // With null subject and kind, the editor fills its own Subjects and
                // PupilentryTypes lists, and the entry takes the first of each.
                var editor = new PupilEntryEditor(db.Hub, c.Id, null, null, row._id);
                entry.Subject_id = editor.Subjects.First().Id;
                entry.Type = editor.PupilentryTypes.First().Id;
                entry.E_cid = c.Id;
                entry.Pupil_id = row._id;
                editor.LoadEntry(entry, false);
                // The entry dialog is shown non-modally so the test keeps control and can reach
                // into its controls.
                using (var dialog = new PupilEntryDialog(editor))
                {
                    dialog.Show();
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        timer.Stop();
                        // The picker is found by its window title, and Single fails if no picker
                        // or more than one is open.
                        var picker = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Single(f => f.Text == "Datei anhängen");
                        // Takes the plain ComboBox (its exact type, not a subclass) whose style is
                        // DropDown, which is the editable file-name field. Typing the folder and
                        // pressing Open moves into it; typing the file name and pressing Open
                        // picks the file.
                        var name = all(picker).OfType<System.Windows.Forms.ComboBox>().First(x => x.GetType() == typeof(System.Windows.Forms.ComboBox) && x.DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown);
                        var open = all(picker).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Open");
                        foreach (string typed in new[] { folder, "brief.pdf" })
                        {
                            name.Text = typed;
                            open.PerformClick();
                        }
                    };
                    timer.Start();
                    // The first ToolStrip item of the attachment control opens the picker. The
                    // timer must already be running, because this click does not return while the
                    // picker is open.
                    all(dialog).OfType<SeatingPlans.AttachmentControl>().Single().Controls.OfType<System.Windows.Forms.ToolStrip>().Single().Items[0].PerformClick();
                    timer.Dispose();
                }
                // Same save order as the first test: SaveEntry, Add, then SyncAttachments once the
                // entry is stored.
                editor.SaveEntry(entry, true);
                db.Hub.EntryController.Add(entry);
                editor.SyncAttachments(entry, true);
                // The folder can go before the reopen check, because the check compares only the
                // stored name, which is the picked file's full path.
                System.IO.Directory.Delete(folder, true);

                // As PupilEntryDialog.EditEntry: the reopened entry loads its attachments.
                var reopened = new PupilEntryEditor(db.Hub, c.Id, null, null, row._id);
                // Passing true is what makes the reopened editor fill Attachments from the stored
                // entry.
                reopened.LoadEntry(db.Hub.EntryController.GetEntries(c.Id, row._id).Single(), true);
                Assert.Equal(file, reopened.Attachments.Single().Name);
            }
        }

        /// <summary>
        /// Yields every descendant of parent depth-first, each child before its own children. It is
        /// evaluated lazily, so it reflects the control tree at the moment it is enumerated.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.Control> all(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (var c in all(child)) yield return c;
            }
        }

        /// <summary>
        /// Stores a class entry through EntryEditor, then copies it to a second class the way the
        /// widget does, matching the subject by its lower-cased, trimmed name.
        /// </summary>
        [Fact]
        public void ClassEntryNew_IsListedForTheClass_AndCopyToOtherClassesMatchesTheSubjectByName()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass a = newClass(db, "5a", "Mathe");
                // The " mathe" spelling, with a leading space and lower case, only matches "Mathe"
                // because both sides go through ToLower().Trim().
                SchoolClass b = newClass(db, "6a", "Deutsch", " mathe");
                db.Hub.CategoryController.Save(new Entities.Category { Id = -1, Name = "Elternabend", Type = 3 });

                // As EntryEditForm.ShowNewEntryForCategory after OK.
                PupilEntry entry = db.Hub.CreateEntity<PupilEntry>();
                entry.E_cid = a.Id;
                entry.Date = DateTime.Today;
                // Takes the first category of kind ClassEntry to use as the entry's type.
                entry.Type = db.Hub.CategoryController.GetByKind(CategoryKind.ClassEntry).First().Id;
                var editor = new EntryEditor(db.Hub);
                editor.Load(entry, false);
                editor.Title = "Wandertag";
                editor.SubjectId = db.Hub.SubjectController.GetByClass(a.Id).Single().Id;
                // EntryEditor.Save stores the entry itself: unlike the pupil-entry path, there is
                // no separate Add call before GetEntriesBy lists it.
                editor.Save(entry);

                PupilEntry listed = db.Hub.EntryController.GetEntriesBy(a.Id).Single();
                Assert.Equal("Wandertag", listed.Title);

                // As ClassEntriesWidget's copy to classes: a copy per picked class, subject matched by name.
                PupilEntry copy = listed.NewInitialized();
                // For example, "Mathe" becomes "mathe", and in class 6a " mathe" also becomes
                // "mathe", so First picks that subject and skips "Deutsch".
                string subjectName = db.Hub.SubjectController.GetById(copy.Subject_id).Subject.ToLower().Trim();
                copy.Id = -1;
                copy.E_cid = b.Id;
                copy.Subject_id = db.Hub.SubjectController.GetAllForClassId(b.Id).First(s => s.Subject.ToLower().Trim() == subjectName).Id;
                db.Hub.EntryController.Save(copy);

                Assert.Equal("Wandertag", db.Hub.EntryController.GetEntriesBy(b.Id).Single().Title);
                // The source class still holds exactly one entry, so the copy added a row rather
                // than moving the original.
                Assert.Single(db.Hub.EntryController.GetEntriesBy(a.Id));
            }
        }

        /// <summary>
        /// Saves six class reminders and checks the counts. Target dates −3 and −1 days are overdue
        /// (2). Today and the 9-day reminder moved to today are due (2). The +5 day reminder is
        /// open (1). The −2 day reminder has status 1 and counts nowhere. Deleting the moved one
        /// leaves one due.
        /// </summary>
        [Fact]
        public void Reminders_AddEditDelete_AndTheOverdueDueOpenCounts()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db, "5a", "Mathe");
                // Builds each reminder through ReminderViewModel. Status is set only after
                // ApplyChanges, so the value given here is the one saved.
                PupilReminder add(int days, int status)
                {
                    // As ReminderEditor.AddReminder after OK.
                    var r = new PupilReminder { Id = -1, Type = 0, Class_id = c.Id, Pupil_id = -1, Date = DateTime.Now, Targetdate = DateTime.Now };
                    var vm = new ReminderViewModel(db.Hub);
                    vm.LoadReminder(r);
                    vm.Title = "r" + days;
                    vm.TargetDate = DateTime.Today.AddDays(days);
                    vm.ApplyChanges(r);
                    r.Status = status;
                    db.Hub.ReminderController.Save(r);
                    return r;
                }
                add(-3, 0);
                add(-1, 0);
                add(0, 0);
                add(5, 0);
                add(-2, 1);   // done: counted nowhere
                // Saved 9 days ahead, this reminder would count as open until the edit below moves
                // it to today.
                PupilReminder edited = add(9, 0);

                // As ReminderEditor.EditReminder: move it to today.
                var evm = new ReminderViewModel(db.Hub);
                evm.LoadReminder(edited);
                evm.TargetDate = DateTime.Today;
                evm.ApplyChanges(edited);
                db.Hub.ReminderController.Save(edited);

                // ReminderCollection computes its counts from the list handed to it, so a new
                // collection is built after the delete to see the change.
                var counts = new ReminderCollection(db.Hub.ReminderController.FindByClassFiltered(c.Id), db.Hub);
                Assert.Equal(2, counts.OverdueCount);
                Assert.Equal(2, counts.DueCount);
                Assert.Equal(1, counts.OpenCount);

                db.Hub.ReminderController.Delete(edited);
                Assert.Equal(1, new ReminderCollection(db.Hub.ReminderController.FindByClassFiltered(c.Id), db.Hub).DueCount);
            }
        }

        /// <summary>
        /// Of three reminders (other class, other subject, selected class and subject), only the
        /// one matching both the selected class and the subject filter appears in the widget's
        /// list.
        /// </summary>
        [Fact]
        public void RemindersWidget_ListsANewReminderOnlyForTheSelectedClassAndSubjectFilter()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass a = newClass(db, "5a", "Mathe", "Kunst");
                SchoolClass b = newClass(db, "6a", "Mathe");
                SubjectInfo math = db.Hub.SubjectController.GetByClass(a.Id).Single(s => s.Subject == "Mathe");
                SubjectInfo art = db.Hub.SubjectController.GetByClass(a.Id).Single(s => s.Subject == "Kunst");
                // The widget's data source reads the selected class and the subject filter set
                // here.
                db.Context.SelectedClass = a;
                db.Context.SetSubjectFilter(math.Id);

                // As ReminderEditor.AddReminder after OK, for another class, another subject, then a listed one.
                foreach (var (cls, subject, title) in new[] { (b.Id, math.Id, "b"), (a.Id, art.Id, "kunst"), (a.Id, math.Id, "mathe") })
                {
                    db.Hub.ReminderController.Save(new PupilReminder { Id = -1, Class_id = cls, Subject = subject, Pupil_id = -1, Title = title, Date = DateTime.Now, Targetdate = DateTime.Today });
                }

                Assert.Equal("mathe", db.Context.RemindersWidgetControlDataSource.Reminders.Single().Title);
            }
        }

        /// <summary>
        /// Copies a series with its marks, checks that the source keeps its mark, then deletes the
        /// copy with its marks and checks that only the copy's marks are gone.
        /// </summary>
        [Fact]
        public void SeriesEntry_CopyWithMarks_LeavesTheSourceAndItsMarks_AndDeleteTakesTheMarksAlong()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db, "5a", "Mathe");
                int subjectId = db.Hub.SubjectController.GetByClass(c.Id).Single().Id;
                var series = new SubjectInstance { Id = -1, ClassIdRef = c.Id, SubjectId = subjectId, CategoryId = -1, SubCategoryId = -1 };
                // SendData returns the id of the stored series, which the mark below uses as M_si.
                int sourceId = db.Hub.SerialInputController.SendData(series);
                db.Hub.MarkController.Save(new MarkEntry { Id = -1, M_si = sourceId, Subject = subjectId, Pupil_id = 7, Mark_value = 2, Date = DateTime.Today });

                // As SeriesWidget's "copy with marks".
                int copyId = db.Hub.SerialInputController.SendData(series.CreateFor(series.ClassIdRef, db.Context));
                // Each fetched mark is reset to Id -1 and pointed at the copy, so SendData inserts
                // new rows and the source rows stay in place.
                foreach (MarkEntry m in db.Hub.MarkController.GetAll(sourceId, subjectId))
                {
                    m.Id = -1;
                    m.M_si = copyId;
                    db.Hub.MarkController.SendData(m);
                }

                Assert.NotEqual(sourceId, copyId);
                Assert.Single(db.Hub.MarkController.GetAll(sourceId, subjectId));
                Assert.Single(db.Hub.MarkController.GetAll(copyId, subjectId));

                // As SeriesWidget's delete, answering "with its entries and marks".
                db.Context.SeriesWidgetControlDataSource.DeleteSerialEntry(db.Hub.SerialInputController.GetById(copyId), true);
                Assert.Null(db.Hub.SerialInputController.GetById(copyId));
                Assert.Empty(db.Hub.MarkController.GetAll(copyId, subjectId));
                Assert.Single(db.Hub.MarkController.GetAll(sourceId, subjectId));
            }
        }

        /// <summary>
        /// Creates a checklist with two pupil rows, ticks one, copies the list with unticked rows,
        /// and checks that the source keeps its tick. Deleting the copy leaves one list.
        /// </summary>
        [Fact]
        public void Checklist_CreateCheckCopy_KeepsTheSourceUntouched()
        {
            using (var db = new AppDatabase())
            {
                SchoolClass c = newClass(db, "5a");
                // As ChecklistEditor.CreateChecklist: the checklist, then a row per pupil.
                Checklist list = db.Hub.CreateEntity<Checklist>();
                list.Level = c.Id;
                list.Title = "Sportzeug";
                list.Chkl_uchke = 2;
                // Save returns the new checklist's id, which each pupil row takes as its
                // Chkl_pup_chkl link.
                int listId = db.Hub.ChecklistController.Save(list);
                foreach (int pupil in new[] { 7, 8 })
                {
                    ChecklistPupil row = db.Hub.CreateEntity<ChecklistPupil>();
                    row.Chkl_pup_chkl = listId;
                    row.Chkl_pup_p = pupil;
                    row.Chkl_pup_as = 1;
                    db.Hub.ChecklistPupilController.Save(row);
                }

                // As ChecklistsWidget.checkChecklist after OK: pupil 7 ticked.
                ChecklistPupil tick = db.Hub.ChecklistPupilController.GetItem(listId, 7);
                tick.Chkl_pup_chks = 1;
                db.Hub.ChecklistPupilController.Update(tick);

                // As ChecklistsWidget's copy: a copy of the checklist with fresh pupil rows.
                Checklist shown = db.Hub.ChecklistController.GetByClass(c.Id).Single();
                // The copy is its own object, which is why shown.Id is still listId in the check
                // below.
                Checklist copy = shown.NewInitialized();
                copy.Id = -1;
                int copyId = db.Hub.ChecklistController.Insert(copy);
                // The source rows are read again, re-pointed at the copy and reset to unticked, so
                // the copy starts clean while the source's tick in the database stays at 1.
                foreach (ChecklistPupil row in db.Hub.ChecklistPupilController.GetItems(listId))
                {
                    row.Id = -1;
                    row.Chkl_pup_chkl = copyId;
                    row.Chkl_pup_chks = 0;
                    db.Hub.ChecklistPupilController.Insert(row);
                }

                Assert.Equal(listId, shown.Id);
                Assert.Equal(2, db.Hub.ChecklistController.GetByClass(c.Id).Count());
                Assert.Equal(1, db.Hub.ChecklistPupilController.GetItem(listId, 7).Chkl_pup_chks);
                Assert.Equal(0, db.Hub.ChecklistPupilController.GetItem(copyId, 7).Chkl_pup_chks);

                // Only the copy is deleted: the lambda selects it by copyId among the class's
                // lists.
                db.Hub.ChecklistController.Delete(db.Hub.ChecklistController.GetByClass(c.Id).First(x => x.Id == copyId));
                Assert.Single(db.Hub.ChecklistController.GetByClass(c.Id));
            }
        }

        /// <summary>
        /// Renames a pupil-entry kind through the list the open form is bound to, then checks that
        /// closing the form stored the new name.
        /// </summary>
        [Fact]
        public void EntryKindsDialog_WritesTheEditedKindWhenClosed()
        {
            using (var db = new AppDatabase())
            {
                db.Hub.CategoryController.Save(new Entities.Category { Id = -1, Name = "Hausaufgabe", Type = 2 });
                // As EditCategoryOverallWeights.ShowEditor (the pupil-entry kinds command).
                var kinds = new System.ComponentModel.BindingList<Entities.Category>(db.Hub.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry).ToList());
                using (var form = new global::App.Grades.EntryKindsForm(db.Hub, "kinds", kinds, CategoryKind.PupilEntry))
                {
                    form.Show();
                    kinds[0].Name = "Hausaufgabe vergessen";
                    form.Close();
                }
                Assert.Equal("Hausaufgabe vergessen", db.Hub.CategoryController.GetCategoriesByType(CategoryKind.PupilEntry).Single(c => c.Id == kinds[0].Id).Name);
            }
        }
    }
}
