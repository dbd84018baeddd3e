/*
 * Runs the main form's load-time layout restore, its ribbon and dock-panel event handlers and the
 * building of its popup menus. On load the form captures its current dock layout and then applies
 * any saved one from local app data, keeping the first for RestoreOriginalWorkspace. Popup menus
 * for pupil name type, pupil sort order and time range are built from check buttons whose Tag
 * holds the value that the matching click handler casts back. The time-range popup is rebuilt each
 * time a period is added, changed or removed, and it marks the entry that matches editValue's
 * current date filter. Widgets and ribbon buttons are bound to members of bindingSource.
 */
using App.Classroom;
using App.PupilMarks;
using App.Pupils;
using App.Records;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Entities;
using Localization;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selriro;
using Selriro.Core;

namespace ClassBook.Forms
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IDocumentView
    {
        #region Protected API

        /// <summary>
        /// Runs the base load first, then sets up dock workspaces. Any failure is reported and the
        /// form still opens with the layout it already has.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // The layout is captured before the saved one is loaded, so
                // RestoreOriginalWorkspace can always go back to the layout the form was built
                // with.
                this.workspaceManager.CaptureWorkspace(originalWorkspaceName, true);
                // The layout file lives in a per-user local application data folder. The folder
                // name and the file name both come from the string table.
                var dbFullPath = System.IO.Path.Combine(SelriroApplication.GetLocalAppDataPath(StringTable.CachedString412(), true), StringTable.GetDockArrangementFileName());
                var loaded = this.workspaceManager.LoadWorkspace(this.workspaceName, dbFullPath);
                // The saved layout is applied only when loading succeeded; otherwise the captured
                // layout stays in effect.
                if (loaded)
                {
                    this.workspaceManager.ApplyWorkspace(this.workspaceName);
                }
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        #endregion

        #region Event Handling
        /// <summary>
        /// Replaces the default font used by all DevExpress controls. The size comes from the edit
        /// item's value, which must be a boxed int or the cast throws.
        /// </summary>
        private void barEditItemFontSize_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont = new Font(StringTable.GetString53(), (int)barEditItemFontSize.EditValue);
        }


        /// <summary>
        /// These five ribbon handlers each forward to one editValue action and pass this form as
        /// owner. The action a button runs is set only by the call in its handler.
        /// </summary>
        private void gradesCategoriesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.editValue.RunPupilExportAction(this);
        }

        private void pupilEntryKindsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.editValue.RunPupilPrintAction(this);
        }

        private void schoolClassEntryKindsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.editValue.RunPupilReportAction(this);
        }

        private void markSchemasBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.editValue.RunPupilArchiveAction(this);
        }

        private void timePlansBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.editValue.RunPupilMailAction(this);
        }

        /// <summary>
        /// Each ClosedPanel handler unchecks the ribbon check item that belongs to its panel. This
        /// keeps the ribbon state in step when a panel is closed with its own close button.
        /// </summary>
        private void calenderDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.widgetLessonPlanVisibleBarCheckItem.Checked = false;
        }

        private void checklistsDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.widgetChecklistsVisibleBarCheckItem.Checked = false;
        }

        private void classentriesDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.widgetClassEntriesVisibleBarCheckItem.Checked = false;
        }

        /// <summary>
        /// Owner-draws the image area of a class gallery item as a filled box in the class's
        /// background colour. Items whose Tag is not a SchoolClass, or whose view info is not a
        /// gallery item, fall through to default drawing.
        /// </summary>
        private void classInfoGalleryDrowDownCustomDrawItemImage(object sender, DevExpress.XtraBars.Ribbon.GalleryItemCustomDrawEventArgs e)
        {
            if ((e.Item.Tag as SchoolClass) is SchoolClass cl)
            {
                if ((e.ItemInfo as DevExpress.XtraBars.Ribbon.ViewInfo.GalleryItemViewInfo) is DevExpress.XtraBars.Ribbon.ViewInfo.GalleryItemViewInfo itemInfo)
                {
                    Rectangle bounds = itemInfo.Bounds;
                    // Shrinks the box by 4 px on every side. For example, bounds of 0,0,100x60
                    // become 4,4,92x52.
                    bounds.Inflate(new Size(-4, -4));
                    e.Cache.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    Brush brush = e.Cache.GetSolidBrush(cl.BackgroundColor);
                    e.Cache.FillRectangle(brush, bounds);
                    // The numbers are drawn into the filled box moved down 2 px and made 2 px
                    // shorter.
                    drawNumericInfos(13, 14, 15, 16, new Rectangle(bounds.X, bounds.Y + 2, bounds.Width, bounds.Height - 2), e.Cache, e.Item.AppearanceCaption.Normal.Font, this.ribbonButtonTextFormat);
                    // Setting Handled stops the gallery from drawing its own image over this one.
                    e.Handled = true;
                    return;
                }
            }
            return;
        }

        private void classListDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.classListVisibleBarCheckItem.Checked = false;
        }

        private void classListVisibleBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows or hides the class list panel to match the check item's new state.
            switchPanelVisible(this.classListVisibleBarCheckItem.Checked, this.classListDockPanel);
        }

        /// <summary>
        /// Cancels every docking operation while lockDocking is set, which dockPanelClicked does
        /// for the length of a click.
        /// </summary>
        private void dockManagerDocking(object sender, DockingEventArgs e)
        {
            if (this.lockDocking)
            {
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// A click on a tabbed dock panel toggles it as the active tab of its container. Docking is
        /// locked meanwhile so the click cannot start a drag that re-docks the panel.
        /// </summary>
        private void dockPanelClicked(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraBars.Docking.DockPanel) is DevExpress.XtraBars.Docking.DockPanel panel)
            {
                this.lockDocking = true;

                if (panel?.ParentPanel != null)
                {
                    // Clicking the tab that is already active sets ActiveChild to null; clicking
                    // any other tab makes it active.
                    panel.ParentPanel.ActiveChild = panel.ParentPanel.ActiveChild == panel ? null : panel;
                }

                // The unlock is posted through BeginInvoke so it runs only after the messages
                // already queued by this click are handled. Docking events raised by the click
                // therefore still see the lock.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.lockDocking = false;
                }));
            }
        }

        /// <summary>
        /// Opens the new-class dialog with the wait cursor shown. If the dialog throws, the error
        /// is reported and the cursor is not reset here.
        /// </summary>
        private void handleAddNewClassBarButtonItemClicked(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClassDialogs.ShowNew(this.editValue.ControllerManager, this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// Owner-draws a class gallery item's text. The caption is drawn in bold black inside the
        /// box shrunk by 4 px, then the room is drawn in dark gray over the item's full bounds,
        /// both with the ribbon button text format.
        /// </summary>
        private void handleClassInfoGalleryDropDownCustomDrawItemText(object sender, DevExpress.XtraBars.Ribbon.GalleryItemCustomDrawEventArgs e)
        {
            if ((e.Item.Tag as SchoolClass) is SchoolClass cl)
            {
                if ((e.ItemInfo as DevExpress.XtraBars.Ribbon.ViewInfo.GalleryItemViewInfo) is DevExpress.XtraBars.Ribbon.ViewInfo.GalleryItemViewInfo itemInfo)
                {
                    Rectangle bounds = itemInfo.Bounds;
                    bounds.Inflate(new Size(-4, -4));
                    e.Cache.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // The bold font is made from the item's normal caption font and is disposed
                    // right after the caption is drawn.
                    Font boldFont = new Font(e.Item.AppearanceCaption.Normal.Font, FontStyle.Bold);
                    Brush brush = e.Cache.GetSolidBrush(Color.DarkGray);
                    e.Cache.DrawString(e.Item.Caption, boldFont, Brushes.Black, bounds, this.ribbonButtonTextFormat);
                    boldFont.Dispose();
                    e.Cache.DrawString(cl.Room, e.Item.AppearanceCaption.Normal.Font, brush, e.Bounds, this.ribbonButtonTextFormat);
                    e.Handled = true;
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// Picking a class in the gallery makes it the selected class. A missing item or a Tag that
        /// is not a SchoolClass is ignored.
        /// </summary>
        private void handleClassInfoGalleryDropDownGalleryItemClicked(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            if ((e.Item?.Tag as SchoolClass) is SchoolClass cl)
            {
                this.editValue.SelectedClass = cl;
            }
        }

        /// <summary>
        /// Opens the edit dialog for editValue's current SelectedClass, which is passed as it is,
        /// null or not.
        /// </summary>
        private void handleEditClassBarButtonItemClicked(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClassDialogs.ShowEdit(this.editValue.ControllerManager, this.editValue.SelectedClass, this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }

        /// <summary>
        /// When true, the form closes without the save prompt.
        /// </summary>
        public bool SkipAskForSave { get; set; }
        private void handleFormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.SkipAskForSave)
            {
                return;
            }

            // The prompt puts DocumentCaption between two string-table fragments. The answer
            // decides the outcome: Yes runs Refresh2 and then lets the form close; No closes with
            // nothing else done; Cancel keeps the form open.
            var result = XtraMessageBox.Show(StringTable.SaveChangesPromptStart() + this.DocumentCaption + StringTable.SaveChangesPromptEnd(), StringTable.SaveChangesPromptTitle(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Refresh2();
                return;
            }
            else if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void handlePupilSortOrderEditItemEditValueChanged(object sender, EventArgs e)
        {
            var hup = (PupilSortOrder)((BarEditItem)sender).EditValue;
        }

        /// <summary>
        /// If the removed period is the one the date filter uses, the filter is cleared first. The
        /// popup is then rebuilt, and since the rebuild reads SelectedDateFilter, the all-periods
        /// entry ends up checked.
        /// </summary>
        private void handleTimeperiodRemoved(object sender, EntityWithId<TimeperiodEntity> e)
        {
            if (e.Entity.Id == this.editValue.SelectedDateFilter?.FilterPeriod?.Id)
            {
                this.editValue.SetDateFilter(null);
            }

            this.initTimerangeFilterPopup();
        }

        /// <summary>
        /// The popup is rebuilt first so it shows the new name. If the changed period is the active
        /// filter, the filter is then set again with the updated entity, so its dates and name take
        /// effect.
        /// </summary>
        private void handleTimeperiodUpserted(object sender, TrackedEntry<TimeperiodEntity> e)
        {
            this.initTimerangeFilterPopup();

            if (e.Entity.Id == this.editValue.SelectedDateFilter?.FilterPeriod?.Id)
            {
                this.editValue.SetDateFilter(e.Entity);
            }
        }
        #endregion

        #region Private / Protected API
        /// <summary>
        /// Binds a property of each widget control, named by GetString0, to its own member of
        /// bindingSource. It also binds a property of each ribbon button, named by GetString4, to a
        /// class-selection or pupil-selection member, and binds two form properties.
        /// </summary>
        private void initializeDataBindings()
        {
            this.pupilWidgetControl.DataBindings.Add(StringTable.GetString0(), this.bindingSource, StringTable.PupilWidgetDataMember());
            this.seatingPlanWidgetControl.DataBindings.Add(StringTable.GetString0(), this.bindingSource, StringTable.SeatingPlanDataMember());
            this.classEntriesWidgetControl.DataBindings.Add(StringTable.GetString0(), this.bindingSource, StringTable.ClassEntriesDataMember());
            this.remindersWidgetControl.DataBindings.Add(StringTable.GetString0(), this.bindingSource, StringTable.RemindersDataMember());
            this.seriesWidgetControl.DataBindings.Add(StringTable.GetString0(), this.bindingSource, StringTable.SeriesDataMember());
            this.checklistsWidgetControl.DataBindings.Add(StringTable.GetString0(), this.bindingSource, StringTable.ChecklistsDataMember());

            this.pupilGradesOverviewControl.DataBindings.Add(StringTable.GetString0(), this.bindingSource, StringTable.PupilGradesOverviewDataMember());
            this.classInfoWidgetControl.DataBindings.Add(StringTable.GetString0(), this.bindingSource, StringTable.ClassInfoDataMember());

            this.pupilViewControl.DataBindings.Add(StringTable.GetString0(), this.bindingSource, StringTable.PupilViewDataMember());

            // Class-level commands follow the ClassSelectedDataMember member; pupil-level commands
            // further down follow PupilSelectedDataMember.
            BindingHelper.Bind(this.BarButtonItemNewClassentry, StringTable.GetString4(), this.bindingSource, StringTable.ClassSelectedDataMember(), null);
            BindingHelper.Bind(this.BarButtonItemNewChecklist, StringTable.GetString4(), this.bindingSource, StringTable.ClassSelectedDataMember(), null);
            BindingHelper.Bind(this.BarButtonItemNewReminder, StringTable.GetString4(), this.bindingSource, StringTable.ClassSelectedDataMember(), null);
            BindingHelper.Bind(this.barButtonItemClassDelete, StringTable.GetString4(), this.bindingSource, StringTable.ClassSelectedDataMember(), null);
            BindingHelper.Bind(this.BarButtonItemNewSeries, StringTable.GetString4(), this.bindingSource, StringTable.ClassSelectedDataMember(), null);
            BindingHelper.Bind(this.barButtonItemDeletePupil, StringTable.GetString4(), this.bindingSource, StringTable.PupilSelectedDataMember(), null);
            BindingHelper.Bind(this.BarButtonItemNewMark, StringTable.GetString4(), this.bindingSource, StringTable.GetString977(), null);
            BindingHelper.Bind(this.BarButtonItemNewPupilentry, StringTable.GetString4(), this.bindingSource, StringTable.PupilSelectedDataMember(), null);
            BindingHelper.Bind(this.BarButtonItemNewPupilreminder, StringTable.GetString4(), this.bindingSource, StringTable.PupilSelectedDataMember(), null);
            BindingHelper.Bind(this.BarButtonItemRandomPupil, StringTable.GetString4(), this.bindingSource, StringTable.PupilSelectedDataMember(), null);
            BindingHelper.Bind(this.barButtonItemImport, StringTable.GetString4(), this.bindingSource, StringTable.ClassSelectedDataMember(), null);
            BindingHelper.Bind(this.barButtonItemPupilPictureImport, StringTable.GetString4(), this.bindingSource, StringTable.PupilSelectedDataMember(), null);
            BindingHelper.Bind(this, StringTable.FormBindingProperty(), this.bindingSource, StringTable.GetString1038(), null);
            BindingHelper.Bind(this, StringTable.SharedBindingName(), this.bindingSource, StringTable.SharedBindingName(), null);
        }

        /// <summary>
        /// Maps a sort order to its menu text. ValueMinus1 and any value not listed fall to the
        /// default description.
        /// </summary>
        private static string getSortOrderDescription(PupilSortOrder sortOrder)
        {
            switch (sortOrder)
            {
                case PupilSortOrder.ValueMinus15:
                    return StringTable.SortOrderValueMinus15Description();
                case PupilSortOrder.ValueMinus14:
                    return StringTable.SortOrderValueMinus14Description();
                case PupilSortOrder.ValueMinus13:
                    return StringTable.SortOrderValueMinus13Description();
                case PupilSortOrder.ValueMinus12:
                    return StringTable.SortOrderValueMinus12Description();
                case PupilSortOrder.ValueMinus11:
                    return StringTable.SortOrderValueMinus11Description();
                case PupilSortOrder.ValueMinus10:
                    return StringTable.SortOrderValueMinus10Description();
                case PupilSortOrder.ValueMinus9:
                    return StringTable.SortOrderValueMinus9Description();
                case PupilSortOrder.ValueMinus8:
                    return StringTable.SortOrderValueMinus8Description();
                case PupilSortOrder.ValueMinus7:
                    return StringTable.SortOrderValueMinus7Description();
                case PupilSortOrder.ValueMinus6:
                    return StringTable.SortOrderValueMinus6Description();
                case PupilSortOrder.ValueMinus5:
                    return StringTable.SortOrderValueMinus5Description();
                case PupilSortOrder.ValueMinus4:
                    return StringTable.SortOrderValueMinus4Description();
                case PupilSortOrder.ValueMinus3:
                    return StringTable.SortOrderValueMinus3Description();
                case PupilSortOrder.ValueMinus2:
                    return StringTable.SortOrderValueMinus2Description();
                default:
                    return StringTable.SortOrderValueMinus1Description();
            }
        }

        /// <summary>
        /// Registers the PupilNameType values with the repository combo box and fills the name-type
        /// popup with one check button per value, ordered from the highest enum value to the
        /// lowest.
        /// </summary>
        private void initPupilNameTypePopup()
        {
            this.repoItemPupilNameTypeImageComboBox.Items.AddEnum(typeof(PupilNameType));
            this.pupilNameTypeMenu.AddItems(
                Enum.GetValues(typeof(PupilNameType))
                .OfType<PupilNameType>()
                .OrderByDescending(e => e)
                .Select(nameType =>
                {
                    // Tag keeps the enum value for pupilNameTypeButton_ItemClick. GroupIndex 4
                    // puts these check buttons in one group so only one stays down.
                    var barButtonItem = new BarButtonItem(null, PupilNameTypeFormatter.Format(nameType))
                    {
                        Tag = nameType,
                        ButtonStyle = BarButtonStyle.Check,
                        GroupIndex = 4,
                    };
                    barButtonItem.ItemClick += this.pupilNameTypeButton_ItemClick;
                    return barButtonItem;
                })
                .OfType<BarItem>()
                .ToArray()
            );
        }

        /// <summary>
        /// Builds the sort popup the same way as the name-type popup: one check button per
        /// PupilSortOrder value, highest value first, in group 3. Its captions come from
        /// getSortOrderDescription.
        /// </summary>
        private void initPupilSortPopup()
        {
            this.repoItemPupilSortOrderImageComboBox.Items.AddEnum(typeof(PupilSortOrder));
            this.pupilSortPopupMenu.AddItems(
                Enum.GetValues(typeof(PupilSortOrder))
                .OfType<PupilSortOrder>()
                .OrderByDescending(e => e)
                .Select(sortOrder =>
                {
                    var barButtonItem = new BarButtonItem(null, MainForm.getSortOrderDescription(sortOrder))
                    {
                        Tag = sortOrder,
                        ButtonStyle = BarButtonStyle.Check,
                        GroupIndex = 3,
                    };
                    barButtonItem.ItemClick += this.pupilSortButton_ItemClick;
                    return barButtonItem;
                })
                .OfType<BarItem>()
                .ToArray()
            );
        }

        /// <summary>
        /// Rebuilds the time-range popup from scratch. It adds the all-periods entry, then
        /// user-defined periods, then the catalog's fixed ranges, marks the entry matching the
        /// current filter as down, and copies that entry's caption onto the ribbon button.
        /// </summary>
        private void initTimerangeFilterPopup()
        {
            this.filtertimerangePopupMenu.ClearLinks();

            TimePeriodCatalog timeperiods = new TimePeriodCatalog();
            // The all-periods entry is a synthetic period with Id 0.
            // timerangeFilterButton_ItemClick uses Id 0 to tell it apart.
            var periodEntry = new TimeperiodEntity()
            {
                Id = 0,
                Name = StringTable.AllTimePeriodName(),
                Remark = StringTable.AllTimePeriodRemark(),
            };
            var btnPeriodEntry = new BarButtonItem(null, periodEntry.Name)
            {
                Tag = periodEntry,
                ButtonStyle = BarButtonStyle.Check,
                GroupIndex = 2,
            };
            btnPeriodEntry.ItemClick += this.timerangeFilterButton_ItemClick;
            var itemLink = this.filtertimerangePopupMenu.AddItem(btnPeriodEntry);
            BarItemLink defaultItemLink = null;
            // The all-periods entry is checked when there is no filter period or the filter
            // period's Id is 0.
            if (this.editValue.SelectedDateFilter?.FilterPeriod == null || this.editValue.SelectedDateFilter.FilterPeriod.Id == periodEntry.Id)
            {
                btnPeriodEntry.Down = true;
                defaultItemLink = itemLink;
            }

            // The custom periods are materialized into a list because their count is used below to
            // find where the catalog ranges start.
            var customTimePeriods = editValue.ControllerManager.TimeperiodController.GetAll().ToList();
            foreach (var tpPair in customTimePeriods)
            {
                var btnTimerangeFilter = new BarButtonItem(null, tpPair.Name)
                {
                    Tag = tpPair,
                    ButtonStyle = BarButtonStyle.Check,
                    GroupIndex = 2,
                };
                btnTimerangeFilter.ItemClick += this.timerangeFilterButton_ItemClick;
                itemLink = this.filtertimerangePopupMenu.AddItem(btnTimerangeFilter);
                // If a custom period and a catalog range share the active Id, the one added later
                // wins as defaultItemLink, because each match overwrites it.
                if (tpPair.Id == this.editValue.SelectedDateFilter?.FilterPeriod?.Id)
                {
                    btnTimerangeFilter.Down = true;
                    defaultItemLink = itemLink;
                }
            }

            foreach (var tpPair in timeperiods.RangeList())
            {
                var btnTimerangeFilter = new BarButtonItem(null, tpPair.Name)
                {
                    Tag = tpPair,
                    ButtonStyle = BarButtonStyle.Check,
                    GroupIndex = 2,
                };
                btnTimerangeFilter.ItemClick += this.timerangeFilterButton_ItemClick;
                itemLink = this.filtertimerangePopupMenu.AddItem(btnTimerangeFilter);
                if (tpPair.Id == this.editValue.SelectedDateFilter?.FilterPeriod?.Id)
                {
                    btnTimerangeFilter.Down = true;
                    defaultItemLink = itemLink;
                }
            }

            // Separators start the custom block at index 1 and the catalog block at index Count +
            // 1. For example, with 3 custom periods they sit at 1 and 4. This assumes at least one
            // item follows the all-periods entry at each of those positions.
            this.filtertimerangePopupMenu.ItemLinks[1].BeginGroup = true;
            this.filtertimerangePopupMenu.ItemLinks[customTimePeriods.Count + 1].BeginGroup = true;

            // Falls back to the first link, the all-periods entry, when no period matched the
            // current filter.
            var defaultCaptionItemIndex = 0;
            if (defaultItemLink != null)
            {
                defaultCaptionItemIndex = this.filtertimerangePopupMenu.ItemLinks.IndexOf(defaultItemLink);
            }

            this.timerangefilterBarButtonItem.Caption = this.filtertimerangePopupMenu.ItemLinks[defaultCaptionItemIndex].Caption;
        }

        /// <summary>
        /// Raises the sort-order-changed event stored in the form's Events list under
        /// selectedClassPupilSortOrderChangedKey. It does nothing when no handler is attached.
        /// </summary>
        private void onSelectedClassPupilSortOrderChanged()
        {
            var eventHandler = this.Events[this.selectedClassPupilSortOrderChangedKey];
            eventHandler?.DynamicInvoke(this, EventArgs.Empty);
        }

        private void pupilGradesOverviewDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.pupilGradesOverviewVisibleBarCheckItem.Checked = false;
        }

        private void pupilGradesOverviewVisibleBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            switchPanelVisible(this.pupilGradesOverviewVisibleBarCheckItem.Checked, this.pupilGradesOverviewDockPanel);
        }

        private void pupilListDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.widgetPupilListVisibleBarCheckItem.Checked = false;
        }

        /// <summary>
        /// The Tag holds the boxed PupilSortOrder set in initPupilSortPopup; assigning it goes
        /// through the SelectedClassPupilSortOrder property.
        /// </summary>
        private void pupilSortButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SelectedClassPupilSortOrder = (PupilSortOrder)e.Item.Tag;
        }

        /// <summary>
        /// The Tag holds the boxed PupilNameType set in initPupilNameTypePopup.
        /// </summary>
        private void pupilNameTypeButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.SelectedPupilNameType = (PupilNameType)e.Item.Tag;
        }

        private void reminderDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.widgetRemindersVisibleBarCheckItem.Checked = false;
        }

        private void seriesDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.widgetSeriesVisibleBarCheckItem.Checked = false;
        }

        private void sitOrderDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.widgetSeatingPlanVisibleBarCheckItem.Checked = false;
        }

        private void pupilViewDockPanel_ClosedPanel(object sender, DevExpress.XtraBars.Docking.DockPanelEventArgs e)
        {
            this.pupilViewCheckItem.Checked = false;
        }

        /// <summary>
        /// Re-applies the layout captured in OnLoad before the saved layout was loaded.
        /// </summary>
        public void RestoreOriginalWorkspace()
        {
            this.workspaceManager.ApplyWorkspace(originalWorkspaceName);
        }
        #endregion
    }
}
