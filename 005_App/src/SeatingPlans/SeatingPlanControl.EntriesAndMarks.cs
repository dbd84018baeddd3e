/*
 * Keeps each seat plate's cached pupil entries and marks in step with repository change events and
 * draws them on the seating diagram. The upsert and remove handlers drop events for other dates or
 * subjects (and, for entries, other classes), patch the plate's OnetimeEntryMap,
 * SinglePupilEntriesMap or MultipleEntriesMap, and call updateDiagram for that one plate. The
 * drawing helpers add each shape both to diagram.Items and to the caller's usedDiagramitems list,
 * tagged with a DiagramItemProps so a click can be traced back to its entry, mark or category. The
 * click helpers open PupilEntryDialog or create, increment, excuse or remove entries, then save
 * them through EntryController.
 */
using DevExpress.XtraDiagram;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Selriro;
using Entities;
using Localization;
using Flags;
using App.Pupils;
using App.PupilMarks;
using App.Classroom;

#pragma warning disable CS1591

namespace SeatingPlans
{
    public partial class SeatingPlanControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Re-reads the skin's window text color into m_SkinTextColor whenever the back color
        /// changes, so the cached color follows the active LookAndFeel skin.
        /// </summary>
        private void SeatingPlanWidgetControl_BackColorChanged(object sender, EventArgs e)
        {
            var skin = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel);
            m_SkinTextColor = skin.Colors[DevExpress.Skins.CommonColors.WindowText];
        }

        /// <summary>
        /// Applies an inserted or updated pupil entry to the seat plate of its pupil. e.WasInserted
        /// decides between appending a new entity and replacing the cached instance that has the
        /// same Id.
        /// </summary>
        void handleEntryUpserted(object sender, TrackedEntry<PupilEntry> e)
        {
            try
            {
                // Events for another date, class or subject, or with a negative pupil id, do not
                // belong to the shown plan and are dropped.
                if (e.Entity.Date.Date != EditValue.SelectedDate.Date || e.Entity.E_cid != EditValue.SelectedClassId || e.Entity.Subject_id != EditValue.SelectedSubject.Id || e.Entity.Pupil_id < 0)
                    return;
                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();

                // Only the first seat plate whose pupil matches is updated; the break after both
                // category loops ends the search.
                foreach (var sitz in m_Seatplates)
                {
                    if (sitz.Pupil?.Id == e.Entity.Pupil_id)
                    {
                        foreach (var entrycat in OnetimeEntrycategoryList)
                        {
                            if (entrycat.Id == e.Entity.Type)
                            {
                                // Categories with Fraction 2.0 keep one entry per category in
                                // OnetimeEntryMap, so the incoming entity simply overwrites the
                                // cached one; every other fraction keeps a list in
                                // SinglePupilEntriesMap.
                                if (entrycat.Fraction == 2.0f) //single entry
                                    sitz.OnetimeEntryMap[entrycat] = e.Entity;
                                else //count type entries
                                {
                                    if (e.WasInserted)
                                    {
                                        if (!sitz.SinglePupilEntriesMap.ContainsKey(entrycat))
                                            sitz.SinglePupilEntriesMap[entrycat] = new List<PupilEntry>();
                                        sitz.SinglePupilEntriesMap[entrycat].Add(e.Entity);
                                    }
                                    else
                                    {
                                        // Update path: the stale instance with the same Id is
                                        // removed and the new entity appended, keeping one object
                                        // per Id. Example: [A(5), B(7)] updated with A'(5) becomes
                                        // [B, A'], which also changes what ElementAt(0) returns in
                                        // the click and excuse logic. If the category had no list
                                        // yet, one is created and the entity added.
                                        if (sitz.SinglePupilEntriesMap.ContainsKey(entrycat))
                                        {
                                            List<PupilEntry> entrylistOfType = sitz.SinglePupilEntriesMap[entrycat];
                                            foreach (var entr in entrylistOfType)
                                            {
                                                if (entr.Id == e.Entity.Id)
                                                {
                                                    entrylistOfType.Remove(entr);
                                                    // Breaking right after Remove keeps the foreach from
                                                    // continuing over a list it just modified.
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                            sitz.SinglePupilEntriesMap[entrycat] = new List<PupilEntry>();
                                        sitz.SinglePupilEntriesMap[entrycat].Add(e.Entity);
                                    }
                                }

                                // Only this plate is redrawn, and the break ends the category
                                // search once the matching id is handled.
                                updateDiagram(sitz);
                                break;
                            }
                        }

                        // Multi-entry categories are searched separately and both loops always
                        // run, so an id present in both category lists would be applied to both
                        // maps.
                        foreach (var entrycat in MultiEntrycategoryList)
                        {
                            if (entrycat.Id == e.Entity.Type)
                            {
                                // Same insert-or-replace rule as the list branch above, applied to
                                // MultipleEntriesMap.
                                if (e.WasInserted)
                                {
                                    if (!sitz.MultipleEntriesMap.ContainsKey(entrycat))
                                        sitz.MultipleEntriesMap[entrycat] = new List<PupilEntry>();
                                    sitz.MultipleEntriesMap[entrycat].Add(e.Entity);
                                }
                                else
                                {
                                    if (sitz.MultipleEntriesMap.ContainsKey(entrycat))
                                    {
                                        List<PupilEntry> entrylistOfType = sitz.MultipleEntriesMap[entrycat];
                                        foreach (var entr in entrylistOfType)
                                        {
                                            if (entr.Id == e.Entity.Id)
                                            {
                                                entrylistOfType.Remove(entr);
                                                break;
                                            }
                                        }
                                    }
                                    else
                                        sitz.MultipleEntriesMap[entrycat] = new List<PupilEntry>();
                                    sitz.MultipleEntriesMap[entrycat].Add(e.Entity);
                                }
                                updateDiagram(sitz);
                                break;
                            }
                        }

                        break;
                    }
                }
                sw.Stop();
            }
            catch (Exception ex)
            {
                // Any exception is passed to SelriroApplication.ReportError instead of leaving the
                // event handler.
                SelriroApplication.ReportError(ex, null);
            }
        }

        /// <summary>
        /// Mirrors handleEntryUpserted for deletions with the same date, class, subject and pupil
        /// filter. Entries are matched against e.Id, the id carried by the event wrapper, rather
        /// than e.Entity.Id.
        /// </summary>
        void handleEntryRemoved(object sender, EntityWithId<PupilEntry> e)
        {
            try
            {
                if (e.Entity.Date.Date != EditValue.SelectedDate.Date || e.Entity.E_cid != EditValue.SelectedClassId || e.Entity.Subject_id != EditValue.SelectedSubject.Id || e.Entity.Pupil_id < 0)
                    return;

                foreach (var sitz in m_Seatplates)
                {
                    if (sitz.Pupil?.Id == e.Entity.Pupil_id)
                    {
                        foreach (var entrycat in OnetimeEntrycategoryList)
                        {
                            if (entrycat.Id == e.Entity.Type)
                            {
                                // For Fraction 2.0 the whole category key is dropped; otherwise
                                // every list element with the removed id is taken out, leaving the
                                // key in place.
                                if (entrycat.Fraction == 2.0f) //single entry
                                    sitz.OnetimeEntryMap.Remove(entrycat);
                                else //count type entries
                                    sitz.SinglePupilEntriesMap[entrycat].RemoveAll(removed => removed.Id == e.Id);

                                updateDiagram(sitz);
                                break;
                            }
                        }

                        foreach (var entrycat in MultiEntrycategoryList)
                        {
                            if (entrycat.Id == e.Entity.Type)
                            {
                                // When the last entry of a multi category goes, the key itself is
                                // removed, so updateDiagramOverlayEntries no longer finds it and
                                // draws no count overlay for that plate.
                                if (sitz.MultipleEntriesMap.ContainsKey(entrycat))
                                {
                                    foreach (var entr in sitz.MultipleEntriesMap[entrycat])
                                    {
                                        if (entr.Id == e.Id)
                                        {
                                            sitz.MultipleEntriesMap[entrycat].Remove(entr);
                                            if (sitz.MultipleEntriesMap[entrycat].Count == 0)
                                                sitz.MultipleEntriesMap.Remove(entrycat);
                                            break;
                                        }
                                    }
                                }
                                updateDiagram(sitz);
                                break;
                            }
                        }

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, null);
            }
        }


        /// <summary>
        /// Draws one large translucent overlay on the seat plate showing, by mode, the number of
        /// entries in the selected multi-entry category, the Value of the selected Fraction 2.0
        /// entry, or a StringTable text when the first entry of the selected Fraction 0 category is
        /// excused. In each of those cases the container border is thickened to 4. ph becomes the
        /// overlay's Tag, so a click on it resolves to the caller's props.
        /// </summary>
        void updateDiagramOverlayEntries(Seatplate seatplate, DiagramItemProps ph, List<DiagramItem> usedDiagramitems)
        {
            // In Multientry mode the onetime branches are skipped entirely, even when no multi
            // category is selected or the plate has no entries for it.
            if (EditValue.SelectedMainMode == EditorModel.MainMode.Multientry)
            {
                if (m_SelectedMultientryCategory != null && seatplate.MultipleEntriesMap.ContainsKey(m_SelectedMultientryCategory))
                {
                    var entrylist = seatplate.MultipleEntriesMap[m_SelectedMultientryCategory];

                    seatplate.ContainerShape.Appearance.BorderSize = 4;

                    // The overlay is 145 wide and 165 high at the container's position; black with
                    // alpha 64 darkens the plate while leaving it visible beneath the large
                    // number.
                    DiagramShape countShape = new DiagramShape();
                    countShape.Height = 165;
                    countShape.Width = 145;
                    countShape.Position = seatplate.ContainerShape.Position;
                    countShape.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                    countShape.Content = entrylist.Count.ToString();
                    countShape.Appearance.BackColor = Color.FromArgb((byte)(64), (byte)(0), (byte)(0), (byte)(0));
                    countShape.Appearance.ForeColor = Color.GreenYellow;
                    countShape.Appearance.Font = new Font(StringTable.GetString53(), 72, FontStyle.Bold);
                    countShape.Tag = ph;
                    countShape.Appearance.BorderSize = 0;

                    // Adding to usedDiagramitems as well as diagram.Items lets the caller know
                    // which items this redraw created.
                    usedDiagramitems.Add(countShape);

                    diagram.Items.Add(countShape);
                    return;
                }
            }
            else if (m_SelectedOnetimeCategory != null && m_SelectedOnetimeCategory.Fraction == 2.0f)
            {
                if (seatplate.OnetimeEntryMap.ContainsKey(m_SelectedOnetimeCategory))
                {
                    var entry = seatplate.OnetimeEntryMap[m_SelectedOnetimeCategory];

                    seatplate.ContainerShape.Appearance.BorderSize = 4;

                    DiagramShape countShape = new DiagramShape();
                    countShape.Height = 165;
                    countShape.Width = 145;
                    countShape.Position = seatplate.ContainerShape.Position;
                    countShape.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                    countShape.Content = entry.Value.ToString();
                    countShape.Appearance.BackColor = Color.FromArgb((byte)(64), (byte)(0), (byte)(0), (byte)(0));
                    countShape.Appearance.ForeColor = Color.GreenYellow;
                    countShape.Appearance.Font = new Font(StringTable.GetString53(), 72, FontStyle.Bold);
                    countShape.Tag = ph;
                    countShape.Appearance.BorderSize = 0;

                    usedDiagramitems.Add(countShape);

                    diagram.Items.Add(countShape);
                }
            }
            else if (m_SelectedOnetimeCategory != null && m_SelectedOnetimeCategory.Fraction == 0)
            {
                // Reached only for Fraction 0; a selected category with any fraction other than
                // 2.0 or 0 gets no overlay.
                if (seatplate.SinglePupilEntriesMap.ContainsKey(m_SelectedOnetimeCategory))
                {
                    var entrylist = seatplate.SinglePupilEntriesMap[m_SelectedOnetimeCategory];
                    var entry = entrylist.FirstOrDefault();
                    // Only an excused first entry produces an overlay; a non-excused one leaves
                    // the plate without it.
                    if (entry != null && entry.Excused)
                    {
                        seatplate.ContainerShape.Appearance.BorderSize = 4;

                        DiagramShape countShape = new DiagramShape();
                        countShape.Height = 165;
                        countShape.Width = 145;
                        countShape.Position = seatplate.ContainerShape.Position;
                        countShape.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                        countShape.Content = StringTable.GetString1035();
                        countShape.Appearance.BackColor = Color.FromArgb((byte)(64), (byte)(0), (byte)(0), (byte)(0));
                        countShape.Appearance.ForeColor = Color.GreenYellow;
                        countShape.Appearance.Font = new Font(StringTable.GetString1036(), 72, FontStyle.Bold);
                        countShape.Tag = ph;
                        countShape.Appearance.BorderSize = 0;

                        usedDiagramitems.Add(countShape);

                        diagram.Items.Add(countShape);
                    }
                }
            }
        }

        /// <summary>
        /// Stacks one 32x32 icon per non-empty SinglePupilEntriesMap category down the plate's
        /// right edge. pupentryYPos and pupentryItemCount are passed by ref so
        /// updateDiagramCountentryIcons can continue the same column and cap. Each icon's props
        /// carry kind Value2 and the list's first entry, which editOnetimeEntry uses to pick the
        /// map to clear.
        /// </summary>
        void updateDiagramSingleentryIcons(Seatplate seatplate, List<DiagramItem> usedDiagramitems, ref int pupentryYPos, ref int pupentryItemCount)
        {
            DiagramItemProps ph;
            DiagramImage ice;
            DiagramShape ecshp;

            // X is the container's right edge minus the icon width, so icons sit flush right: a
            // container at X 100 with width 145 puts them at X 213.
            float pupentryXPos = seatplate.ContainerShape.X + seatplate.ContainerShape.Width - 32;

            foreach (var entrycat in seatplate.SinglePupilEntriesMap.Keys)
            {
                var singlePupilEntryList = seatplate.SinglePupilEntriesMap[entrycat];
                if (singlePupilEntryList.Count > 0)
                {
                    // CategoryColor packs red in the low byte, green in the middle byte and blue
                    // in the third. Example 0x3366CC gives colorR 204, colorG 102, colorB 51;
                    // FromArgb below takes colorB as its red argument and colorR as its blue
                    // argument, giving (255, 51, 102, 204).
                    int colorR = (entrycat.CategoryColor & 0x0000FF) >> 0;
                    int colorG = (entrycat.CategoryColor & 0x00FF00) >> 8;
                    int colorB = (entrycat.CategoryColor & 0xFF0000) >> 16;

                    // At most five icons are drawn; later categories get no icon but still advance
                    // the position and counter and can still set the border.
                    if (pupentryItemCount < 5)
                    {
                        ph = new DiagramItemProps();
                        ph.Entrytype = DiagramItemKind.Value2;
                        ph.Seatplate = seatplate;
                        ph.AssociatedSinglepupilEntry = singlePupilEntryList.ElementAt(0);
                        ph.AssociatedEntryCategory = entrycat;

                        // A negative IconRank means a colored square with ShortText is drawn;
                        // otherwise IconRank indexes the images of sharedImageCollection1.
                        if (entrycat.IconRank < 0)
                        { //Pupil entry icon
                            ecshp = new DiagramShape();
                            ecshp.Height = 32; ecshp.Width = 32;
                            ecshp.Position = new DevExpress.Utils.PointFloat(pupentryXPos, pupentryYPos);
                            ecshp.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                            ecshp.Appearance.BorderSize = 0;
                            ecshp.Appearance.BackColor = Color.FromArgb((byte)(255), (byte)(colorB), (byte)(colorG), (byte)(colorR));
                            ecshp.Content = entrycat.ShortText;
                            ecshp.Appearance.Font = new Font(StringTable.GetString53(), 8);
                            ecshp.Tag = ph;

                            usedDiagramitems.Add(ecshp);

                            diagram.Items.Add(ecshp);
                        }
                        else
                        {
                            ice = new DiagramImage();
                            ice.Height = 32; ice.Width = 32;
                            ice.Position = new DevExpress.Utils.PointFloat(pupentryXPos, pupentryYPos);
                            ice.Appearance.BorderSize = 0;
                            ice.Image = sharedImageCollection1.ImageSource.Images[(int)entrycat.IconRank];
                            ice.Tag = ph;

                            usedDiagramitems.Add(ice);

                            diagram.Items.Add(ice);
                        }
                    }

                    // The plate's border takes the color of the selected onetime category at width
                    // 4 whenever the plate has entries in it, whether or not its icon fit in the
                    // column.
                    if (EditValue.SelectedMainMode == EditorModel.MainMode.Onetimeentry && m_SelectedOnetimeCategory == entrycat)
                    {
                        seatplate.ContainerShape.Appearance.BorderSize = 4;
                        seatplate.ContainerShape.Appearance.BorderColor = Color.FromArgb((byte)(255), (byte)(colorB), (byte)(colorG), (byte)(colorR));
                    }

                    // 32 for the icon height plus a 1-unit gap.
                    pupentryYPos += (32 + 1);
                    ++pupentryItemCount;
                }
            }
        }

        /// <summary>
        /// Continues the icon column with one icon per OnetimeEntryMap category whose entry Value
        /// is above zero, tagged with kind Value1. It shares the five-item cap through
        /// pupentryItemCount, returning at once if the column is full and stopping as soon as it
        /// fills: three earlier icons leave room for two here.
        /// </summary>
        void updateDiagramCountentryIcons(Seatplate seatplate, List<DiagramItem> usedDiagramitems, ref int pupentryYPos, ref int pupentryItemCount)
        {
            DiagramItemProps ph;
            DiagramImage ice;
            DiagramShape ecshp;

            float pupentryXPos = seatplate.ContainerShape.X + seatplate.ContainerShape.Width - 32;

            if (pupentryItemCount >= 5)
                return;

            foreach (var entrycat in seatplate.OnetimeEntryMap.Keys)
            {
                var entry = seatplate.OnetimeEntryMap[entrycat];
                // Entries with Value 0 or less stay in the map but get no icon.
                if (entry.Value > 0)
                {

                    ph = new DiagramItemProps();
                    ph.Entrytype = DiagramItemKind.Value1;
                    ph.Seatplate = seatplate;
                    ph.AssociatedSinglepupilEntry = entry;
                    ph.AssociatedEntryCategory = entrycat;

                    int colorR = (entrycat.CategoryColor & 0x0000FF) >> 0;
                    int colorG = (entrycat.CategoryColor & 0x00FF00) >> 8;
                    int colorB = (entrycat.CategoryColor & 0xFF0000) >> 16;

                    if (entrycat.IconRank < 0)
                    { //Pupil entry icon
                        ecshp = new DiagramShape();
                        ecshp.Height = 32; ecshp.Width = 32;
                        ecshp.Position = new DevExpress.Utils.PointFloat(pupentryXPos, pupentryYPos);
                        ecshp.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                        ecshp.Appearance.BorderSize = 0;
                        ecshp.Appearance.BackColor = Color.FromArgb((byte)(255), (byte)(colorB), (byte)(colorG), (byte)(colorR));
                        ecshp.Content = entrycat.ShortText;
                        ecshp.Appearance.Font = new Font(StringTable.GetString53(), 8);
                        ecshp.Tag = ph;

                        usedDiagramitems.Add(ecshp);

                        diagram.Items.Add(ecshp);
                    }
                    else
                    {
                        ice = new DiagramImage();
                        ice.Height = 32; ice.Width = 32;
                        ice.Position = new DevExpress.Utils.PointFloat(pupentryXPos, pupentryYPos);
                        ice.Appearance.BorderSize = 0;
                        ice.Image = sharedImageCollection1.ImageSource.Images[(int)entrycat.IconRank];
                        ice.Tag = ph;

                        usedDiagramitems.Add(ice);

                        diagram.Items.Add(ice);
                    }

                    pupentryYPos += (32 + 1);
                    ++pupentryItemCount;

                    if (pupentryItemCount >= 5)
                        break;
                }
            }
        }

        /// <summary>
        /// Opens PupilEntryDialog for the plate's entry in the selected onetime category: the
        /// single entry for Fraction 2.0, otherwise the first list element. Nothing happens when no
        /// category is selected or the plate has no such entry.
        /// </summary>
        void clickOnetimeEntryPlate(Seatplate sitz)
        {
            PupilEntry entry = null;
            if (m_SelectedOnetimeCategory != null)
            {

                if (m_SelectedOnetimeCategory.Fraction == 2.0f)
                {
                    if (sitz.OnetimeEntryMap.ContainsKey(m_SelectedOnetimeCategory))
                    {
                        entry = sitz.OnetimeEntryMap[m_SelectedOnetimeCategory];
                        // Date, subject and type are captured before the dialog because it edits
                        // the entry object in place.
                        DateTime date_orig = entry.Date; int subject_orig = entry.Subject_id, type_orig = entry.Type;
                        PupilEntryDialog.EditEntry(EditValue.ControllerManager, entry, null, null, this, true);
                        // If any of them changed, the entry no longer belongs to this plan's date,
                        // subject or category, so it leaves the local cache and the plate is
                        // redrawn before the save.
                        if (date_orig.Date != entry.Date.Date || subject_orig != entry.Subject_id || type_orig != entry.Type)
                        {
                            sitz.OnetimeEntryMap.Remove(m_SelectedOnetimeCategory);
                            updateDiagram(sitz);
                        }
                        // The entry is saved in every case, changed by the dialog or not.
                        EditValue.ControllerManager.EntryController.Save(entry);
                    }
                }
                else
                {
                    if (sitz.SinglePupilEntriesMap.ContainsKey(m_SelectedOnetimeCategory))
                    {
                        List<PupilEntry> elist = null;
                        elist = sitz.SinglePupilEntriesMap[m_SelectedOnetimeCategory];
                        if (elist.Count > 0)
                        {
                            entry = elist.ElementAt(0);
                            DateTime date_orig = entry.Date; int subject_orig = entry.Subject_id, type_orig = entry.Type;
                            PupilEntryDialog.EditEntry(EditValue.ControllerManager, entry, null, null, this, true);
                            if (date_orig.Date != entry.Date.Date || subject_orig != entry.Subject_id || type_orig != entry.Type)
                            {
                                elist.Remove(entry);
                                updateDiagram(sitz);
                            }
                            EditValue.ControllerManager.EntryController.Save(entry);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Edits the entry behind a clicked icon with the same capture, compare and save steps. The
        /// props' Entrytype picks the cache to clear: Value2 items come from SinglePupilEntriesMap,
        /// others from OnetimeEntryMap.
        /// </summary>
        void editOnetimeEntry(DiagramItemProps ph, Seatplate sitz)
        {
            if (ph.AssociatedSinglepupilEntry != null)
            {
                DateTime date_orig = ph.AssociatedSinglepupilEntry.Date; int subject_orig = ph.AssociatedSinglepupilEntry.Subject_id, type_orig = ph.AssociatedSinglepupilEntry.Type;
                PupilEntryDialog.EditEntry(EditValue.ControllerManager, ph.AssociatedSinglepupilEntry, null, null, this, true);
                if (date_orig.Date != ph.AssociatedSinglepupilEntry.Date.Date || subject_orig != ph.AssociatedSinglepupilEntry.Subject_id || type_orig != ph.AssociatedSinglepupilEntry.Type)
                {
                    // For Value2 the whole category list is removed from the cache, not only the
                    // edited entry.
                    if (ph.Entrytype == DiagramItemKind.Value2)
                        sitz.SinglePupilEntriesMap.Remove(ph.AssociatedEntryCategory);
                    else
                        sitz.OnetimeEntryMap.Remove(ph.AssociatedEntryCategory);
                    updateDiagram(sitz);
                }
                EditValue.ControllerManager.EntryController.Save(ph.AssociatedSinglepupilEntry);
            }
        }

        /// <summary>
        /// Applies one click in onetime-entry mode; m_SelectedOnetimeCategory must be non-null and
        /// sitz.Pupil set when an entry is created. For Fraction 2.0 each click raises Value by 1,
        /// the first creating the entry with Value 1. Other fractions cycle: no entry, new
        /// non-excused entry, excused, then removed after the user confirms.
        /// </summary>
        void updateOrCreateOnetimeEntry(Seatplate sitz)
        {
            PupilEntry entry = null;
            if (m_SelectedOnetimeCategory.Fraction == 2.0f)
            {
                if (sitz.OnetimeEntryMap.ContainsKey(m_SelectedOnetimeCategory))
                {
                    entry = sitz.OnetimeEntryMap[m_SelectedOnetimeCategory];
                    entry.Value += 1;
                }
                else
                {
                    entry = EditValue.ControllerManager.createInitializedCEntity<PupilEntry>();

                    // A new Fraction 2.0 entry goes into the map at once, so a second click
                    // increments this same object rather than creating another.
                    sitz.OnetimeEntryMap[m_SelectedOnetimeCategory] = entry;
                    Category cat = m_SelectedOnetimeCategory;

                    entry.Value = 1;
                    entry.Type = cat.Id;
                    entry.Subject_id = EditValue.SelectedSubject.Id;
                    entry.Pupil_id = sitz.Pupil.Id;
                    entry.E_cid = EditValue.SelectedClassId;
                    entry.Date = EditValue.SelectedDate;
                    entry.Excused = false;
                }

                EditValue.ControllerManager.EntryController.Save(entry);
            }
            else
            {
                // The list is created on demand; the new entry made below is not added to it here,
                // so it reaches the cache only through handleEntryUpserted.
                if (!sitz.SinglePupilEntriesMap.ContainsKey(m_SelectedOnetimeCategory))
                    sitz.SinglePupilEntriesMap[m_SelectedOnetimeCategory] = new List<PupilEntry>();
                var plist = sitz.SinglePupilEntriesMap[m_SelectedOnetimeCategory];
                if (plist.Count > 0)
                {
                    entry = plist.ElementAt(0);
                    // An excused entry is removed only after a Yes in the message box, through a
                    // cast of EntryController to EntityRepository<PupilEntry, EntryChangeSet>.
                    if (entry.Excused)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.GetString1094() + m_SelectedOnetimeCategory.Name + StringTable.GetString1095(),
                          StringTable.GetString1096(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            ((EntityRepository<PupilEntry, EntryChangeSet>)EditValue.ControllerManager.EntryController).Remove(entry);
                    }
                    else
                    {
                        entry.Excused = true;
                        EditValue.ControllerManager.EntryController.Save(entry);
                    }
                }
                else
                {
                    Category cat = m_SelectedOnetimeCategory;

                    entry = EditValue.ControllerManager.createInitializedCEntity<PupilEntry>();

                    entry.Type = cat.Id;
                    entry.Subject_id = EditValue.SelectedSubject.Id;
                    entry.Pupil_id = sitz.Pupil.Id;
                    entry.E_cid = EditValue.SelectedClassId;
                    entry.Date = EditValue.SelectedDate;
                    entry.Excused = false;

                    EditValue.ControllerManager.EntryController.Save(entry);
                }
            }
        }

        /// <summary>
        /// Each call creates and saves a fresh entry in the selected multi-entry category for the
        /// plate's pupil, setting no Value or Excused. The list created below stays empty until
        /// handleEntryUpserted appends entries. m_SelectedMultientryCategory and sitz.Pupil must be
        /// non-null.
        /// </summary>
        void updateOrCreateMultiEntry(Seatplate sitz)
        {
            PupilEntry entry = EditValue.ControllerManager.createInitializedCEntity<PupilEntry>();

            entry.Type = m_SelectedMultientryCategory.Id;
            entry.Subject_id = EditValue.SelectedSubject.Id;
            entry.Pupil_id = sitz.Pupil.Id;
            entry.E_cid = EditValue.SelectedClassId;
            entry.Date = EditValue.SelectedDate;

            if (!sitz.MultipleEntriesMap.ContainsKey(m_SelectedMultientryCategory))
                sitz.MultipleEntriesMap[m_SelectedMultientryCategory] = new List<PupilEntry>();

            EditValue.ControllerManager.EntryController.Save(entry);
        }

        /// <summary>
        /// When a mark for the shown date and subject is inserted or updated, rebuilds the pupil's
        /// marks with initPupilMarks and redraws the plate; unlike entries, marks are not filtered
        /// by class. Pupils without a seat plate are ignored.
        /// </summary>
        void handleMarkUpserted(object sender, TrackedEntry<MarkEntry> e)
        {
            try
            {
                if (e.Entity.Date.Date != EditValue.SelectedDate.Date || e.Entity.Subject != EditValue.SelectedSubject.Id)
                    return;
                var sitz = getSeatplateOfPupil(e.Entity.Pupil_id);
                if (sitz != null)
                {
                    initPupilMarks(sitz);
                    updateDiagram(sitz);
                }
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, null);
            }
        }

        /// <summary>
        /// Same refresh as handleMarkUpserted for a deleted mark; the whole mark set is rebuilt
        /// rather than patched.
        /// </summary>
        void handleMarkRemoved(object sender, EntityWithId<MarkEntry> e)
        {
            try
            {
                if (e.Entity.Date.Date != EditValue.SelectedDate.Date || e.Entity.Subject != EditValue.SelectedSubject.Id)
                    return;
                var sitz = getSeatplateOfPupil(e.Entity.Pupil_id);
                if (sitz != null)
                {
                    initPupilMarks(sitz);
                    updateDiagram(sitz);
                }
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, null);
            }
        }

        /// <summary>
        /// Lists up to five marks as small colored labels starting 77 right of and 7 below the
        /// container's top-left corner, one every 20 units downward. Example: a container at Y 50
        /// puts marks at Y 57, 77, 97, 117 and 137.
        /// </summary>
        void updateDiagramMarks(Seatplate seatplate, List<DiagramItem> usedDiagramitems)
        {
            DiagramItemProps ph;
            DiagramShape shp;
            int actualypos = (int)seatplate.ContainerShape.Position.Y + 7;
            int arrayindex = 0;
            float pupentryXPos = seatplate.ContainerShape.X + 77;

            foreach (var m in seatplate.Marks)
            {
                // Same byte unpacking and channel order as the entry icons; alpha 196 lets the
                // plate show faintly through the label.
                int colorR = (m.Markcategory.CategoryColor & 0x0000FF) >> 0;
                int colorG = (m.Markcategory.CategoryColor & 0x00FF00) >> 8;
                int colorB = (m.Markcategory.CategoryColor & 0xFF0000) >> 16;

                ph = new DiagramItemProps();
                ph.Entrytype = DiagramItemKind.Value4;
                ph.Seatplate = seatplate;
                ph.AssociatedMark = m.Mark;
                ph.AssociatedEntryCategory = m.Markcategory;

                shp = new DiagramShape();
                shp.Height = 19; shp.Width = 30;
                shp.Position = new DevExpress.Utils.PointFloat(pupentryXPos, actualypos);
                shp.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                shp.Appearance.BorderSize = 0;
                shp.Appearance.BackColor = Color.FromArgb((byte)(196), (byte)(colorB), (byte)(colorG), (byte)(colorR));

                // Only bright backgrounds switch the text to black; otherwise the shape's default
                // foreground stays.
                if(isBrightColor(shp.Appearance.BackColor))
                  shp.Appearance.ForeColor = Color.Black;

                shp.Content = m.Mark.Name;
                shp.Appearance.Font = new Font(StringTable.GetString53(), 11);
                shp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                shp.Tag = ph;

                usedDiagramitems.Add(shp);

                diagram.Items.Add(shp);

                ++arrayindex;
                actualypos += 20;
                if (arrayindex == 5)
                    break;
            }
        }

        /// <summary>
        /// Follows the same steps as clickOnetimeEntryPlate: edits the selected onetime category's
        /// entry and drops it from the cache when its date, subject or type changes.
        /// </summary>
        void clickMarkEntryPlate(Seatplate sitz)
        {
            PupilEntry entry = null;
            if (m_SelectedOnetimeCategory != null)
            {
                if (m_SelectedOnetimeCategory.Fraction == 2.0f)
                {
                    if (sitz.OnetimeEntryMap.ContainsKey(m_SelectedOnetimeCategory))
                    {
                        entry = sitz.OnetimeEntryMap[m_SelectedOnetimeCategory];
                        DateTime date_orig = entry.Date; int subject_orig = entry.Subject_id, type_orig = entry.Type;
                        PupilEntryDialog.EditEntry(EditValue.ControllerManager, entry, null, null, this, true);
                        if (date_orig.Date != entry.Date.Date || subject_orig != entry.Subject_id || type_orig != entry.Type)
                        {
                            sitz.OnetimeEntryMap.Remove(m_SelectedOnetimeCategory);
                            updateDiagram(sitz);
                        }
                        EditValue.ControllerManager.EntryController.Save(entry);
                    }
                }
                else
                {
                    if (sitz.SinglePupilEntriesMap.ContainsKey(m_SelectedOnetimeCategory))
                    {
                        List<PupilEntry> elist = null;
                        elist = sitz.SinglePupilEntriesMap[m_SelectedOnetimeCategory];
                        if (elist.Count > 0)
                        {
                            entry = elist.ElementAt(0);
                            DateTime date_orig = entry.Date; int subject_orig = entry.Subject_id, type_orig = entry.Type;
                            PupilEntryDialog.EditEntry(EditValue.ControllerManager, entry, null, null, this, true);
                            if (date_orig.Date != entry.Date.Date || subject_orig != entry.Subject_id || type_orig != entry.Type)
                            {
                                elist.Remove(entry);
                                updateDiagram(sitz);
                            }
                            EditValue.ControllerManager.EntryController.Save(entry);
                        }
                    }
                }
            }
        }
    }
}
