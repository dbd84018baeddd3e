/*
 * Shows the marks of one pupil in one subject as a flat list of coloured tiles in a tile grid,
 * together with the pupil's name and photo. When a subject, pupil, subject list or date filter is
 * set, or a relevant controller event arrives, initPanels rebuilds the plate list. It reads the
 * pupil and subject from the current PupilViewContext (EditValue) and the cached mark collection,
 * then hands the list to the grid. Two tile-view handlers then colour each tile and pick its
 * template from the plate's type. EditValue must be set before the other properties, because the
 * event subscriptions, the name and photo, and initPanels all read from it.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using App.Pupils;
using ClassBook.Forms;
using Entities;
using Localization;
using SeatingPlans;
using Selriro.Core;

#endregion

namespace App.PupilMarks {
    /// <summary>
    /// Zeigt die Noten des gewählten Schülers nach Kategorien geordnet an. Außerdem werden der Name
    /// und das Foto des Schülers angezeigt.
    /// </summary>
    public partial class MarkOverviewControl : XtraUserControl {

        #region Fields

        private FilterPeriodRange selectedDatefilter;
        private Category m_SelectedCategory;
        private Pupil selectedPupil;
        private SubjectInfo selectedSubject;
        private IEnumerable<SubjectInfo> selectedSubjects;
        /// <summary>
        /// Created the first time EditValue is set and added to components so it is disposed with
        /// the control; later contexts are added to it or located in it rather than replacing it.
        /// </summary>
        private BindingSource bindingSource;
        /// <summary>
        /// The view context whose MainDataSource controllers this control is subscribed to;
        /// initPanels reads the current pupil and subject from here, not from the selectedPupil and
        /// selectedSubject fields.
        /// </summary>
        private PupilViewContext editValue;
        /// <summary>
        /// One list instance for the control's whole lifetime; initPanels clears and refills it in
        /// place and it is the grid's data source.
        /// </summary>
        private List<MarkPlates> m_PupilMarks;

        /// <summary>
        /// Backing field for EntrycategoryList; m_EntrycategoryLookup is rebuilt whenever a
        /// different list is assigned.
        /// </summary>
        TypedBindingList entrycategoryList;

        /// <summary>
        /// Ratio of the control's DPI to the 96 DPI baseline, for example 144 / 96 = 1.5.
        /// </summary>
        float m_DPIScale;
        /// <summary>
        /// Categories of EntrycategoryList keyed by Id, filled by the EntrycategoryList setter.
        /// </summary>
        private Dictionary<int, Category> m_EntrycategoryLookup;
        private MarkPlates m_SelectedMarkPlate;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabSubjects;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnMarkname;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnMarkdate;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnMarkdescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PictureEdit picPupil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPupilPic;
        private DevExpress.XtraLayout.SimpleLabelItem lblName;
        private DevExpress.Utils.SharedImageCollection sharedImageCollection1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSubjectTab;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnGroupname;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnPlatename;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnPlatedescription;
        private DevExpress.XtraGrid.GridControl gridControlReminder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReminder;
        private DevExpress.XtraGrid.Columns.GridColumn dateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn targetDateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn titleGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTitleTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn reminderStateIconGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemStatePictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn remarkGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoItemDescriptionMemoEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPupilPictureEdit;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn typeColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn dateColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn targetDateColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn subjectColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn titelColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn pupilNameColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn pupilPictureColoumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn reminderStateIconColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlReminder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barToolsReminder;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReminderPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReminderAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReminderEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReminderDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl gridControlChecklists;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewChecklists;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn6;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn7;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.GridControl gridControlEntries;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEntries;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntyDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntrySubjectname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryExcused;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn9;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn10;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn11;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn12;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn13;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn14;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn15;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlEntries;
        private DevExpress.XtraBars.Bar barToolsEntries;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEntryAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEntryDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEntryEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.PopupMenu popupMenuReminder;
        private DevExpress.XtraBars.PopupMenu popupMenuEntries;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEntryCategory;
        private DevExpress.XtraGrid.Columns.GridColumn subjectGridColumn;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMarkEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMarkDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMarkAdd;
        private DevExpress.XtraBars.PopupMenu popupMenuMarks;
   
        #endregion Fields

        #region Constructors
        public MarkOverviewControl() {
            InitializeComponent();

            CommonExtensions.DisableAllCustomization(this);
            // Created before any property can be set, so initPanels can always call Clear on it
            // without a null check.
            m_PupilMarks = new List<MarkPlates>();

            // The float divisor keeps the fraction; integer division would turn 120 / 96 into 1
            // instead of 1.25.
            m_DPIScale = this.DeviceDpi / 96f;
            
        }

        /// <summary>
        /// Synchronizes controller updates with the displayed grid
        /// </summary>
        private void registerGlobalEventHandler()
        {

            // Every handler subscribed here must be removed in unRegisterGlobalEventHandler on the
            // same editValue. The EditValue setter does that before it switches contexts, so a
            // replaced context stops triggering rebuilds.
            this.editValue.MainDataSource.ControllerManager.MarkController.EntityUpserted += handleMarkUpserted;
            this.editValue.MainDataSource.ControllerManager.MarkController.EntityRemoved += handleMarkRemoved;

            // Final marks arrive through a separate controller, and the final-mark plates are
            // rebuilt from it in initPanels.
            this.editValue.MainDataSource.ControllerManager.FinalmarkController.EntityUpserted += handleFinalMarkUpserted;
            this.editValue.MainDataSource.ControllerManager.FinalmarkController.EntityRemoved += handleFinalMarkRemoved;

            // Preferences, categories, subject categories and subject removal are subscribed to
            // without a filter, and their handlers rebuild the whole list.
            this.editValue.MainDataSource.ControllerManager.PreferenceController.EntityUpserted += handlePreferencesUpdated;

            this.editValue.MainDataSource.ControllerManager.CategoryController.EntityUpserted += handleCategoryUpserted;
            this.editValue.MainDataSource.ControllerManager.CategoryController.EntityRemoved += handleCategoryRemoved;

            this.editValue.MainDataSource.ControllerManager.SubjectCategoryController.EntityUpserted += handleSubjectCategoryUpserted;
            this.editValue.MainDataSource.ControllerManager.SubjectCategoryController.EntityRemoved += handleSubjectCategoryRemoved;

            this.editValue.MainDataSource.ControllerManager.SubjectController.EntityRemoved+= handleSubjectRemoved;

        }

        

        /// <summary>
        /// Removes the controller event subscriptions
        /// </summary>
        private void unRegisterGlobalEventHandler()
        {
            // Must mirror registerGlobalEventHandler one for one; a subscription left behind would
            // keep this control reachable from the old context's controllers.
            this.editValue.MainDataSource.ControllerManager.MarkController.EntityUpserted -= handleMarkUpserted;
            this.editValue.MainDataSource.ControllerManager.MarkController.EntityRemoved -= handleMarkRemoved;

            this.editValue.MainDataSource.ControllerManager.FinalmarkController.EntityUpserted -= handleFinalMarkUpserted;
            this.editValue.MainDataSource.ControllerManager.FinalmarkController.EntityRemoved -= handleFinalMarkRemoved;

            this.editValue.MainDataSource.ControllerManager.PreferenceController.EntityUpserted -= handlePreferencesUpdated;

            this.editValue.MainDataSource.ControllerManager.CategoryController.EntityUpserted -= handleCategoryUpserted;
            this.editValue.MainDataSource.ControllerManager.CategoryController.EntityRemoved -= handleCategoryRemoved;

            this.editValue.MainDataSource.ControllerManager.SubjectCategoryController.EntityUpserted -= handleSubjectCategoryUpserted;
            this.editValue.MainDataSource.ControllerManager.SubjectCategoryController.EntityRemoved -= handleSubjectCategoryRemoved;

            this.editValue.MainDataSource.ControllerManager.SubjectController.EntityRemoved -= handleSubjectRemoved;

        }



        /// <summary>
        /// A removed subject can change the subject selection, so the plates are rebuilt from the
        /// context's current state.
        /// </summary>
        private void handleSubjectRemoved(object sender, EntityWithId<SubjectInfo> e) {
            initPanels();
        }

       

        /// <summary>
        /// Rebuilds on any preference change; nothing in the event argument is inspected.
        /// </summary>
        private void handlePreferencesUpdated(object sender, TrackedEntry<Preferences> e)
        {
            initPanels();


        }

        /// <summary>
        /// Only rebuilds when the changed mark belongs to the subject and pupil currently selected
        /// in the context, so edits to other pupils' marks cost nothing here.
        /// </summary>
        private void handleMarkUpserted(object sender, TrackedEntry<MarkEntry> e) {

            if (e.Entity.Subject == this.editValue.SelectedSubject?.Id &&
                       e.Entity.Pupil_id == this.editValue.SelectedPupil?.Id) {

                this.initPanels();
            }

        }

        /// <summary>
        /// Category colour, name, short text and sort rank all feed into the plates built in
        /// initPanels, so any category change can alter any tile.
        /// </summary>
        private void handleCategoryUpserted(object sender, TrackedEntry<Category> e)
        {
            this.initPanels();
        }
        /// <summary>
        /// A removed category may still be referenced by tiles on screen, so the list is rebuilt at
        /// once.
        /// </summary>
        private void handleCategoryRemoved(object sender, EntityWithId<Category> e)
        {
            this.initPanels();
        }
        /// <summary>
        /// Subject-category links decide which category lists the cached mark collection returns,
        /// so both upserts and removals trigger a full rebuild.
        /// </summary>
        private void handleSubjectCategoryRemoved(object sender, EntityWithId<SubjectCategory> e)
        {
            this.initPanels();
        }

        private void handleSubjectCategoryUpserted(object sender, TrackedEntry<SubjectCategory> e)
        {
            this.initPanels();
        }

        /// <summary>
        /// Same filter as handleMarkUpserted: the removed mark must match both the selected subject
        /// and the selected pupil.
        /// </summary>
        private void handleMarkRemoved(object sender, EntityWithId<MarkEntry> e) {
  
            if (e.Entity.Subject == this.editValue.SelectedSubject?.Id &&
                       e.Entity.Pupil_id == this.editValue.SelectedPupil?.Id) {

                this.initPanels();
            }
                       

        }

        /// <summary>
        /// Final-mark entities expose their subject as Subject_id rather than Subject; otherwise
        /// the filter is the same as for ordinary marks.
        /// </summary>
        private void handleFinalMarkUpserted(object sender, TrackedEntry<DatedItem> e)
        {
            if (e.Entity.Subject_id == this.editValue.SelectedSubject?.Id &&
                       e.Entity.Pupil_id == this.editValue.SelectedPupil?.Id)
            {

                this.initPanels();
            }


        }
        /// <summary>
        /// Filters on the same subject and pupil test as handleFinalMarkUpserted before rebuilding.
        /// </summary>
        private void handleFinalMarkRemoved(object sender, EntityWithId<DatedItem> e)
        {
            if (e.Entity.Subject_id == this.editValue.SelectedSubject?.Id &&
                       e.Entity.Pupil_id == this.editValue.SelectedPupil?.Id)
            {

                this.initPanels();
            }
        }

        #region Properties
        /// <summary>
        /// Categorylist, dass nach Subjectscategory lookups durchsucht wird
        /// </summary>
        public TypedBindingList EntrycategoryList
        {
            get { return entrycategoryList; }
            set
            {
                // Reassigning the same list instance does nothing, so the lookup is only rebuilt
                // when a different list is assigned.
                if (entrycategoryList != value)
                {
                    entrycategoryList = value;

                    // A fresh dictionary replaces the old lookup, so no entries survive from the
                    // previous list.
                    this.m_EntrycategoryLookup = new Dictionary<int, Category>();
                    foreach (Category item in this.EntrycategoryList)
                    {
                        // Dictionary.Add throws ArgumentException on a repeated key. The list must
                        // therefore hold only Category items with distinct Ids; the foreach cast
                        // also requires every item to be a Category.
                        this.m_EntrycategoryLookup.Add(item.Id, item);
                    }

                }
            }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        /// <summary>
        /// Datenquelle mit der aktuellen Auswahl
        /// </summary>
        public PupilViewContext EditValue
        {
            get
            {
                return this.editValue;
            }
            set
            {
                // Assigning null or the context already held is ignored, so the control is never
                // left without a context once one has been set.
                if (!((this.editValue == value) || (value == null)))
                {
                    if (this.editValue != null)
                    {

                        // Handlers are detached from the old context's controllers before the
                        // field is overwritten, since the unregister method reads them through
                        // editValue.
                        this.unRegisterGlobalEventHandler();
                  
                    }
                    this.editValue = value;
                    // First assignment: create the binding source, add the context, wire the data
                    // bindings once and subscribe, then return.
                    if (this.bindingSource == null)
                    {
                        this.bindingSource = new BindingSource();
                        if (this.components == null)
                        {
                            this.components = new Container();
                        }

                        // Registering with components ties the binding source's disposal to this
                        // control's.
                        this.components.Add(((IComponent)(this.bindingSource)));
                        // BindingSource.Add returns the new item's index, so the position moves
                        // straight to the added context.
                        this.bindingSource.Position = this.bindingSource.Add(this.editValue);
                        // Runs only on this first path, after the source already holds a context
                        // to bind against; later contexts are reached by moving the position.
                        this.initializeDataBindings();


                        this.registerGlobalEventHandler();

                        return;
                    }
                    // Later assignments subscribe to the new context, then either move to its
                    // existing index in the binding source or append it. For example, switching
                    // A→B→A reuses A's index 0 instead of adding A twice.
                    this.registerGlobalEventHandler();
                    if (this.bindingSource.Contains(this.editValue))
                    {
                        this.bindingSource.Position = this.bindingSource.IndexOf(this.editValue);
                        return;
                    }
                    this.bindingSource.Position = this.bindingSource.Add(this.editValue);
                }
            }
        }
        private bool _isToolbarsEnabled = true;
        public bool IsToolbarsEnabled {
            get { 
                return _isToolbarsEnabled; 
            }
            set {
                var isToolbarsEnabled = value;
                // Setting the current value again does nothing.
                if (IsToolbarsEnabled == isToolbarsEnabled) {
                    return;
                }

                _isToolbarsEnabled = isToolbarsEnabled;
                // Enables or disables every link of the entries bar and the reminder bar alike;
                // ToList takes a copy of the link collection before ForEach walks it.
                barToolsEntries.ItemLinks.ToList().OfType<BarItemLink>().ForEach(x => x.Enabled = isToolbarsEnabled);
                barToolsReminder.ItemLinks.ToList().OfType<BarItemLink>().ForEach(x => x.Enabled = isToolbarsEnabled);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Aktueller Zeitfilter
        /// </summary>
        public FilterPeriodRange SelectedDateFilter
        {
            get
            {
                return this.selectedDatefilter;
            }
            set
            {

                // Only a different filter value causes a rebuild.
                if (this.selectedDatefilter != value)
                {
                    this.selectedDatefilter = value;
                    this.initPanels();

                }
            }
        }
        #endregion


        /// <summary>
        /// Each call passes a target (this control or one of the reminder, checklist and entry
        /// grids), a property name and a data member, both names taken from the string table. It
        /// runs once, when the binding source is first created; later contexts reach these targets
        /// through the source's position.
        /// </summary>
        private void initializeDataBindings() {
              BindingHelper.Bind(this, StringTable.GetString175(), this.bindingSource, StringTable.GetString175(), null);
              BindingHelper.Bind(this, StringTable.GetString142(), this.bindingSource, StringTable.GetString142(), null);
              BindingHelper.Bind(this, StringTable.GetString176(), this.bindingSource, StringTable.GetString176(), null);
              BindingHelper.Bind(this, StringTable.GetString144(), this.bindingSource, StringTable.GetString144(), null);
              BindingHelper.Bind(this, StringTable.GetString177(), this.bindingSource, StringTable.GetString178(), null);
              BindingHelper.Bind(this, StringTable.GetString179(), this.bindingSource, StringTable.GetString180(), null);
              BindingHelper.Bind(gridControlReminder, StringTable.GetString140(), this.bindingSource, StringTable.GetString181(), null);
              BindingHelper.Bind(gridControlChecklists, StringTable.GetString140(), this.bindingSource, StringTable.GetString182(), null);
              BindingHelper.Bind(gridControlEntries, StringTable.GetString140(), this.bindingSource, StringTable.GetString183(), null);
           
        }

        /// <summary>
        /// Rebuilds m_PupilMarks for the context's selected pupil and subject. For each category
        /// list it adds a Value0 plate, one Value2 plate per mark in date order, and a Value3 plate
        /// with the average and weight, then the same three kinds for each nested list. Last come a
        /// Value5 plate and one Value6 plate per final mark.
        /// </summary>
        private void initPanels()
        {
            // Cleared first, so when the guard below fails the grid still gets the empty list and
            // shows no stale tiles.
            this.m_PupilMarks.Clear();

            // Needs a selected pupil, a selected subject and at least one entry in
            // SelectedSubjects; Count() enumerates the sequence to check this.
            if (this.editValue.SelectedPupil != null && this.editValue.SelectedSubject != null &&
                this.editValue.SelectedSubjects != null && this.editValue.SelectedSubjects.Count() > 0)
            {
                MarkCollection subjectMarks = this.editValue.MainDataSource.CachedData.GetSubjectMarks(this.editValue.SelectedPupil.Id, this.editValue.SelectedSubject.Id);
  
                // cnt counts the top-level category lists, and the sort key is built from it
                // below.
                Int32 cnt = 0;
                Int32 subjecht_srt = 0;
                foreach (var submarklist in subjectMarks.SubMarklists)
                {
                   

                    var platecolor = CommonExtensions.IntToColor(submarklist.Category.CategoryColor);
                    // Adding the running counter to the category's SortRank keeps lists with equal
                    // ranks apart. For example, two categories both ranked 10 get keys 10 and 11,
                    // and a third ranked 20 gets 22.
                    subjecht_srt = submarklist.Category.SortRank + cnt;

                    cnt++;

                    // The Value0 plate shows the category's short text and starts the group named
                    // after the category.
                    m_PupilMarks.Add(new MarkPlates(MarkPlateType.Value0, subjecht_srt, platecolor, submarklist.Category.Name, submarklist.Category.ShortText, "", editValue.MainDataSource, submarklist.Category));
                    // Marks are ordered by date here, so the tiles follow chronological order
                    // whatever order the collection holds them in.
                    foreach (var mark in submarklist.OrderBy(m => m.Date))
                    {
                        m_PupilMarks.Add(new MarkPlates(MarkPlateType.Value2, subjecht_srt, platecolor, submarklist.Category.Name, mark.Name, mark.Description, editValue.MainDataSource, submarklist.Category, null , mark));
                    }

                    // The weight label stays empty unless the weight is positive; a weight of 2
                    // yields "Gew.: 2".
                    var weight = "";
                    if (submarklist.Weight > 0) weight = "Gew.: " + submarklist.Weight.ToString();
                    // The top-level Value3 plate is added even when the list has no marks. The
                    // "0.0#" format shows one or two decimals: 2.5 becomes "2.5", 2.333 becomes
                    // "2.33" and 3 becomes "3.0".
                    m_PupilMarks.Add(new MarkPlates(MarkPlateType.Value3, subjecht_srt, platecolor, submarklist.Category.Name, submarklist.Average().ToString("0.0#"), weight, editValue.MainDataSource, submarklist.Category));

                      
                    // Nested lists reuse the parent's group name and sort key, so their tiles stay
                    // with the parent category while taking their own colour from the nested
                    // category.
                    foreach ( var subMarklist in submarklist.SubMarklists)
                    {
                        var submarkcolor = CommonExtensions.IntToColor(subMarklist.Category.CategoryColor);
                        // A Value1 plate carries both the parent and the nested category and shows
                        // the nested category's short text.
                        this.m_PupilMarks.Add(new MarkPlates(MarkPlateType.Value1, subjecht_srt, submarkcolor, submarklist.Category.Name , subMarklist.Category.ShortText, "", editValue.MainDataSource, submarklist.Category, subMarklist.Category));
                        foreach (var mark in subMarklist.OrderBy(m => m.Date))
                        {
                            this.m_PupilMarks.Add(new MarkPlates(MarkPlateType.Value2, subjecht_srt, submarkcolor, submarklist.Category.Name ,mark.Name, mark.Description, editValue.MainDataSource, submarklist.Category, subMarklist.Category, mark));
                        }
                        // Unlike the top level, a nested list only gets a Value3 plate when it
                        // holds at least one mark.
                        if (subMarklist.Count > 0)
                        {
                            weight = "";
                            if (subMarklist.Weight > 0) weight = "Gew.: " + subMarklist.Weight.ToString();
                            m_PupilMarks.Add(new MarkPlates(MarkPlateType.Value3, subjecht_srt, submarkcolor,submarklist.Category.Name ,subMarklist.Average().ToString("0.0#"), weight, editValue.MainDataSource, submarklist.Category));
                        }


                    }
                }

                Color categorycolor = Color.Gray;
                // The Value5 plate and every final-mark plate share the fixed key 9999999, set
                // after the category loop so no category list uses it.
                subjecht_srt = 9999999;
                this.m_PupilMarks.Add(new MarkPlates(MarkPlateType.Value5, subjecht_srt, categorycolor, "Abschlussnoten", "FN", "", editValue.MainDataSource, null));
                // Final marks come straight from the final-mark controller, ordered by Edate. Each
                // plate's colour is taken from the mark's Fm_bco and its Name goes into the
                // description position.
                foreach (var finalmark in this.editValue.MainDataSource.ControllerManager.FinalmarkController.GetMarks(this.editValue.SelectedPupil.Id, this.editValue.SelectedSubject.Id).OrderBy(m => m.Edate))
                {
                    this.m_PupilMarks.Add(new MarkPlates(MarkPlateType.Value6, subjecht_srt, CommonExtensions.IntToColor(finalmark.Fm_bco), "Abschlussnoten", "", finalmark.Name, editValue.MainDataSource, null, null, null, finalmark));
                }
            }
     
            // The same list instance is assigned every time, and RefreshDataSource makes the grid
            // re-read its contents after the in-place rebuild.
            gridControl.DataSource = this.m_PupilMarks;
            gridControl.RefreshDataSource();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Alle in diesm Panel gewählten Fächer
        /// </summary>
        public IEnumerable<SubjectInfo> SelectedSubjects {
            get {
                return this.selectedSubjects;
            }
            set {
                if (this.selectedSubjects == value) {
                    return;
                }
                this.selectedSubjects = value;
               
                // The page-changed handler is detached while pages are cleared and added, so the
                // intermediate page changes do not reach it.
                this.tabSubjects.SelectedPageChanged -= tabSubjects_SelectedPageChanged;
                try {
                    // Old pages are removed on every different assignment, including null.
                    this.tabSubjects.TabPages.Clear();
               
                    if (this.selectedSubjects != null) {

                        // Tabs appear only when there are two or more subjects. Each page stores
                        // its SubjectInfo in Tag, and SelectedSubject uses that to find the page
                        // by Id.
                        if (this.selectedSubjects.Count() > 1) {
                            foreach (var subject in this.selectedSubjects) {
                                var page = new XtraTabPage();
                                page.Text = subject.Subject;
                                page.Tag = subject;

                                tabSubjects.TabPages.Add(page);

                            }

                            // The return still passes through the finally block below, so the
                            // handler is re-attached on this path too.
                            this.layoutControlItemSubjectTab.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            return;
                        }

                        // Exactly one or zero subjects hide the tab strip; for null the visibility
                        // keeps its previous state.
                        this.layoutControlItemSubjectTab.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }

                }
                finally {
                    // Always re-attached, whether the block returned early or not.
                    tabSubjects.SelectedPageChanged += tabSubjects_SelectedPageChanged;
                    // The handler is then called once by hand with the page now selected, which is
                    // null when no pages were created, because the page changes during the rebuild
                    // were not delivered.
                    tabSubjects_SelectedPageChanged(this.tabSubjects, new TabPageChangedEventArgs(null, this.tabSubjects.SelectedTabPage));
                }

             }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Der aktuell gewählte Schüler
        /// </summary>
        public Pupil SelectedPupil {
            get {
                return this.selectedPupil;
            }
            set {
                if (this.selectedPupil == value) {
                    return;
                }
                this.selectedPupil = value;
                if (this.selectedPupil != null) {
                    // Name and photo come from editValue rather than from the assigned pupil, so
                    // EditValue must already be set before a non-null pupil is assigned.
                    this.lblName.Text = editValue.Pupilname;
                    picPupil.Image = editValue.Pupilimage;
                }
                else {
                    picPupil.Image = null;
                    lblName.Text = "";
                }
                // Runs on both the null and non-null paths, so clearing the pupil also empties the
                // tile list.
                this.initPanels();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        /// <summary>
        /// Das aktuell gewählte Fach
        /// </summary>
        public SubjectInfo SelectedSubject {
            get {
                return selectedSubject;
            }
            set {
                if (this.selectedSubject == value) {
                    return;
                }
                // A subject with a negative Id is ignored and the previous selection is kept; null
                // passes this test because null < 0 is false.
                if(value?.Id < 0) {
                    return;
                }
                this.selectedSubject = value;
                if (this.selectedSubject != null) {
                    // Selects the first tab whose Tag subject has the same Id. Pages with a null
                    // Tag are skipped, and if no page matches the tab selection stays as it was.
                    for (var i = 0; i < this.tabSubjects.TabPages.Count; i++) {
                        if (tabSubjects.TabPages[i].Tag != null) {
                            if ((tabSubjects.TabPages[i].Tag as SubjectInfo).Id == selectedSubject.Id) {
                                // The page-changed handler is attached at this point, so changing
                                // the tab here also raises it.
                                this.tabSubjects.SelectedTabPage = tabSubjects.TabPages[i];
                                break;
                            }
                        }
                    }
                }
                // Rebuilds even when no tab matched, for example when only one subject is selected
                // and no tabs exist.
                this.initPanels();
             
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Überprüft ob eine angegebenen Farbe im Programmablauf (vor allem bei der Markergestaltung) als hell eingestuft werden soll
        /// </summary>
        /// <param name="color">zu überprüfende Farbe</param>
        /// <returns>true wenn die Farbe als hell einzustufen ist..ansonsten false</returns>
        bool isBrightColor(Color color) {
            // Weighted root of the squared channels, truncated to an int. White (255,255,255)
            // gives 255 because the weights sum to 1. Pure red (255,0,0) gives √15671 ≈ 125, and
            // yellow (255,255,0) gives about 246.
            var isBright = false;

            //http://en.wikipedia.org/wiki/Relative_luminance
            var lum = (int)Math.Sqrt(
                color.R * color.R * .241 +
                color.G * color.G * .691 +
                color.B * color.B * .068);

            // 180 is the cut-off: yellow at 246 counts as bright and gets black text, red at 125
            // and mid-gray (128,128,128) at 128 do not and get white text.
            if (lum >= 180)
                isBright = true;

            return isBright;
        }


        #region EventHandling
        private void tileView_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e) {

            // Tiles without elements are left alone, since element 0 is styled below.
            if (e.Item.Elements.Count < 1)
                return;

            DevExpress.XtraGrid.Views.Tile.TileView view = sender as DevExpress.XtraGrid.Views.Tile.TileView;


            if (view != null && view.GetRow(e.RowHandle) != null) {
                // The plate's colour and type are read through the column names from the string
                // table; both casts assume those columns hold a Color and a MarkPlateType.
                Color platecolor = (Color)(view.GetRowCellValue(e.RowHandle, StringTable.GetString189()));
                MarkPlateType platetype = (MarkPlateType)(view.GetRowCellValue(e.RowHandle, StringTable.GetString190()));

                // Element 0 takes the plate colour, and its text colour is chosen from that
                // colour's brightness so it stays readable.
                e.Item.Elements[0].Appearance.Normal.BackColor = platecolor;

                if (isBrightColor(platecolor)) {
                    e.Item.Elements[0].Appearance.Normal.ForeColor = Color.Black;
                }
                else {
                    e.Item.Elements[0].Appearance.Normal.ForeColor = Color.White;
                }

                // Value2, Value3 and Value6 tiles also style elements 1 and 2, so their templates
                // need at least three elements; the guard above only checks for one.
                if (platetype == MarkPlateType.Value2 ||
                    platetype == MarkPlateType.Value3 ||
                    platetype == MarkPlateType.Value6) {

                    // Elements 1 and 2 take the current skin's form background, so only the first
                    // element carries the category colour.
                    Color backcolor = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default)[DevExpress.Skins.CommonSkins.SkinForm].Color.GetBackColor();

                    e.Item.Elements[1].Appearance.Normal.BackColor = backcolor;
                    e.Item.Elements[2].Appearance.Normal.BackColor = backcolor;

                    // The text colour of elements 1 and 2 follows that skin colour's brightness,
                    // just as element 0's follows the plate colour.
                    if (isBrightColor(backcolor)) {

                        e.Item.Elements[1].Appearance.Normal.ForeColor = Color.Black;
                        e.Item.Elements[2].Appearance.Normal.ForeColor = Color.Black;

                    }
                    else {

                        e.Item.Elements[1].Appearance.Normal.ForeColor = Color.White;
                        e.Item.Elements[2].Appearance.Normal.ForeColor = Color.White;
                    }
                }
            }


        }
        #endregion

        private void tileView_CustomItemTemplate(object sender, DevExpress.XtraGrid.Views.Tile.TileViewCustomItemTemplateEventArgs e) {

            DevExpress.XtraGrid.Views.Tile.TileView view = sender as DevExpress.XtraGrid.Views.Tile.TileView;
            if (view != null) {

                // The plate is read as a MarkPlates object; a row of any other type is left with
                // the default template.
                MarkPlates plate = view.GetRow(e.RowHandle) as MarkPlates;
                if (plate != null) {

                    // Value3 plates use the second template; Value0, Value1 and Value5 use the
                    // first. Value2 and Value6 plates keep whatever template the event already
                    // set.
                    if (plate.Platetype == MarkPlateType.Value3) {
                        e.Template = e.Templates[1];
                    }
                    else if (plate.Platetype == MarkPlateType.Value0 ||
                        plate.Platetype == MarkPlateType.Value1 ||
                        plate.Platetype == MarkPlateType.Value5) {
                        e.Template = e.Templates[0];
                    }

                        

                }
            }
        }
        #endregion
    }
}
