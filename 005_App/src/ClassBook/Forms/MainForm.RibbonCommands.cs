/*
 * Handles the main form's ribbon commands and owner drawing. This covers the time-range filter
 * button's look, the toggles that show or hide dock panels, the custom-drawn select-class button,
 * the tile popups for picking a class or pupil, and the dialogs and controller calls that add,
 * edit, link and remove classes, pupils, entries, reminders, checklists, series and marks. Nearly
 * every handler reads editValue's SelectedClass or SelectedPupil, and most wrap their work in a
 * try that passes errors to SelriroApplication.ReportError.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Classroom;
using App.Grades;
using App.PupilMarks;
using Entities;
using Flags;
using Localization;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using Selriro;
using Selriro.Core;
using Selriro.UserInterface.EditSeriesEntry;

namespace ClassBook.Forms {
    public partial class MainForm : RibbonForm, IDocumentView {
        /// <summary>
        /// Applies the picked time range to the filter button and to editValue. The Id-0
        /// all-periods entry gets a plain caption and a tooltip with just a title. Any other period
        /// gets a tooltip with its name, remark and dates, and a caption 2 points larger and bold.
        /// </summary>
        void timerangeFilterButton_ItemClick(object sender, ItemClickEventArgs e) {
            TimeperiodEntity filter = e.Item.Tag as TimeperiodEntity;             if ((filter != null) &&(filter.Id == 0))             {                 timerangefilterBarButtonItem.Appearance.FontSizeDelta = 0;                 timerangefilterBarButtonItem.Appearance.FontStyleDelta = FontStyle.Regular;
                timerangefilterBarButtonItem.Caption = e.Item.Caption;                 timerangefilterBarButtonItem.ItemAppearance.Normal.FontSizeDelta = 0;
                timerangefilterBarButtonItem.ItemAppearance.Hovered.FontSizeDelta = 0;                 timerangefilterBarButtonItem.ItemAppearance.Pressed.FontSizeDelta = 0;                 timerangefilterBarButtonItem.ItemAppearance.Normal.FontStyleDelta = FontStyle.Regular;
                timerangefilterBarButtonItem.ItemAppearance.Hovered.FontStyleDelta = FontStyle.Bold;
                timerangefilterBarButtonItem.ItemAppearance.Pressed.FontStyleDelta = FontStyle.Bold;                  SuperToolTip s = new SuperToolTip();                 SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();                 args.Title.Text = StringTable.EntirePeriodFilterCaption();
                // This branch expects Tag to be a TimeperiodEntity. The footer shows one formatted
                // date when start and end fall on the same day, and a start line and an end line
                // otherwise. SetDateFilter is called last with the picked entity, including the
                // Id-0 entry.
                args.Title.Image = SvgBitmap.Create(SvgImageResources.misc_filter_timerange).Render(null, 2, DefaultBoolean.Default, DefaultBoolean.Default);                 s.Setup(args);                 timerangefilterBarButtonItem.SuperTip = s;             }             else             {                 timerangefilterBarButtonItem.Caption = e.Item.Caption;                 SuperToolTip s = new SuperToolTip();                 SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();                 args.Title.Text = StringTable.FilterPeriodTitle() + filter.Name;                 args.Contents.Text = filter.Remark;                 if (filter.StartDate.Date == filter.EndDate.Date)                 {                     args.Footer.Text = string.Format(StringTable.CurrentFilterPeriodTooltip(), filter.StartDate);                 }                 else                 {                     args.Footer.Text = string.Format(StringTable.CurrentFilterPeriodTooltip(), filter.StartDate) + StringTable.LineBreak() +                                        string.Format(StringTable.CurrentFilterPeriodTooltip(), filter.EndDate);                 }                 args.Footer.Appearance.FontSizeDelta = 2;                 args.Footer.Appearance.TextOptions.HAlignment = HorzAlignment.Center;                 args.ShowFooterSeparator = true;                 args.Title.Image = SvgBitmap.Create(SvgImageResources.misc_filter_timerange).Render(null, 2, DefaultBoolean.Default, DefaultBoolean.Default);                 s.Setup(args);                 timerangefilterBarButtonItem.SuperTip = s;                 timerangefilterBarButtonItem.ItemAppearance.Normal.FontSizeDelta = 2;
                timerangefilterBarButtonItem.ItemAppearance.Hovered.FontSizeDelta = 2;                 timerangefilterBarButtonItem.ItemAppearance.Pressed.FontSizeDelta = 2;                 timerangefilterBarButtonItem.ItemAppearance.Normal.FontStyleDelta = FontStyle.Bold;
                timerangefilterBarButtonItem.ItemAppearance.Hovered.FontStyleDelta = FontStyle.Bold;
                timerangefilterBarButtonItem.ItemAppearance.Pressed.FontStyleDelta = FontStyle.Bold;             }             timerangefilterBarButtonItem.Refresh();             editValue.SetDateFilter(filter);         }

        /// <summary>
        /// Each visibility check item shows or hides its own dock panel through switchPanelVisible.
        /// The panels' ClosedPanel handlers uncheck these items again.
        /// </summary>
        void widgetChecklistsVisibleBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e) {
            switchPanelVisible(widgetChecklistsVisibleBarCheckItem.Checked, checklistsDockPanel);
        }

        void widgetClassEntriesVisibleBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e) {
            switchPanelVisible(widgetClassEntriesVisibleBarCheckItem.Checked, classentriesDockPanel);
        }

        void widgetLessonPlanVisibleBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e) {
            switchPanelVisible(widgetLessonPlanVisibleBarCheckItem.Checked, calenderDockPanel);
        }

        void widgetPupilListVisibleBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e) {
            switchPanelVisible(widgetPupilListVisibleBarCheckItem.Checked, pupilListDockPanel);
        }

        void widgetRemindersVisibleBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e) {
            switchPanelVisible(widgetRemindersVisibleBarCheckItem.Checked, reminderDockPanel);
        }

        void widgetSeatingPlanVisibleBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e) {
            switchPanelVisible(widgetSeatingPlanVisibleBarCheckItem.Checked, sitOrderDockPanel);
        }

        void widgetSeriesVisibleBarCheckItem_CheckedChanged(object sender, ItemClickEventArgs e) {
            switchPanelVisible(widgetSeriesVisibleBarCheckItem.Checked, seriesDockPanel);
        }

        void pupilViewCheckItem_CheckedChanged(object sender, ItemClickEventArgs e) {
            switchPanelVisible(pupilViewCheckItem.Checked, pupilViewDockPanel);
        }

        /// <summary>
        /// Owner-draws only the large select-class button in the home page group: a border, a
        /// colour strip for the selected class, its name and room, and its counts. Items without
        /// ribbon info or without a page group are skipped.
        /// </summary>
        internal void HandleRibbonCustomDrawItem(object sender, BarItemCustomDrawEventArgs e) {
            if (e.RibbonItemInfo == null) {
                return;
            }
            if (e.RibbonItemInfo.OwnerPageGroup == null) {
                return;
            }
            if (e.RibbonItemInfo.OwnerPageGroup.PageGroup.Name ==
                StringTable.HomePageGroupName() &&
                e.RibbonItemInfo.Item.IsLargeButton) {
                BarButtonItemLink l = e.RibbonItemInfo.Item as BarButtonItemLink;
                if (l != null &&
                    l.Item.Name == StringTable.SelectClassItemName()) {
                    // The strip width scales with screen DPI: 10 px at 96 DPI, 15 px at 144 DPI.
                    float w = 10 * (e.Graphics.DpiX / 96);
                    // Both fonts use the default font's family at fixed 8 and 12 point sizes and
                    // are disposed when drawing ends.
                    using (Font f = new Font(WindowsFormsSettings.DefaultFont.FontFamily, 8, FontStyle.Regular))
                    using (Font b = new Font(WindowsFormsSettings.DefaultFont.FontFamily, 12, FontStyle.Bold)) {
                    Brush fontColor = e.Cache.GetSolidBrush(
                        CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default)
                            .TranslateColor(System.Drawing.SystemColors.ControlText));
                    if (editValue.SelectedClass != null) {
                        Brush classColorBrush = e.Cache.GetSolidBrush(editValue.SelectedClass.BackgroundColor);
                        e.Graphics.DrawRectangle(Pens.Black, e.Bounds);
                        e.Graphics.FillRectangle(
                            classColorBrush, e.Bounds.Right - w, e.Bounds.Top, w, e.Bounds.Height);
                    }

                    // Without a selected class only the fallback caption is drawn, with no border,
                    // strip, room or counts.
                    e.Graphics.DrawString(
                        editValue.SelectedClass?.Name ?? StringTable.NoClassCaption(),
                        b, fontColor, e.Bounds, ribbonButtonTextFormat);
                    if (editValue.SelectedClass != null) {
                        e.Graphics.DrawString(
                            editValue.SelectedClass.Room,
                            f, fontColor, e.Bounds, bottomRibbonButtonTextFormat);
                    }

                    // The counts are read through the property descriptors of the Classes list,
                    // looked up by name, and then unboxed to int. The list must be a
                    // ClassBindingList with those properties for these lookups to work.
                    var list = EditValue.Classes as ClassBindingList;
                    var pupilCountProp = list
                                         .GetItemProperties(null)[StringTable.GetString958()];
                    var notifyingRemindersProp = list.GetItemProperties(null)[
                        StringTable.GetString950()];
                    var entryCountProp = list
                                         .GetItemProperties(null)[StringTable.GetString951()];
                    var newEntryCountsProp = list.GetItemProperties(null)[
                        StringTable.GetString952()];

                    if (editValue.SelectedClass != null) {
                        object pc = pupilCountProp.GetValue(editValue.SelectedClass);
                        object ne = entryCountProp.GetValue(editValue.SelectedClass);
                        object nr = notifyingRemindersProp.GetValue(editValue.SelectedClass);
                        object nec = newEntryCountsProp.GetValue(editValue.SelectedClass);
                        // The counts are passed in the order pupil count, notifying reminders,
                        // entry count, new-entry count, inside bounds moved down 2 px.
                        drawNumericInfos((int) pc, (int) nr, (int) ne, (int) nec,
                            new Rectangle(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width, e.Bounds.Height - 2),
                            e.Cache, f, ribbonButtonTextFormat);
                    }
                    }
                }
            }
        }

        /// <summary>
        /// Selects the focused pupil tile, if any, as editValue's pupil. The cursor reset and the
        /// popup close run after the try, so they happen even when selection fails.
        /// </summary>
        void OnSelectPupilItemClick(object sender, TileViewItemClickEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                var p = tileViewPhoto.GetFocusedRow() as Pupil;
                if (p != null) {
                    editValue.SelectedPupil = p;
                }
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
            Cursor.Current = Cursors.Default;
            popupPupils.HidePopup();
        }

        /// <summary>
        /// Does the same as OnSelectPupilItemClick for the focused class tile and the class popup.
        /// </summary>
        void OnSelectClassItemClick(object sender, TileViewItemClickEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            try {
                var c = tileViewClasses.GetFocusedRow() as SchoolClass;
                if (c != null) {
                    editValue.SelectedClass = c;
                }
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
            Cursor.Current = Cursors.Default;
            popupClasses.HidePopup();
        }

        /// <summary>
        /// Adjusts each class tile from its row values. Element 2 shows the class colour, and
        /// elements 4, 5 and 6 show counts; each is collapsed to zero width when it has nothing to
        /// show.
        /// </summary>
        void tileViewClasses_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e) {
            TileView tileView = sender as TileView;
            Color bg = (Color) tileView.GetRowCellValue(
                e.RowHandle, StringTable.GetString949());
            int nrCount = (int) tileView.GetRowCellValue(
                e.RowHandle, StringTable.GetString950());
            int entryCount = (int) tileView.GetRowCellValue(
                e.RowHandle, StringTable.GetString951());
            int entryDoneCount = (int) tileView.GetRowCellValue(
                e.RowHandle, StringTable.GetString952());

            ((TileItem) e.Item).Elements[2].Appearance.Normal.BackColor = bg;
            // Colours are compared by ARGB value because Color equality also compares how the
            // colour was created, so a white from data may not equal Color.White.
            if (bg.ToArgb() == Color.White.ToArgb()) {
                ((TileItem) e.Item).Elements[2].Width = 0;
            }
            if (nrCount == 0) {
                ((TileItem) e.Item).Elements[4].Text = string.Empty;
                ((TileItem) e.Item).Elements[4].Width = 0;
            }
            if (entryCount == 0) {
                ((TileItem) e.Item).Elements[5].Text = string.Empty;
                ((TileItem) e.Item).Elements[5].Width = 0;
            }
            if (entryDoneCount == 0) {
                ((TileItem) e.Item).Elements[6].Text = string.Empty;
                ((TileItem) e.Item).Elements[6].Width = 0;
            }
        }

        /// <summary>
        /// Opens the new-class dialog the same way as handleAddNewClassBarButtonItemClicked.
        /// </summary>
        void barButtonItemClassAdd_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                ClassDialogs.ShowNew(
                    editValue.ControllerManager, this);
                Cursor.Current = Cursors.Default;
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Does nothing when no class is selected.
        /// </summary>
        void barButtonItemClassEdit_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                SchoolClass c = editValue.SelectedClass;
                if (c != null) {
                    Cursor.Current = Cursors.WaitCursor;
                    ClassDialogs.ShowEdit(
                        editValue.ControllerManager, c, this);
                    Cursor.Current = Cursors.Default;
                }
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Deletes the selected class after up to four prompts. Its pupils are removed either all
        /// together or only those linked to no other class, and after the class its subject
        /// categories whose option2 matches the class Id are removed.
        /// </summary>
        void barButtonItemClassDelete_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                bool cancelled = false;
                bool withLastMileageRecord = false;
                SchoolClass selectedClass = editValue.SelectedClass;
                DialogResult result = XtraMessageBox.Show(
                    StringTable.GetString939() +
                    selectedClass.Name +
                    StringTable.GetString940(),
                    StringTable.GetString941(), MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question);
                // After OK, cancelled is set true and acts as "go on". Cancel on the pupil
                // question resets it, so nothing is removed.
                if (result == DialogResult.OK) {
                    cancelled = true;
                    IEnumerable<Pupil> pupils = editValue.ControllerManager.PupilController.GetPupilsOfClass(selectedClass.Id);
                    if (pupils.Count() > 0) {
                        result = XtraMessageBox.Show(StringTable.GetString942(), StringTable.GetString943(),
                                                     MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                        // Yes and then Yes sets withLastMileageRecord, which removes every pupil
                        // of the class. No on the first pupil question keeps withLastMileageRecord
                        // false, so only pupils with a single class link are removed.
                        if (result == DialogResult.Yes) {
                            result = XtraMessageBox.Show(StringTable.GetString944(), StringTable.GetString945(),
                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (result == DialogResult.Yes) {
                                withLastMileageRecord = true;
                            } else if (result == DialogResult.Cancel) {
                                cancelled = false;
                            }
                        } else if (result == DialogResult.Cancel) {
                            cancelled = false;
                        }
                    }
                    if (cancelled) {
                        result = XtraMessageBox.Show(StringTable.GetString946(), StringTable.GetString947(),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes) {
                            if (withLastMileageRecord) {
                                foreach (Pupil pupil in pupils) {
                                    editValue.ControllerManager.PupilController.Remove(pupil);
                                }
                            } else {
                                foreach (Pupil pupil in pupils) {
                                    // A pupil is removed only when exactly one class link exists
                                    // for it.
                                    if (editValue.ControllerManager.PupilSchoolclassController
                                                                    .FindAll(s => s.pu_cl_p == pupil.Id).Count() == 1) {
                                        editValue.ControllerManager.PupilController.Remove(pupil);
                                    }
                                }
                            }
                            editValue.ControllerManager.ClassController.Remove(selectedClass);
                            // The categories are copied into a list before removal starts, so
                            // removing them does not change the sequence being enumerated.
                            IEnumerable<SubjectCategory> scs = editValue.ControllerManager.SubjectCategoryController.FindAll(s => s.option2 == selectedClass.Id).ToList();
                            foreach (SubjectCategory sc in scs) {
                                editValue.ControllerManager.SubjectCategoryController.Remove(sc);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Opens the edit form for the selected pupil, passed as it is.
        /// </summary>
        void barButtonItemPupilEdit_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                Pupil p = editValue.SelectedPupil;
                Cursor.Current = Cursors.WaitCursor;
                PupilEditor.ShowEditPupilForm(
                    EditValue, p, this);
                Cursor.Current = Cursors.Default;
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        void newClassentryBarButtonItem_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                EntryEditForm.ShowNewEntryForCategory(
                    editValue.ControllerManager,
                    editValue.SelectedClass.Id, this);
                Cursor.Current = Cursors.Default;
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// A class reminder passes 0 and a pupil of -1, the same values as
        /// BarButtonNewClassReminder_ItemClick; pupil reminders pass 1 and the pupil's Id.
        /// </summary>
        void BarButtonItemNewReminder_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                int cl = 0;
                int p = -1;
                Cursor.Current = Cursors.WaitCursor;
                ReminderEditor.AddReminder(
                    cl, editValue.SelectedClass.Id,
                    p, editValue, this);
                Cursor.Current = Cursors.Default;
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        void BarButtonItemNewChecklist_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                ChecklistEditor.CreateChecklist(
                    editValue, this, editValue.SelectedClass.Id);
                Cursor.Current = Cursors.Default;
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        void BarButtonItemNewSeries_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                EditSeriesEntryForm.ShowCreateNewSeriesEntryForm(editValue);
                Cursor.Current = Cursors.Default;
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        void barButtonItemDeletePupil_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                Pupil p = editValue.SelectedPupil;
                if (XtraMessageBox.Show(StringTable.GetString974() +
                                        editValue.ControllerManager.PreferenceController.GetPupilName(
                                            p.FirstName, p.LastName) +
                                        StringTable.GetString940(),
                                        StringTable.GetString975(), MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Question) == DialogResult.OK) {
                    Cursor.Current = Cursors.WaitCursor;
                    editValue.ControllerManager.PupilController.Remove(p);
                    Cursor.Current = Cursors.Default;
                }
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Removes only the link between the selected pupil and the selected class; the pupil
        /// record is left in place. The finally block resets the cursor even after an error.
        /// </summary>
        void barButtonItemRemovePupil_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                Pupil p = editValue.SelectedPupil;
                if (p != null) {
                    Cursor.Current = Cursors.WaitCursor;
                    int classId = editValue.SelectedClass.Id;
                    editValue.ControllerManager.PupilSchoolclassController
                             .DeleteLink(p.Id, classId);
                }
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            } finally {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Offers every pupil not yet in the selected class and links each chosen pupil to the
        /// class. The selection form is disposed when the using block ends.
        /// </summary>
        void barButtonItemPupilAddExisting_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                using (PupilSelectionForm form = new PupilSelectionForm()) {
                    // For example, with pupils 1 to 4 in total and pupils 2 and 4 in the class,
                    // the picker lists 1 and 3.
                    var origPupils = editValue.ControllerManager.PupilController.GetAll().ToList();
                    var selectedPupilsInfo = editValue.ControllerManager.PupilController.GetPupilsOfClass(editValue.SelectedClass.Id).ToList();
                    foreach (Pupil p in selectedPupilsInfo) {
                        // Scanning backwards keeps RemoveAt from shifting entries not yet checked;
                        // break stops after the first matching Id.
                        for (int i = origPupils.Count - 1; i >= 0; i--) {
                            if (origPupils[i].Id == p.Id) {
                                origPupils.RemoveAt(i);
                                break;
                            }
                        }
                    }
                    PupilPickerModel model = new PupilPickerModel(){
                        Pupils =
                           new PupilCollection(
                               origPupils,
                               editValue.ControllerManager.PictureController,
                               editValue.ControllerManager.PreferenceController)
                    };
                    form.EditValue = model;
                    if (form.ShowDialog() == DialogResult.OK) {
                        var classId = EditValue.SelectedClass.Id;
                        var selection = form.EditValue.Pupils.GetSelection();
                        if (selection != null) {
                            for (int i = selection.Count - 1; i >= 0; i--) {
                                var selectedPupil = selection[i];
                                // A link is saved only when none exists for this pupil and class,
                                // so picking a pupil already linked adds no duplicate.
                                if (editValue.ControllerManager.PupilSchoolclassController.FindFirst(
                                    s => s.pu_cl_p == selectedPupil.Id && s.pu_cl_c == classId) == null) {
                                    editValue.ControllerManager.PupilSchoolclassController.Save(
                                        new PupilClassLink() {
                                            Id = -1,
                                            AddedAt = System.DateTime.Now,
                                            ClassId = classId,
                                            PupilId = selectedPupil.Id
                                        });
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }
        void barButtonItemPupilAddNew_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                SchoolClass c = editValue.SelectedClass;
                Cursor.Current = Cursors.WaitCursor;
                PupilEditor.ShowCreateNewPupilForm(
                    EditValue, c.Id, this);
                Cursor.Current = Cursors.Default;
            } catch (Exception ex) {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// This handler and the next three have no try block, so an exception, for example from a
        /// missing selection, propagates to the caller.
        /// </summary>
        void BarButtonItemNewPupilentry_ItemClick(object sender, ItemClickEventArgs e) {
            PupilEntryDialog.AddEntry(
                editValue.ControllerManager,
                editValue.SelectedClass.Id,
                editValue.SelectedPupil.Id, null, null, this);
        }

        /// <summary>
        /// Opens the mark form for today for the selected pupil, with the remaining arguments null.
        /// </summary>
        void BarButtonItemNewMark_ItemClick(object sender, ItemClickEventArgs e) {
            MarkEditForm.AddMarkToday(EditValue,
                editValue.SelectedPupil, null, null, null);
        }

        void BarButtonItemNewPupilreminder_ItemClick(object sender, ItemClickEventArgs e) {
            ReminderEditor.AddReminder(
                1, editValue.SelectedClass.Id,
                editValue.SelectedPupil.Id, editValue, this);
        }

        void BarButtonNewClassReminder_ItemClick(object sender, ItemClickEventArgs e) {
            ReminderEditor.AddReminder(
                0, editValue.SelectedClass.Id,
                -1, editValue, this);
        }
    }
}
