/*
 * Handles clicks and menus on the pupil mark overview control. A left click on a mark tile acts on
 * its Platetype: it adds a mark today, edits or deletes a mark, or opens the final-mark dialog. A
 * right click stores the tile in m_SelectedMarkPlate and opens popupMenuMarks, whose Add, Edit and
 * Delete handlers then work on that stored tile, so they rely on the right click having run first.
 * The reminder, entry and checklist grids get add, edit, delete and print handlers. All changes go
 * through the controllers of MainDataSource.ControllerManager, and errors in the guarded handlers
 * are passed to SelriroApplication.ReportError.
 */
using App.Classroom;
using App.Grades;
using App.Pupils;
using Entities;
using Flags;
using Localization;
using Selriro.Core;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace App.PupilMarks
{
    public partial class MarkOverviewControl : XtraUserControl
    {
        /// <summary>
        /// A left click on a tile picks one action by Platetype. Value3 tiles, and any type not
        /// tested below, do nothing.
        /// </summary>
        private void tileView_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            var tileView = sender as DevExpress.XtraGrid.Views.Tile.TileView;
            if (tileView == null)
            {
                return;
            }
            // The row behind the tile is a MarkPlates; the as-cast gives null for any other row
            // object, which ends the handler.
            var PlateInfo = tileView.GetRow(e.Item.RowHandle) as MarkPlates;
            if (PlateInfo != null)
            {
                // Handle click only for realized cells
                if (PlateInfo.Platetype != MarkPlateType.Value3)
                {
                    if (PlateInfo.Platetype == MarkPlateType.Value0)
                    {
                        // Value0 tiles carry the main category, so the new mark for today goes
                        // into MainCategory.
                        MarkEditForm.AddMarkToday(
                            EditValue.MainDataSource, 
                            editValue.SelectedPupil, 
                            editValue.SelectedSubject, 
                            PlateInfo.MainCategory, 
                            null);
                    }
                    else if (PlateInfo.Platetype == MarkPlateType.Value1)
                    {
                        // Value1 tiles stand for a sub-category, so the mark goes into SubCategory
                        // instead of the main category.
                        MarkEditForm.AddMarkToday(
                            EditValue.MainDataSource,
                            editValue.SelectedPupil,
                            editValue.SelectedSubject,
                            PlateInfo.SubCategory,
                            null);
                    }
                    else if (PlateInfo.Platetype == MarkPlateType.Value5)
                    {
                        // Value5 opens the final-mark dialog for the selected subject and pupil
                        // rather than for an existing final mark.
                        PlateActions.ShowFinalMarkDialog(editValue.MainDataSource, editValue.SelectedSubject, editValue.SelectedPupil, this);
                    }
                    else if (PlateInfo.Platetype == MarkPlateType.Value2)
                    { 
                        // Opens the editor for the tile's mark by its Id. A DialogResult.No from
                        // the editor leads to a Yes/No question, and the mark is removed only on
                        // Yes.
                        if (MarkEditForm.EditMarkById(EditValue.MainDataSource, PlateInfo.Mark.Id, null) == System.Windows.Forms.DialogResult.No)
                        {
                            if (XtraMessageBox.Show(StringTable.GetString191(), StringTable.GetString192(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                EditValue.MainDataSource.ControllerManager.MarkController.Remove(PlateInfo.Mark);
                            }
                        }
                    }
                    else if (PlateInfo.Platetype == MarkPlateType.Value6)
                    {
                        // Value6 tiles hold an existing final mark, which is opened in the dialog
                        // directly.
                        PlateActions.ShowFinalMarkDialog(EditValue.MainDataSource, PlateInfo.Finalmark, this);
                    }
                }
            }
        }

        /// <summary>
        /// A right click remembers the tile for the popupMenuMarks handlers further down.
        /// </summary>
        private void tileView_ItemRightClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            var tileView = sender as DevExpress.XtraGrid.Views.Tile.TileView;
            if (tileView == null)
            {
                return;
            }
            var PlateInfo = tileView.GetRow(e.Item.RowHandle) as MarkPlates;
            // Cleared first, so a right click on any other tile leaves no tile from an earlier
            // click behind.
            m_SelectedMarkPlate = null;
            if (PlateInfo != null)
            {
                // Handle click only for realized cells
                if (PlateInfo.Platetype != MarkPlateType.Value3 && PlateInfo.Platetype != MarkPlateType.Value0 && PlateInfo.Platetype != MarkPlateType.Value1 && PlateInfo.Platetype != MarkPlateType.Value5)
                {
                    if (PlateInfo.Platetype == MarkPlateType.Value2)
                    {
                        m_SelectedMarkPlate = PlateInfo;
                        // Control.MousePosition is in screen coordinates, which is what ShowPopup
                        // takes here.
                        popupMenuMarks.ShowPopup(Control.MousePosition);
                    }
                    else if (PlateInfo.Platetype == MarkPlateType.Value6)
                    {
                        m_SelectedMarkPlate = PlateInfo;
                        popupMenuMarks.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Each subject tab keeps its SubjectInfo in Tag. The as-cast yields null for any other
        /// Tag, and initPanels then runs with that selection.
        /// </summary>
        private void tabSubjects_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page != null)
            {
                EditValue.SelectedSubject = e.Page.Tag as SubjectInfo;
                initPanels();
            }
        }

        #region Reminder

        private void barButtonItemReminderAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Adds a reminder for the selected class and pupil, with this control as the owner
                // window. The cursor reset on the next line is only reached when no exception is
                // thrown.
                ReminderEditor.AddReminder(1, editValue.SelectedClassId, editValue.SelectedPupil.Id, editValue.MainDataSource, this);
                Cursor.Current = Cursors.Default;
            }
            catch(Exception ex)
            {
                Selriro.SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItemReminderEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Passing null asks for the focused row, while the delete handler passes explicit
                // row handles instead.
                var reminder = ControlHelper.GetFocusedRowObject<PupilReminder>(gridViewReminder, null);
                if (reminder == null)
                {
                    return;
                }
                // The early return above keeps the wait cursor from being set when no reminder is
                // focused.
                Cursor.Current = Cursors.WaitCursor;
                if (reminder != null)
                {
                    ReminderEditor.EditReminder(reminder, this, editValue.MainDataSource.ControllerManager);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Selriro.SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Deletes every selected reminder, not just the focused one.
        /// </summary>
        private void barButtonItemReminderDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rows = this.gridViewReminder.GetSelectedRows();
            List<PupilReminder> RemindersToDelete = new List<PupilReminder>();
            foreach (var r in rows)
            {
                // Although the name says focused, the row handle r is passed, so each selected row
                // is read in turn.
                PupilReminder rem = ControlHelper.GetFocusedRowObject<PupilReminder>(gridViewReminder, r);
                RemindersToDelete.Add(rem);
            }
            // With nothing selected the handler returns before the wait cursor is set.
            if (RemindersToDelete.Count == 0)
            {
                return;
            }
            // All rows are collected before any removal, so handles are read while the selection
            // is still unchanged.
            Cursor.Current = Cursors.WaitCursor;
            foreach (var reminder in RemindersToDelete)
            {
                editValue.MainDataSource.ControllerManager.ReminderController.Remove(reminder);
            }
            Cursor.Current = Cursors.Default;
        }

        private void barButtonItemReminderPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Hands the reminder grid's main view and this control to
                // GridViewExtensions.ApplyOwnerWindow.
                GridViewExtensions.ApplyOwnerWindow(gridControlReminder.MainView, this);
            }
            catch (Exception ex)
            {
                // Unlike the other handlers here, the error is reported without an owner window.
                Selriro.SelriroApplication.ReportError(ex, null);
            }
        }

        /// <summary>
        /// A right-button press anywhere on the reminder grid opens popupMenuReminder at the mouse
        /// position.
        /// </summary>
        private void gridViewReminder_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenuReminder.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Edit is enabled only while at most one row is selected. With no row selected it stays
        /// enabled, and the edit handler then returns early.
        /// </summary>
        private void gridViewReminder_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (gridViewReminder.GetSelectedRows().Count() > 1)
            {
                barButtonItemReminderEdit.Enabled = false;
            }
            else
            {
                barButtonItemReminderEdit.Enabled = true;
            }
        }

        private void gridViewReminder_DoubleClick(object sender, EventArgs e)
        {
            // The edit handler ignores its event args, so null is enough here.
            barButtonItemReminderEdit_ItemClick(sender, null);
        }

        /// <summary>
        /// Opens the checked/unchecked pupil list of the focused checklist and writes back what
        /// changed.
        /// </summary>
        private void gridViewChecklists_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Checklist checkList = gridViewChecklists.GetRow(gridViewChecklists.FocusedRowHandle) as Checklist;
                using (CheckPupilCheckListForm checkListForm = new CheckPupilCheckListForm())
                {
                    // Only checklist-pupil rows whose Chkl_pup_as equals 1 are loaded into the
                    // dialog.
                    IEnumerable<ChecklistPupil> checkListPupils = EditValue.MainDataSource.ControllerManager.ChecklistPupilController.GetByChecklistId(checkList.Id).Where(x => x.Chkl_pup_as == 1);
                    PupilCollection PupilWrappers = new PupilCollection(editValue.MainDataSource.ControllerManager.PictureController, editValue.MainDataSource.ControllerManager.PreferenceController);
                    foreach (ChecklistPupil checkListpupil in checkListPupils)
                    {
                        // Each row is resolved to its Pupil by Chkl_pup_p and added to the wrapper
                        // collection, with its check state taken from Chkl_pup_chks == 1.
                        Pupil pupil = EditValue.MainDataSource.ControllerManager.PupilController.GetById(checkListpupil.Chkl_pup_p);
                        PupilWrappers.Add(pupil);
                        Boolean Checked = (checkListpupil.Chkl_pup_chks == 1 ? true : false);
                        PupilWrappers.SetWrappedValue(pupil, Checked);
                    }
                    PupilViewModel checkListValues = new PupilViewModel()
                    {
                        Pupils = PupilWrappers
                    };
                    checkListForm.EditValue = checkListValues;
                    checkListForm.Text = StringTable.GetString193() + checkList.Title;
                    // Chkl_hchke == 1 turns ShowCheckedPupils off, and any other value turns it
                    // on.
                    checkListForm.EditValue.ShowCheckedPupils = (checkList.Chkl_hchke == 1 ? false : true); //inverted logic here
                    // Nothing is written unless the dialog ends with OK.
                    if (checkListForm.ShowDialog() == DialogResult.OK)
                    {
                        foreach (Pupil p in checkListForm.EditValue.Pupils)
                        {
                            // The stored row is fetched again for each pupil by checklist and
                            // pupil Id, and it is saved, with Chkl_pup_lc stamped, only when its
                            // 0/1 value differs.
                            ChecklistPupil checkListPupil = EditValue.MainDataSource.ControllerManager.ChecklistPupilController.GetByChecklistAndPupil(checkList.Id, p.Id);
                            int Value = (checkListForm.EditValue.Pupils.GetWrappedValue(p) == true ? 1 : 0);
                            if (checkListPupil.Chkl_pup_chks != Value)
                            {
                                checkListPupil.Chkl_pup_chks = Value;
                                checkListPupil.Chkl_pup_lc = DateTime.Now;
                                EditValue.MainDataSource.ControllerManager.ChecklistPupilController.Save(checkListPupil);
                            }
                        }
                        // Maps back the same way: a shown list gives 0, a hidden one gives 1. The
                        // checklist is saved only when this value changed.
                        int Chkl_hchke = (checkListForm.EditValue.ShowCheckedPupils == true ? 0 : 1);//inverted logic here
                        if (checkList.Chkl_hchke != Chkl_hchke)
                        {
                            checkList.Chkl_hchke = Chkl_hchke;
                            checkList.LastChanged = DateTime.Now;
                            EditValue.MainDataSource.ControllerManager.ChecklistController.Save(checkList);
                        }
                        // Counts the checked pupils. For example, with 25 pupils loaded and 18
                        // checked, Chkl_chke becomes 18 and Chkl_uchke becomes 25 - 18 = 7.
                        int Chkl_chke = checkListForm.EditValue.Pupils.GetCheckedPupils().Count();
                        if (checkList.Chkl_chke != Chkl_chke)
                        {
                            checkList.Chkl_chke = Chkl_chke;
                            // Chkl_uchke is recomputed only together with a change of Chkl_chke,
                            // using the number of pupils loaded into PupilWrappers. The checklist
                            // can therefore be saved twice in one run.
                            checkList.Chkl_uchke = PupilWrappers.Count - Chkl_chke;
                            checkList.LastChanged = DateTime.Now;
                            EditValue.MainDataSource.ControllerManager.ChecklistController.Save(checkList);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Selriro.SelriroApplication.ReportError(ex, this);
            }
        }

        #endregion

        #region Entries

        private void barButtonItemEntryEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Null means the focused row, so only the focused entry is edited even when
                // several rows are selected.
                PupilEntryWrapper entry = ControlHelper.GetFocusedRowObject<PupilEntryWrapper>(gridViewEntries, null);
                if (entry != null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Edits the wrapped PupilEntry, passing true as the last argument. The focused
                    // row is then refreshed so the grid shows the edited values.
                    PupilEntryDialog.EditEntry(editValue.MainDataSource.ControllerManager, entry.WrappedEntry, null, null, this, true);
                    gridViewEntries.RefreshRow(gridViewEntries.FocusedRowHandle);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Selriro.SelriroApplication.ReportError(ex, this);
            }
        }

        private void gridViewEntries_DoubleClick(object sender, EventArgs e)
        {
            // Forwards to the edit handler, which uses neither sender nor args.
            barButtonItemEntryEdit_ItemClick(null, null);
        }

        private void barButtonItemEntryAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Adds an entry for the selected class, pupil and subject, with the currently
                // selected entry category.
                PupilEntryDialog.AddEntry(editValue.MainDataSource.ControllerManager,
                    editValue.SelectedClassId,
                    editValue.SelectedPupil.Id,
                    editValue.SelectedSubject,
                    editValue.SelectedEntryCategory, this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Selriro.SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Deletes every selected entry, reading each row by its own handle.
        /// </summary>
        private void barButtonItemEntryDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rows = this.gridViewEntries.GetSelectedRows();
            List<PupilEntryWrapper> EntriesToDelete = new List<PupilEntryWrapper>();
            foreach (var r in rows)
            {
                PupilEntryWrapper entry = ControlHelper.GetFocusedRowObject<PupilEntryWrapper>(gridViewEntries, r);
                EntriesToDelete.Add(entry);
            }
            // An empty selection returns before the wait cursor is set.
            if (EntriesToDelete.Count == 0)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // EntryController is cast to EntityRepository<PupilEntry, EntryChangeSet> to reach
            // Remove, which is given the wrapped PupilEntry and not the wrapper.
            foreach (var entry in EntriesToDelete)
            {
                ((EntityRepository<PupilEntry, EntryChangeSet>)editValue.MainDataSource.ControllerManager.EntryController).Remove(entry.WrappedEntry);
            }
            Cursor.Current = Cursors.Default;
        }

        private void gridViewEntries_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenuEntries.ShowPopup(Control.MousePosition);
            }
        }

        private void gridViewEntries_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            if (gridViewEntries.GetSelectedRows().Count() > 1)
            {
                barButtonItemEntryEdit.Enabled = false;
            }
            else
            {
                barButtonItemEntryEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Adds the category icon to the cells of one column, chosen by a field name taken from
        /// StringTable.
        /// </summary>
        private void gridViewEntries_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == StringTable.GetString194())
            {
                // Turns the visible row handle into the data-source index, so the icon comes from
                // the right Pupilentries item even when the grid is sorted or grouped.
                int ObjectIndex = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetDataSourceRowIndex(e.RowHandle);
                int imageSize = 20;
                int imageIndex = Convert.ToInt32(editValue.Pupilentries[ObjectIndex].WrappedCategory.IconRank);
                // A negative IconRank means no icon is drawn.
                if (imageIndex >= 0)
                {
                    Image image = sharedImageCollection1.ImageSource.Images[imageIndex];
                    // Draws a 20×20 image flush with the cell's right edge at its top. For
                    // example, with a cell at X 100 and width 80, the image spans X 160 to 180.
                    e.Cache.DrawImage(image, new Rectangle(e.Bounds.X + e.Bounds.Width - imageSize, e.Bounds.Y, imageSize, imageSize));
                }
            }
        }
        private void gridViewEntries_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // For group rows grouped by that same column, DefaultDraw is called so the stock
            // group-row look is painted.
            if ((e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo).Column.FieldName == StringTable.GetString194())
            {
                e.DefaultDraw();
            }
        }
        #endregion

        #region Marks

        /// <summary>
        /// Works on the tile stored by the right-click handler. For a final-mark tile it opens the
        /// final-mark dialog for the subject and pupil.
        /// </summary>
        private void barButtonItemMarkAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (m_SelectedMarkPlate.Platetype == MarkPlateType.Value6)
            {
                PlateActions.ShowFinalMarkDialog(editValue.MainDataSource, editValue.SelectedSubject, editValue.SelectedPupil, this);
            }
            else
            {
                // A new mark goes into the clicked mark's sub-category when it has one, and
                // otherwise into its main category.
                if (m_SelectedMarkPlate.SubCategory != null)
                {
                    MarkEditForm.AddMarkToday(
                        EditValue.MainDataSource,
                        editValue.SelectedPupil, 
                        editValue.SelectedSubject, 
                        m_SelectedMarkPlate.SubCategory, 
                        null);
                }
                else
                {
                    MarkEditForm.AddMarkToday(
                        EditValue.MainDataSource, 
                        editValue.SelectedPupil, 
                        editValue.SelectedSubject, 
                        m_SelectedMarkPlate.MainCategory, 
                        null);
                }
            }
        }

        private void barButtonItemMarkDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Yes/No question is asked before the tile type is checked, so both branches share
            // a single answer.
            DialogResult result = XtraMessageBox.Show(StringTable.GetString191(), StringTable.GetString192(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (m_SelectedMarkPlate.Platetype == MarkPlateType.Value6)
            {
                if (result == DialogResult.Yes)
                {
                    // A final-mark tile is removed through FinalmarkController, while a mark tile
                    // is removed through MarkController.
                    EditValue.MainDataSource.ControllerManager.FinalmarkController.Remove(m_SelectedMarkPlate.Finalmark);
                }
            }
            else
            {
                if (result == DialogResult.Yes)
                {
                    EditValue.MainDataSource.ControllerManager.MarkController.Remove(m_SelectedMarkPlate.Mark);
                }
            }
        }

        /// <summary>
        /// Follows the same rules as a left click on a Value2 or Value6 tile: a final mark opens
        /// its dialog, and a mark editor ending in No leads to the delete question.
        /// </summary>
        private void barButtonItemMarkEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (m_SelectedMarkPlate.Platetype == MarkPlateType.Value6)
            {
                PlateActions.ShowFinalMarkDialog(EditValue.MainDataSource, m_SelectedMarkPlate.Finalmark, this);
            }
            else
            {
                if (MarkEditForm.EditMarkById(EditValue.MainDataSource, m_SelectedMarkPlate.Mark.Id, null) == System.Windows.Forms.DialogResult.No)
                {
                    if (XtraMessageBox.Show(StringTable.GetString191(), StringTable.GetString192(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        EditValue.MainDataSource.ControllerManager.MarkController.Remove(m_SelectedMarkPlate.Mark);
                    }

                }
            }
        }

        #endregion

        /// <summary>
        /// Sets the name label on each layout pass to Pupilname while MainDataSource has a selected
        /// pupil. Otherwise, including when editValue is null, it shows a fixed text from
        /// StringTable.
        /// </summary>
        private void PupilViewControl_Layout(object sender, LayoutEventArgs e)
        {
            if (editValue != null)
            {
                if (editValue.MainDataSource.SelectedPupil != null)
                {
                    lblName.Text = editValue?.Pupilname;
                }
                else
                {
                    lblName.Text = StringTable.GetString195();
                }
            }
            else
            {
                lblName.Text = StringTable.GetString195();
            }

        }

        /// <summary>
        /// The designer components are disposed only on an explicit dispose, before the base
        /// control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
