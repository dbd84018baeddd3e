/*
 * Builds the seating plan diagram and handles the plan, subject and date toolbar of
 * SeatingPlanControl. A change of subject or date is stored on editValue. initSeatingplates then
 * rebuilds one Seatplate per entry of m_SitzplanEntries, loading the pupil's entries, marks and
 * reminder counts for the selected subject and date, and updateDiagram turns each Seatplate into
 * locked diagram items. Every item drawn here carries a DiagramItemProps tag that points back to
 * its Seatplate, and each Seatplate keeps its shape, so a single seat can be redrawn and the
 * selected pupil's seat recoloured. Both builders do nothing while m_BulkUpdate is set. The plan
 * buttons add, edit or remove plans through SeatingPlanDialogs or the SeatingplanController, then
 * reload the plan list.
 */
using App.Classroom;
using App.PupilMarks;
using App.Records;
using DevExpress.Data;
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDiagram;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Tile;
using Entities;
using Localization;
using Selriro;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SeatingPlans
{
    public partial class SeatingPlanControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// With no argument, every item is cleared and every seat drawn. With a Seatplate, only the
        /// items tagged with that seat are removed and only that seat is drawn again. Zoom and
        /// viewport are captured first and restored at the end, so a rebuild leaves the view where
        /// the user had it.
        /// </summary>
        private void updateDiagram(Seatplate singleEntry = null)
        {
            // While m_BulkUpdate is set nothing changes at all, not even the clearing below.
            if (m_BulkUpdate)
            {
                return;
            }

            var zoom = diagram.OptionsView.ZoomFactor;
            var bounds = diagram.GetViewportBounds();

            if (singleEntry == null)
            {
                diagram.Items.Clear();
            }
            else
            {
                // Walks backwards so that RemoveAt does not shift items that have not been checked
                // yet.
                for (int i = diagram.Items.Count - 1; i >= 0; i--)
                {
                    // The shape, picture and badges drawn here all share one DiagramItemProps, so
                    // matching by tag removes all of them together.
                    if ((diagram.Items[i].Tag as DiagramItemProps)?.Seatplate == singleEntry)
                    {
                        diagram.Items.RemoveAt(i);
                    }
                }
            }

            // With no plan selected the diagram stays empty, or for a single-seat call it simply
            // loses that seat's items.
            if (m_SelectedSeatingplan == null)
            {
                return;
            }

            var stwacht = new Stopwatch();
            stwacht.Start();

            this.Cursor = Cursors.WaitCursor;
                                        
            if (m_Seatplates != null)
            {
                foreach (var spe in m_Seatplates)
                {
                    // For a single-seat redraw, every other Seatplate is skipped.
                    if (singleEntry != null && spe != singleEntry)
                    {
                        continue;
                    }

                    int x = spe.Station.StationXPrimary;
                    int y = spe.Station.StationYPrimary;
                    // Gathers every item drawn for this seat, so they can be rotated as a group
                    // and locked at the end.
                    List<DiagramItem> usedDiagramitems = new List<DiagramItem>();

                    DiagramShape shape = new DiagramShape();
                    // StationType 1 gets a wider shape of 245 by 165; every other type gets 145 by
                    // 165.
                    if (spe.Station.StationType == 1)
                    {
                        shape.Height = 165;
                        shape.Width = 245;
                    }
                    else
                    {
                        shape.Height = 165;
                        shape.Width = 145;
                    }
                    shape.Position = new DevExpress.Utils.PointFloat(x, y);
                    shape.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                    // Kept on the Seatplate so that drawRemiderItems and updateSelection can later
                    // read the seat's position and recolour it.
                    spe.Shape = shape; 

                    DiagramItemProps itemTag = new DiagramItemProps();
                    itemTag.Kind = DiagramItemKind.Value0;
                    itemTag.Seatplate = spe;

                    shape.Appearance.BackColor = Color.FromArgb(250, 250, 250);
                    shape.Appearance.ForeColor = Color.Black;
                    shape.Appearance.Font = m_PupilFont;
                    shape.Tag = itemTag;

                    usedDiagramitems.Add(shape); 
                    diagram.Items.Add(shape);

                    // Starts from a StationTable text. It is replaced by the name formatted
                    // through the PreferenceController when the seat has a pupil.
                    var pupiname = StringTable.GetString34();
                    if (spe.Pupil != null)
                    {
                        pupiname = editValue.ControllerManager.PreferenceController.FormatPupilName(spe.Pupil.FirstName, spe.Pupil.LastName);
                    }
                    shape.Content = pupiname; 
                    shape.Appearance.BorderSize = 1;
                    shape.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
                    shape.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                    if (spe.Pupil != null)
                    {
                        DiagramImage pictureA4 = new DiagramImage();

                        pictureA4.Height = 100;
                        pictureA4.Width = 100;
                        // The photo sits 7 units inside the shape's top-left corner. A seat at
                        // (100, 40) gets its 100 by 100 picture at (107, 47).
                        pictureA4.Position = new DevExpress.Utils.PointFloat(x + 7, y + 7);

                        pictureA4.StretchMode = DevExpress.Diagram.Core.StretchMode.Uniform;
                        pictureA4.Image = editValue.GetPupilImage(spe.Pupil.Image, spe.Pupil);
                        pictureA4.Tag = itemTag;
                        usedDiagramitems.Add(pictureA4);
                        diagram.Items.Add(pictureA4);

                        // Reminder badges are drawn for every seat that has a pupil, whatever the
                        // main mode.
                        drawRemiderItems(itemTag, usedDiagramitems);

                        // Onetime and MultiEntry draw entry overlays, and Checklists draws
                        // checklist overlays. Any other mode, such as Marks, draws neither kind of
                        // overlay.
                        if (EditValue.SelectedMainMode == EditorModel.MainMode.Onetime ||
                            EditValue.SelectedMainMode == EditorModel.MainMode.MultiEntry)
                        {
                            updateDiagramOverlayEntries(spe, itemTag, usedDiagramitems);
                        }
                        else if (EditValue.SelectedMainMode == EditorModel.MainMode.Checklists)
                        {
                            updateDiagramOverlayChecklists(spe, itemTag, usedDiagramitems);
                        }

                        if (EditValue.SelectedMainMode != EditorModel.MainMode.Checklists)
                        {
                            // tmpX_bottom starts at the shape's top Y and tmpY_middle starts at 0.
                            // Both are passed by ref, so values changed by the single-entry call
                            // reach the count-entry call.
                            int tmpX_bottom = (int)shape.Y;
                            int tmpY_middle = 0;

                            updateDiagramSingleentryIcons(spe, usedDiagramitems, ref tmpX_bottom, ref tmpY_middle);
                            updateDiagramCountentryIcons(spe, usedDiagramitems, ref tmpX_bottom, ref tmpY_middle);
                            if (EditValue.SelectedMainMode == EditorModel.MainMode.Marks)
                            {
                                updateDiagramMarks(spe, usedDiagramitems);
                            }
                        }
                    }
                    else
                    {
                        // This branch handles a seat without a pupil; only its caption may change
                        // below.
                        DiagramImage pictureA4 = new DiagramImage();

                        pictureA4.Height = 50;
                        pictureA4.Width = 50;
                        pictureA4.Position = new DevExpress.Utils.PointFloat(x + 7, y + 7);

                        pictureA4.StretchMode = DevExpress.Diagram.Core.StretchMode.Uniform;

                        // A StationType 1 seat without a pupil shows the class name and the
                        // class's pupil count, in a centred bold 24-point font.
                        if (spe.Station.StationType == 1)
                        {
                            shape.Content = editValue.MainDataSource.SelectedClass.Name + StringTable.GetString1048() + editValue.SelectedClassPupils.Count.ToString() + StringTable.GetString1049();
                            shape.Appearance.Font = new Font(StringTable.GetString53(), 24, FontStyle.Bold);
                            shape.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                            shape.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        }
                    }

                    if (spe.Station.Sps_st_rot != 0)
                    {
                        diagram.ClearSelection();
                        diagram.SelectItems(usedDiagramitems, ModifySelectionMode.ReplaceSelection);
                        // Rotates the seat's items as one group by the negated Sps_st_rot. The
                        // selection is cleared before and after, so no other item turns with them
                        // and nothing stays selected.
                        diagram.Commands.Execute(DiagramCommandsBase.RotateCommand, -spe.Station.Sps_st_rot);
                        diagram.ClearSelection();
                    }

                    // Locking comes after the rotation, which works on the selection made above.
                    // From then on, users cannot move, delete, resize, rotate or select these
                    // items.
                    foreach (var item in usedDiagramitems)
                    {
                        item.CanMove = false;
                        item.CanDelete = false;
                        item.CanResize = false;
                        item.CanRotate = false;
                        item.CanSelect = false;
                    }
                }
            }
            // The diagram caption is the plan's name, or a StringTable text when there is no plan.
            if (m_SelectedSeatingplan != null)
            {
                diagram.Text = m_SelectedSeatingplan.Name;
            }
            else
            {
                diagram.Text = StringTable.CachedString502();
            }

            stwacht.Stop();

            this.Cursor = Cursors.Default;

            // Restores the zoom and viewport captured before the items were cleared.
            diagram.OptionsView.ZoomFactor = zoom;
            diagram.ScrollToPoint(
                new DevExpress.Utils.PointFloat(bounds.Location),
                DevExpress.Utils.HorzAlignment.Near,
                DevExpress.Utils.VertAlignment.Top);
        }

        /// <summary>
        /// Draws up to four count badges in a row below the seat's photo, one for each non-zero
        /// count, in the order open, due, overdue, inactive. Each badge is 24 by 18 at shape Y +
        /// 110, and the next one starts 26 further right. With a shape at X 100 and all four counts
        /// set, the badges sit at X 105, 131, 157 and 183. A zero count leaves no gap.
        /// </summary>
        private void drawRemiderItems(DiagramItemProps itemTag, List<DiagramItem> usedDiagramitems)
        {
            DiagramShape shapeC;
            int autoXy = (int)itemTag.Seatplate.Shape.X + 5;

            if (itemTag.Seatplate.OpenCount > 0)
            {
                // Every badge colour uses alpha 196, so the photo behind it shows through
                // slightly.
                Color openColor = Color.FromArgb(196, 32, 160, 0);

                shapeC = new DiagramShape();
                shapeC.Height = 18;
                shapeC.Width = 24;
                shapeC.Position = new DevExpress.Utils.PointFloat(autoXy, itemTag.Seatplate.Shape.Y + 110);
                shapeC.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                shapeC.Appearance.BorderSize = 0;
                shapeC.Appearance.BackColor = openColor;
                shapeC.Content = itemTag.Seatplate.OpenCount.ToString();
                shapeC.Appearance.Font = new Font(StringTable.GetString53(), 11);
                shapeC.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                shapeC.Tag = itemTag;
                usedDiagramitems.Add(shapeC);
                diagram.Items.Add(shapeC);

                autoXy += 26;
            }

            if (itemTag.Seatplate.DueCount > 0)
            {
                Color dueColor = Color.FromArgb(196, 255, 224, 0);

                shapeC = new DiagramShape();
                shapeC.Height = 18;
                shapeC.Width = 24;
                shapeC.Position = new DevExpress.Utils.PointFloat(autoXy, itemTag.Seatplate.Shape.Y + 110);
                shapeC.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                shapeC.Appearance.BorderSize = 0;
                shapeC.Appearance.BackColor = dueColor;
                shapeC.Appearance.ForeColor = Color.Black;
                shapeC.Content = itemTag.Seatplate.DueCount.ToString();
                shapeC.Appearance.Font = new Font(StringTable.GetString53(), 11);
                shapeC.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                shapeC.Tag = itemTag;
                usedDiagramitems.Add(shapeC);
                diagram.Items.Add(shapeC);

                autoXy += 26;
            }

            if (itemTag.Seatplate.OverdueCount > 0)
            {
                Color overdueColor = Color.FromArgb(196, 255, 160, 0);

                shapeC = new DiagramShape();
                shapeC.Height = 18;
                shapeC.Width = 24;
                shapeC.Position = new DevExpress.Utils.PointFloat(autoXy, itemTag.Seatplate.Shape.Y + 110);
                shapeC.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                shapeC.Appearance.BorderSize = 0;
                shapeC.Appearance.BackColor = overdueColor;
                shapeC.Appearance.ForeColor = Color.Black;
                shapeC.Content = itemTag.Seatplate.OverdueCount.ToString();
                shapeC.Appearance.Font = new Font(StringTable.GetString53(), 11);
                shapeC.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                shapeC.Tag = itemTag;
                usedDiagramitems.Add(shapeC);
                diagram.Items.Add(shapeC);

                autoXy += 26;
            }

            if (itemTag.Seatplate.InactiveCount > 0)
            {
                Color inactiveColor = Color.FromArgb(196, 128, 128, 128);

                shapeC = new DiagramShape();
                shapeC.Height = 18;
                shapeC.Width = 24;
                shapeC.Position = new DevExpress.Utils.PointFloat(autoXy, itemTag.Seatplate.Shape.Y + 110);
                shapeC.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                shapeC.Appearance.BorderSize = 0;
                shapeC.Appearance.BackColor = inactiveColor;
                shapeC.Content = itemTag.Seatplate.InactiveCount.ToString();
                shapeC.Appearance.Font = new Font(StringTable.GetString53(), 11);
                shapeC.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                shapeC.Tag = itemTag;
                usedDiagramitems.Add(shapeC);
                diagram.Items.Add(shapeC);

                autoXy += 26;
            }
        }
        
        /// <summary>
        /// Highlights the selected pupil's seat with a light blue fill and a red border of 4, and
        /// gives every other drawn seat a white fill and a grey border of 1. It does nothing
        /// without a plan or a pupil, in Marks or Checklists mode, or in Onetime or MultiEntry mode
        /// while a category is chosen.
        /// </summary>
        private void updateSelection()
        {
            if (m_SelectedSeatingplan == null || selectedPupil == null)
            {
                return;
            }
            if (EditValue.SelectedMainMode == EditorModel.MainMode.Onetime &&
                    m_SelectedOnetimeCategory != null)
            {
                return;
            }
            if (EditValue.SelectedMainMode == EditorModel.MainMode.MultiEntry &&
                m_SelectedMultientryCategory != null)
            {
                return;
            }
            if (EditValue.SelectedMainMode == EditorModel.MainMode.Marks)
            {
                return;
            }
            if (EditValue.SelectedMainMode == EditorModel.MainMode.Checklists)
            {
                return;
            }

            if (m_SitzplanEntries != null)
            {
                foreach (var entry in m_Seatplates)
                {
                    // Seats that have not been drawn yet have no Shape to recolour.
                    if (entry.Shape == null)
                    {
                        continue;
                    }
                    // Uses != on the pupil objects rather than comparing their Ids.
                    if (selectedPupil != entry.Pupil)
                    {
                        entry.Shape.Appearance.BackColor = Color.FromArgb(255, 255, 255);

                        entry.Shape.Appearance.BorderColor = Color.FromArgb(196, 196, 196);
                        entry.Shape.Appearance.BorderSize = 1;                        
                    }
                    else
                    {
                        entry.Shape.Appearance.BackColor = Color.FromArgb(128, 196, 255);
                        
                        entry.Shape.Appearance.BorderSize = 4;
                        entry.Shape.Appearance.BorderColor = Color.Red;
                    }
                }
                selectedBasePlate = null;
            }
        }

        /// <summary>
        /// Returns the first Seatplate whose pupil has this Id, or null when no seat holds that
        /// pupil; seats without a pupil are skipped.
        /// </summary>
        private Seatplate getSeatplateOfPupil(int pupilId)
        {
            foreach (var seatplate in m_Seatplates)
            {
                if (seatplate.Pupil != null && seatplate.Pupil.Id == pupilId)
                {
                    return seatplate;
                }
            }
            return null;
        }
        
        /// <summary>
        /// All plan buttons are disabled first and then enabled again only as far as the current
        /// state allows.
        /// </summary>
        private void barEditItemSeatinplans_EditValueChanged(object sender, EventArgs e)
        {
            barButtonItemCopy.Enabled = false;
            this.barButtonItemEditSP.Enabled = false;
            this.barButtonItemDelSP.Enabled = false;
            this.barButtonItemAddNewSP.Enabled = false;

            // Adding a plan needs only a subject. Copy, edit and delete also need a plan, and they
            // are enabled below only when one is set.
            if (editValue.SelectedSubject != null)
            {
                this.barButtonItemAddNewSP.Enabled = true;
            }

            if (barEditItemSeatinplans.EditValue != null)
            {
                // A combo value that is not a ClassPlacement becomes a null plan. The data is
                // still reloaded, but copy, edit and delete stay disabled.
                editValue.SelectedPlan = barEditItemSeatinplans.EditValue as ClassPlacement;
                readData();
                updateDiagram();
                refreshData();

                if (editValue.SelectedPlan != null)
                {
                    barButtonItemCopy.Enabled = true;
                    this.barButtonItemEditSP.Enabled = true;
                    this.barButtonItemDelSP.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Takes over the subject chosen in the toolbar and rebuilds seats and diagram when it
        /// differs from the current one.
        /// </summary>
        private void barEditItemSubjects_EditValueChanged(object sender, EventArgs e)
        {
            if (barEditItemSubjects.EditValue != null && editValue != null)
            {
                var subjSource = barEditItemSubjects.EditValue as SubjectInfo;
                var subjTarget = editValue.SelectedSubject;
                // Compares Ids, so picking an equal subject again, even as another instance,
                // triggers no rebuild. A value that is not a SubjectInfo gives a null Id and
                // counts as a change unless the current subject is also null.
                if(subjSource?.Id != subjTarget?.Id)
                {
                    editValue.SelectedSubject = barEditItemSubjects.EditValue as SubjectInfo;

                    // The category choices are cleared in the model and in this control before any
                    // redraw. updateSelection below therefore finds no category and highlights the
                    // seat.
                    editValue.SelectedOnetimeEntrycategory = null;
                    m_SelectedOnetimeCategory = null;
                    editValue.SelectedMultiEntrycategory = null;
                    m_SelectedMultientryCategory = null;

                    updateDiagram();
                    updateSelection();
                    tileViewUB.RefreshData();
                    tileViewEntries.RefreshData();
                    // The Seatplates are rebuilt for the new subject, and the diagram is drawn
                    // again from them.
                    initSeatingplates();
                    updateDiagram();
                    refreshData();
                }
            }
        }

        private void barEditItemDate_EditValueChanged(object sender, EventArgs e)
        {
            if (barEditItemDate.EditValue != null)
            {
                // The editor's value is cast directly to DateTime, so a value of any other type
                // throws here.
                editValue.SelectedDate = (DateTime)barEditItemDate.EditValue;

                initSeatingplates();
                updateDiagram();
                refreshData();
            }
        }

        /// <summary>
        /// Only Onetime and MultiEntry refresh the seat highlighting. Marks, Checklists and a
        /// missing EditValue do nothing.
        /// </summary>
        private void refreshData()
        {

            switch (EditValue?.SelectedMainMode)
            {
                case EditorModel.MainMode.Onetime:
                    {
                        updateSelection();
                        break;
                    }
                case EditorModel.MainMode.MultiEntry:
                    {
                        updateSelection();
                        break;
                    }
                case EditorModel.MainMode.Marks:
                    {
                        break;
                    }
                case EditorModel.MainMode.Checklists:
                    {
                        break;
                    }
            }

        }

        /// <summary>
        /// Creates one Seatplate per seat of the current plan. Each seat with a pupil is filled
        /// with that pupil's entries for the selected class, subject and date, plus its marks and
        /// reminder counts.
        /// </summary>
        private void initSeatingplates()
        {
            if (m_BulkUpdate)
            {
                return;
            }
            
            // Reset before the checks, so a missing list or subject gives the diagram an empty set
            // of seats rather than the old ones.
            m_Seatplates = new List<Seatplate>();

            if (m_SitzplanEntries == null || EditValue.SelectedSubject == null || this.OnetimeEntrycategoryList == null || this.MultiEntrycategoryList == null)
            {
                return;
            }

            var stwacht = new Stopwatch();
            stwacht.Start();

            foreach (var seat in m_SitzplanEntries)
            {
                // Every seat gets a Seatplate, even one without a pupil; such plates carry no
                // entries, marks or reminders.
                var pse = new Seatplate(seat);

                // m_PupilDict is looked up by the seat's StationSize. The same value is passed as
                // the pupil argument of the entry queries.
                if (m_PupilDict.ContainsKey(seat.StationSize))
                {
                    pse.Pupil = m_PupilDict[seat.StationSize];

                    foreach (var cate in this.OnetimeEntrycategoryList)
                    {
                        var returnItems = EditValue.ControllerManager.EntryController.GetByPupilCategoryDate(EditValue.SelectedClassId, EditValue.SelectedSubject.Id, seat.StationSize, cate.Id, EditValue.SelectedDate.Date).ToList();

                        // A category with Fraction 2.0 keeps only the first returned entry, in
                        // SingleEntries. Every other category collects all its entries in
                        // OnetimeEntries.
                        if (cate.Fraction == 2.0f)
                        {
                            if (returnItems.Count > 0)
                            {
                                pse.SingleEntries[cate] = returnItems[0];
                            }
                        }
                        else
                        {
                            foreach (var entry in returnItems)
                            {
                                // Lists are created only when needed, so a category with no
                                // entries for the date has no key at all.
                                if (!pse.OnetimeEntries.ContainsKey(cate))
                                {
                                    pse.OnetimeEntries[cate] = new List<PupilEntry>();
                                }
                                pse.OnetimeEntries[cate].Add(entry);
                            }
                        }
                    }

                    foreach (var cate in this.MultiEntrycategoryList)
                    {
                        // Multi-entry categories always collect every returned entry in
                        // MultiEntries, again with no key for a category that has none.
                        var returnItems = EditValue.ControllerManager.EntryController.GetByPupilCategoryDate(EditValue.SelectedClassId, EditValue.SelectedSubject.Id, seat.StationSize, cate.Id, EditValue.SelectedDate.Date).ToList();

                        foreach (var entry in returnItems)
                        {
                            if (returnItems.Count > 0)
                            {
                                if (!pse.MultiEntries.ContainsKey(cate))
                                {
                                    pse.MultiEntries[cate] = new List<PupilEntry>();
                                }
                                pse.MultiEntries[cate].Add(entry);
                            }
                        }
                    }

                    // Marks and reminders are loaded only for seats that have a pupil.
                    initPupilMarks(pse);
                    initPupilReminder(pse);
                }

                m_Seatplates.Add(pse);
            }

            stwacht.Stop();
        }

        /// <summary>
        /// Fills seatplate.Marks with the pupil's marks for the selected date, newest first. Only
        /// rows of SelectedMarkCategoryItemList whose main category equals the one selected in the
        /// view model are used. If that list is null, Marks is left as it was.
        /// </summary>
        private void initPupilMarks(Seatplate seatplate)
        {
            if (this.SelectedMarkCategoryItemList == null)
            {
                return;
            }

            var selected = EditValue.SelectedMarkCategoryViewModel?.Maincategory;

            List<SeatplateMark> tmp = new List<SeatplateMark>();
            // The period starts and ends on the same date, so only marks from that single day are
            // fetched.
            var period = new FilterPeriodRange(new TimeperiodEntity() { StartDate = EditValue.SelectedDate.Date, EndDate = EditValue.SelectedDate.Date});
            
            for (int index = 0; index < this.SelectedMarkCategoryItemList.Count; index++)
            {
                if (this.SelectedMarkCategoryItemList.ElementAt(index).Maincategory == selected)
                {
                    // A row without a subcategory fetches marks by its main category's id. A row
                    // with a subcategory fetches marks by that subcategory's id, and the
                    // SeatplateMark is labelled with that subcategory.
                    if (this.SelectedMarkCategoryItemList.ElementAt(index).Subcategory == null)
                    {
                        foreach (var mark in EditValue.ControllerManager.MarkController.GetMarksByCategory(seatplate.Pupil.Id, EditValue.SelectedSubject.Id, this.SelectedMarkCategoryItemList.ElementAt(index).Maincategory.CategoryId, period).ToList())
                        {
                            tmp.Add(new SeatplateMark(this.SelectedMarkCategoryItemList.ElementAt(index).Maincategory, mark));
                        }
                    }
                    else
                    {
                        foreach (var mark in EditValue.ControllerManager.MarkController.GetMarksBySubcategory(seatplate.Pupil.Id, EditValue.SelectedSubject.Id, this.SelectedMarkCategoryItemList.ElementAt(index).Subcategory.Id, period).ToList())
                        {
                            tmp.Add(new SeatplateMark(this.SelectedMarkCategoryItemList.ElementAt(index).Subcategory, mark));
                        }
                    }
                }
            }

            // Sorted by mark date in descending order, so the newest mark comes first.
            var orderedItems = from i in tmp orderby i.Mark.Date descending select i;

            seatplate.Marks = orderedItems.ToList();
        }

        private void initPupilReminder(Seatplate seatplate)
        {
            // Reminders are fetched for the selected class, this seat's pupil and the selected
            // subject; the collection supplies the open, due and overdue counts.
            var rmndrs = new ReminderCollection(EditValue.ControllerManager.ReminderController.GetReminders(EditValue.SelectedClassId, seatplate.Pupil.Id, EditValue.SelectedSubject.Id), EditValue.ControllerManager);

            seatplate.OverdueCount = rmndrs.OverdueCount;
            seatplate.DueCount = rmndrs.DueCount;
            seatplate.OpenCount = rmndrs.OpenCount;
            // InactiveCount is always set to zero here, so drawRemiderItems draws no inactive
            // badge for plates built by this method.
            seatplate.InactiveCount = 0;
        }

        private void barButtonItemDiagramPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait cursor stays until ShowPrintPreview returns.
            this.Cursor = Cursors.WaitCursor;
            diagram.ShowPrintPreview(1, DevExpress.Diagram.Core.OrientationKind.Horizontal);
            this.Cursor = Cursors.Default;
        }

        private void barButtonItemFitPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Fits the view to every item currently in the diagram.
            diagram.FitToItems(diagram.Items);
        }

        private void barButtonItemAddSP_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Returns the new plan, or null when no plan was added, in which case nothing is
                // reloaded.
                var addedPlan = SeatingPlanDialogs.AddSeatingplan(editValue.SelectedClassId, editValue.MainDataSource, this);

                if (addedPlan != null)
                {
                    editValue.ReloadSeatingplans();

                    // The reloaded list holds new objects, so the added plan is found again by Id
                    // and that instance becomes the selection. If nothing matches, the selection
                    // is left unchanged.
                    foreach (ClassPlacement plan in editValue.Seatingplans)
                    {
                        if (plan.Id == addedPlan.Id)
                        {
                            this.EditValue.SelectedPlan = plan;
                        }
                    }
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItemEditSP_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SeatingPlanDialogs.EditSeatingplan(editValue.SelectedPlan, this, editValue.MainDataSource.ControllerManager);

                Cursor.Current = Cursors.Default;
                
                ClassPlacement tmpActive = m_SelectedSeatingplan;

                // Copies the plan's name, which may have been edited, into the combo entry that is
                // looked up by the m_SelectedSeatingplan object.
                repositoryItemSeatingplansCombo.Items.GetItem(m_SelectedSeatingplan).Description = m_SelectedSeatingplan.Name;

                // Assigning null first makes the following assignment of the same plan a change of
                // value rather than a repeat.
                this.EditValue.SelectedPlan = null;
                this.EditValue.SelectedPlan = tmpActive;
                
                InitSeatingplanList();
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        private void barButtonItemDelSP_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is removed unless the user answers Yes.
            if (XtraMessageBox.Show(StringTable.GetString1050(), StringTable.CachedString510(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            editValue.MainDataSource.ControllerManager.SeatingplanController.Remove(m_SelectedSeatingplan);

            editValue.ReloadSeatingplans();

            InitSeatingplanList();

            // After deleting, the first remaining plan is selected, or none if the list is empty.
            // m_SelectedSeatingplan is set alongside the model so that both agree.
            if (EditValue.Seatingplans.Count > 0)
            {
                this.EditValue.SelectedPlan = editValue.Seatingplans[0];
                this.m_SelectedSeatingplan = this.EditValue.SelectedPlan;
            }
            else
            {
                this.EditValue.SelectedPlan = null;
                this.m_SelectedSeatingplan = null;
            }
        }
    }
}
