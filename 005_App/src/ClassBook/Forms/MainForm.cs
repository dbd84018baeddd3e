/*
 * The ribbon main window presents one AppContext at a time: assigning EditValue wires it into a
 * BindingSource, binds the class and pupil tile grids and two display settings to it, and
 * subscribes to its time-period and selected-pupil events. The enabled state of the ribbon buttons
 * follows the context's IsClassButtonsEnabled and IsPupilButtonsEnabled flags and is recomputed
 * whenever the selected class, the selected pupil or the context changes. The sort-order and
 * name-type menus stay in sync with their bindable properties by pressing the matching tagged menu
 * item and raising change events. Several public members pass database actions straight to the
 * context. On close, the docking layout is saved to a workspace file before every dock panel is
 * hidden.
 */
using System;

using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;

using System.Drawing;
using DevExpress.XtraEditors.Repository;

using App.PupilMarks;
using App.Pupils;
using App.Records;
using Entities;
using Flags;
using Localization;
using SeatingPlans;
using Selriro.Core;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;

using ImageHelper = App.Records.ImageHelper;

namespace ClassBook.Forms
{

    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm, IDocumentView
    {
        // Selected class
        private SchoolClass m_SelectedClass;
        /// <summary>
        /// Backing field for SelectedPupil; while null, the selected-pupil button shows a
        /// placeholder icon and caption and its edit and delete buttons are disabled.
        /// </summary>
        private Pupil m_SelectedPupil;
        /// <summary>
        /// Replaced with a fresh empty list each time a new context is assigned through EditValue.
        /// </summary>
        private List<Pupil> randomPupilList;

        /// <summary>
        /// Unique keys under which the handlers of each custom event are kept in the component's
        /// Events list; they are matched by reference identity, so each event needs its own key
        /// object.
        /// </summary>
        private readonly object _selectedPupilNameTypeEventKey = new object();
        private readonly object _activePupilSortOrderChangedEventKey = new object();
        private readonly object _forceNavigateToClassPageEventKey = new object();
        private readonly object selectedClassPupilSortOrderChangedKey = new object();

        // Text formats to drawing ribbon group buttons
        private readonly StringFormat bottomRibbonButtonTextFormat;
        /// <summary>
        /// Both formats center text horizontally; this one also centers it vertically, while the
        /// bottom format aligns it to the bottom edge.
        /// </summary>
        private readonly StringFormat ribbonButtonTextFormat;

        /// <summary>
        /// Created on the first non-null EditValue assignment and reused afterwards; its current
        /// item is the context that all data bindings read from.
        /// </summary>
        private BindingSource bindingSource;
        /// <summary>
        /// The current context; members that read it directly throw if they are used before
        /// EditValue has been set.
        /// </summary>
        private AppContext editValue;
        private ClassViewType lastClassViewType;
        private bool lockDocking;
        private PupilSortOrder selectedClassPupilSortOrder;
        private PupilNameType selectedPupilNameType;
        private PupilSortOrder activePupilSortOrder;

        /// <summary>
        /// Name under which the docking layout is captured and saved in OnClosed.
        /// </summary>
        private readonly string workspaceName = StringTable.GetWorkspaceName();

        /// <summary>
        /// Designer container; EditValue also adds the binding source to it, so the binding source
        /// is disposed together with the form's components.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbon;
        private RibbonStatusBar ribbonStatusBar;
        private BarAndDockingController barAndDockingController;
        private WorkspaceManager workspaceManager;
        private DockManager dockManager;
        private DockPanel sitOrderDockPanel;
        private ControlContainer dockPanel4_Container;
        private DockPanel pupilListDockPanel;
        private ControlContainer dockPanel3_Container;
        private DockPanel calenderDockPanel;
        private ControlContainer dockPanel2_Container;
        private SchedulerForm classScheduleWidgetControl;
        private SeatingPlanControl seatingPlanWidgetControl;
        private PupilWidget pupilWidgetControl;
        private GalleryDropDown classInfoGalleryDropDown;
        private BarButtonItem addNewClassBarButtonItem;
        private DockPanel classentriesDockPanel;
        private ControlContainer dockPanel1_Container;
        private ClassEntriesWidget classEntriesWidgetControl;
        private RibbonPage viewRibbonPage;
        private RibbonPageGroup widgetViewRibbonPageGroup;
        private BarCheckItem widgetSeatingPlanVisibleBarCheckItem;
        private BarCheckItem widgetPupilListVisibleBarCheckItem;
        private BarCheckItem widgetLessonPlanVisibleBarCheckItem;
        private BarCheckItem widgetClassEntriesVisibleBarCheckItem;
        private DockPanel reminderDockPanel;
        private ControlContainer controlContainer1;
        private DockPanel seriesDockPanel;
        private ControlContainer controlContainer2;
        private DockPanel checklistsDockPanel;
        private ControlContainer controlContainer3;
        private RemindersWidget remindersWidgetControl;
        private SeriesWidget seriesWidgetControl;
        private ChecklistsWidget checklistsWidgetControl;
        private BarCheckItem widgetRemindersVisibleBarCheckItem;
        private BarCheckItem widgetSeriesVisibleBarCheckItem;
        private BarCheckItem widgetChecklistsVisibleBarCheckItem;
        private BarEditItem pupilSortOrderBarEditItem;
        private RepositoryItemImageComboBox repoItemPupilSortOrderImageComboBox;
        private BarEditItem barEditItemFontSize;
        private RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        private BarButtonItem sortPupilBarButtonItem;
        private BarButtonItem timerangefilterBarButtonItem;
        private PopupMenu filterSubjectPopupMenu;
        private PopupMenu pupilSortPopupMenu;
        private PopupMenu filtertimerangePopupMenu;
        private BarButtonItem barButtonItem1;
        private DockPanel pupilGradesOverviewDockPanel;
        private ControlContainer controlContainer4;
        private PupilGradesOverviewControl pupilGradesOverviewControl;
        private BarCheckItem pupilGradesOverviewVisibleBarCheckItem;
        private DockPanel classListDockPanel;
        private ControlContainer controlContainer5;
        private BarCheckItem classListVisibleBarCheckItem;
        private ClassInfoWidget classInfoWidgetControl;
        private DockPanel pupilViewDockPanel;
        private ControlContainer controlContainer6;
        private MarkOverviewControl pupilViewControl;
        private DockPanel panelContainer3;
        private BarCheckItem pupilViewCheckItem;
        private PopupMenu popupMenuView;
        private SkinBarSubItem skinBarSubItem1;
        private SkinDropDownButtonItem skinDropDownButtonItem1;
        private RibbonPage configurationRibbonPage;
        private RibbonPageGroup configurationRibbonPageGroup;
        private BarButtonItem pupilEntryKindsBarButtonItem;
        private BarButtonItem schoolClassEntryKindsBarButtonItem;
        private BarButtonItem gradesCategoriesBarButtonItem;
        private BarButtonItem gradesSchemeBarButtonItem;
        private BarButtonItem notedKeyBarButtonItem;
        private BarButtonItem timePlansBarButtonItem;
        private RibbonPage schoolclassRibbonPage;
        private RibbonPageGroup ribbonPageGroupSelectedClass;
        private BarButtonItem BarButtonItemNewClassentry;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        private RepositoryItemPopupGalleryEdit repositoryItemPopupGalleryEdit1;
        private BarButtonItem barButtonItemSelectedClass;
        private PopupControlContainer popupClasses;
        private GridControl gridControlClasses;
        private TileView tileViewClasses;
        private TileViewColumn tileViewColumn1;
        private TileViewColumn tileViewColumn2;
        private TileViewColumn tileViewColumn3;
        private TileViewColumn tileViewColumn4;
        private TileViewColumn tileViewColumn5;
        private TileViewColumn tileViewColumn6;
        private TileViewColumn tileViewColumn7;
        private BarButtonItem barButtonItemClassAdd;
        private BarButtonItem barButtonItemClassEdit;
        private BarButtonItem barButtonItemClassDelete;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem BarButtonItemNewReminder;
        private BarButtonItem BarButtonItemNewChecklist;
        private BarButtonItem BarButtonItemNewSeries;
        private RibbonPage pupilRibbonPage;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem BarButtonItemNewPupilentry;
        private BarButtonItem BarButtonItemNewPupilreminder;
        private BarButtonItem BarButtonItemNewMark;
        private BarButtonItem barButtonItemSelectedPupil;
        private BarButtonItem barButtonItemPupilAdd;
        private BarButtonItem barButtonItemPupilEdit;
        private BarButtonItem barButtonItemPupilDelete;
        private RibbonPageGroup ribbonPageGroup1;
        private PopupControlContainer popupPupils;
        private GridControl gridControlPupils;
        private TileView tileViewCompact;
        private TileViewColumn pictureCompactColumn;
        private TileViewColumn fullnameCompactColumn;
        private TileView tileViewPhoto;
        private TileViewColumn fullnamePhotoColumn;
        private TileViewColumn picturePhotoColumn;
        private TileView tileViewPupils;
        private TileViewColumn pictureColumn;
        private TileViewColumn FullnameColumn;
        private TileViewColumn BirthdayColumn;
        private TileViewColumn ReminderColumn;
        private TileViewColumn ColorColumn;
        private GridView gridView;
        private PopupMenu popupMenuPupilDelete;
        private BarButtonItem barButtonItemRemovePupil;
        private BarButtonItem barButtonItemDeletePupil;
        private PopupMenu popupMenuPupilAdd;
        private BarButtonItem barButtonItemPupilAddNew;
        private BarButtonItem barButtonItemPupilAddExisting;
        private BarButtonItem BarButtonNewClassReminder;
        private BarStaticItem barStaticItem1_ForSpacingOnly;
        private BarStaticItem barStaticItem2_ForSpacingOnly;
        private BarStaticItem barVersiontext;
        private BarButtonItem barButtonItemImport;
        private TileViewColumn tileViewPhotoColumnSelected;
        private TileViewColumn tileViewColumnSelected;
        private BarButtonItem BarButtonItemRandomPupil;
        private SplashScreenManager splashScreenManager1;
        private BarButtonItem barButtonItemPupilPictureImport;
        private BarButtonItem pupilnameTypeBarButtonItem;
        private PopupMenu pupilNameTypeMenu;
        private RepositoryItemImageComboBox repoItemPupilNameTypeImageComboBox;
        private BarButtonItem barButtonItemNamenlernen;
        private BarButtonItem barButtonItemPupilreport;
        private RibbonPageGroup ribbonPageGroup4;
        private BarButtonItem barButtonItemSinglePupilReport;
        private RibbonPageGroup ribbonPageGroup5;

        /// <summary>
        /// Passes the context's session through; this requires EditValue to have been set.
        /// </summary>
        public AppSession DatabaseResult {
            get { return editValue.DatabaseResult; }
        }

        /// <summary>
        /// Add and remove store the handlers in the Events list under the event's own key rather
        /// than in a delegate field.
        /// </summary>
        public event EventHandler<ValueEventArgs<ClassViewType>> ForceNavigateToClassPage {
            add { base.Events.AddHandler(_forceNavigateToClassPageEventKey, value); }
            remove { base.Events.RemoveHandler(_forceNavigateToClassPageEventKey, value); }
        }

        /// <summary>
        /// Backed by the Events list like the other custom events of this form.
        /// </summary>
        public event EventHandler SelectedClassPupilSortOrderChanged {
            add { base.Events.AddHandler(selectedClassPupilSortOrderChangedKey, value); }
            remove { base.Events.RemoveHandler(selectedClassPupilSortOrderChangedKey, value); }
        }

        /// <summary>
        /// Erstellt eine neue Instanz des <see cref="MainForm"/>.
        /// </summary>
        public MainForm() {
            // Has to run first, because every designer field used below is created here.
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);

            ribbonButtonTextFormat = new StringFormat {
                LineAlignment = StringAlignment.Center,
                Alignment = StringAlignment.Center
            };

            bottomRibbonButtonTextFormat = new StringFormat {
                LineAlignment = StringAlignment.Far,
                Alignment = StringAlignment.Center
            };


            // Fills the sort-order and name-type popup menus whose tagged items the two bindable
            // properties later press.
            initPupilSortPopup();
            initPupilNameTypePopup();

            FormClosing += handleFormClosing;
            // After designer initialization, the selected-class button gets its menu-closing
            // behavior and a fixed Id.
            barButtonItemSelectedClass.CloseOwnerMenuOnlyOnClick = false;
            barButtonItemSelectedClass.CloseSubMenuOnClickMode = DevExpress.Utils.DefaultBoolean.True;
            barButtonItemSelectedClass.Id = 10;
            // No pupil is selected yet, so this takes the placeholder branch, which does not touch
            // the context; that makes it callable before EditValue is assigned.
            refreshSelectedPupilButton();

           Version Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            barVersiontext.Caption = string.Format("StudentUApp, Ver. {0}, Rev: {1}.{2} ", Version.Major, Version.Minor, Version.Build);//Update Release Informaiton

            // TimeSpan.Days truncates toward zero, so a check 30 hours ago counts as 1 day and
            // gets the "yesterday" hint, while one 23 hours ago counts as 0 and gets the "today"
            // hint.
            int elapsedDays = DateTime.Now.Subtract(AppSettings.Default.LastUpdateCheck).Days;
            if(elapsedDays == 0) {
                barVersiontext.Hint = ("Die Prüfung auf verfügbare Updates war bereits heute und;" +
                    "lieferte keine aktualisierten Informationen Die nächste Prüfung erfolgt morgen.");
            }
            else if( elapsedDays == 1 ) {
                barVersiontext.Hint = ("Die Prüfung auf verfügbare Updates war gestern und" +
                    "lieferte keine aktualisierten Informationen Die nächste Prüfung erfolgt morgen.");
            }
            else if(elapsedDays <= 365) {
                barVersiontext.Hint = ("Die Prüfung auf verfügbare Updates war vor " + elapsedDays.ToString() + 
                    " Tagen, und lieferte keine aktualisierten Informationen. " + 
                    " Die nächste Prüfung erfolgt morgen.");
            }
            else {
                // Reached when the last recorded check lies more than 365 days back; the hint then
                // says that no update check has taken place yet.
                barVersiontext.Hint = ("Es ist noch keine Prüfung auf verfügbare Updates erfolgt.");
            }
        }

         /// <summary>
         /// Setting null or the current context does nothing, so handlers are never detached
         /// without being reattached.
         /// </summary>
         public AppContext EditValue {
            get { return editValue; }
            set {
                if(editValue != value && value != null) {

                    // Detaches from the previous context first, so that one no longer refreshes
                    // this form after it has been replaced.
                    if(editValue != null) {
                        editValue.ControllerManager.TimeperiodController.EntityUpserted -= handleTimeperiodUpserted;
                        editValue.ControllerManager.TimeperiodController.EntityRemoved -= handleTimeperiodRemoved;
                        editValue.SelectedPupilChanged -= handleSelectedPupilChanged;
                    }

                    editValue = value;

                    // On the first assignment the binding source is built around the context and
                    // the form's bindings are set up once; later assignments only move the
                    // position.
                    if(bindingSource == null) {
                        bindingSource = new BindingSource();
                        bindingSource.Add(editValue);

                        initializeDataBindings();

                        if(components == null) {
                            components = new Container();
                        }

                        components.Add(bindingSource);
                    }
                    else {
                        // Bindable list Add returns the new index, so an unseen context is
                        // appended and selected in one step; one already in the list is selected
                        // at its existing index.
                        bindingSource.Position = bindingSource.Contains(editValue)
                            ? bindingSource.IndexOf(editValue)
                            : bindingSource.Add(editValue);
                    }


                    // Rebuilt for every new context, since the time-range filter depends on the
                    // current context's data.
                    initTimerangeFilterPopup();

                    // The grids and both display properties read through the binding source, so
                    // they follow whichever context is at its current position.
                    BindingHelper.AddDataBinding(gridControlClasses, "DataSource", bindingSource, "Classes", null);
                    BindingHelper.AddDataBinding(gridControlPupils, "DataSource", bindingSource, "Pupils", null);
                    BindingHelper.AddDataBinding(this, "SelectedPupilNameType", bindingSource, "SelectedPupilNameType", null);
                    BindingHelper.AddDataBinding(this, "SelectedClassPupilSortOrder", bindingSource, "SelectedClassSortOrder", null);



                    // Attach sub events
                    editValue.ControllerManager.TimeperiodController.EntityUpserted += handleTimeperiodUpserted;
                    // Subscribed only after the switch, so period changes in the new context reach
                    // this form.
                    editValue.ControllerManager.TimeperiodController.EntityRemoved += handleTimeperiodRemoved;

                    // Removing before adding keeps a single subscription even if the same context
                    // object had this handler attached earlier.
                    editValue.SelectedPupilChanged -= handleSelectedPupilChanged;
                    editValue.SelectedPupilChanged += handleSelectedPupilChanged;
                    classScheduleWidgetControl.EditValue = editValue;

                    // Reads the new context's enable flags, so it has to come after the assignment
                    // above.
                    refreshButtonStates();
                    randomPupilList = new List<Pupil>();
                }
            }
        }

        /// <summary>
        /// Draws colored count badges from left to right inside bounds; counts of zero or less are
        /// skipped, so the remaining badges close up to the left without gaps.
        /// </summary>
        private static void drawNumericInfos(int pupilsCount, int reminderOpenCount, int reminderTodayCount, int reminderOverdueCount, Rectangle bounds, GraphicsCache cache, Font smallFont, StringFormat format) {
            int visibleCount = 0;
            // Scales a 16-pixel icon size to the drawing surface's DPI, giving 16 at 96 DPI and 24
            // at 144 DPI.
            int iconSize = (int)(16f * cache.Graphics.DpiX / 96f);

            if(pupilsCount > 0) {
                visibleCount++;
            }
            if(reminderOpenCount > 0) {
                visibleCount++;
            }
            if(reminderTodayCount > 0) {
                visibleCount++;
            }
            if(reminderOverdueCount > 0) {
                visibleCount++;
            }

            // Each badge is 12 pixels wider than the icon size and as tall as it; at 96 DPI that
            // is 28 by 16.
            Size badgeSize = new Size(iconSize + 12, iconSize);
            if(visibleCount > 0) {
                // Badges start 4 pixels in from the left and top edges. Each step of iconSize + 15
                // is 3 pixels more than a badge's width, so at 96 DPI badges sit at +4, +35 and
                // +66 with 3-pixel gaps.
                int left = bounds.Left + 4;

                if(pupilsCount > 0) {
                    Rectangle badgeBounds = new Rectangle(left, bounds.Top + 4, badgeSize.Width, badgeSize.Height);
                    // Blue badge for the pupil count, with white text.
                    cache.Graphics.FillRectangle(cache.GetSolidBrush(Color.FromArgb(77, 130, 184)), badgeBounds);
                    cache.DrawString(pupilsCount.ToString(), smallFont, cache.GetSolidBrush(Color.FromArgb(255, 255, 255)), badgeBounds, format);
                    left += iconSize + 15;
                }
                if(reminderOpenCount > 0) {
                    Rectangle badgeBounds = new Rectangle(left, bounds.Top + 4, badgeSize.Width, badgeSize.Height);
                    // Green badge for open reminders.
                    cache.Graphics.FillRectangle(cache.GetSolidBrush(Color.FromArgb(128, 176, 64)), badgeBounds);
                    cache.DrawString(reminderOpenCount.ToString(), smallFont, cache.GetSolidBrush(Color.FromArgb(255, 255, 255)), badgeBounds, format);
                    left += iconSize + 15;
                }
                if(reminderTodayCount > 0) {
                    Rectangle badgeBounds = new Rectangle(left, bounds.Top + 4, badgeSize.Width, badgeSize.Height);
                    // Yellow badge for reminders due today; it uses black text, unlike the other
                    // badges, which use white.
                    cache.Graphics.FillRectangle(cache.GetSolidBrush(Color.FromArgb(240, 240, 0)), badgeBounds);
                    cache.DrawString(reminderTodayCount.ToString(), smallFont, cache.GetSolidBrush(Color.FromArgb(0, 0, 0)), badgeBounds, format);
                    left += iconSize + 15;
                }
                if(reminderOverdueCount > 0) {
                    Rectangle badgeBounds = new Rectangle(left, bounds.Top + 4, badgeSize.Width, badgeSize.Height);
                    // Orange badge for overdue reminders; as the last badge it does not advance
                    // the position.
                    cache.Graphics.FillRectangle(cache.GetSolidBrush(Color.FromArgb(216, 128, 64)), badgeBounds);
                    cache.DrawString(reminderOverdueCount.ToString(), smallFont, cache.GetSolidBrush(Color.FromArgb(255, 255, 255)), badgeBounds, format);
                }
            }
        }

        /// <summary>
        /// Calls Show or Close only when the panel's visibility differs from the requested state,
        /// so repeated calls with the same value have no effect.
        /// </summary>
        private static void switchPanelVisible(bool shouldBeVisible, DockPanel panel) {
            if(shouldBeVisible) {
                if(!panel.Visible) {
                    panel.Show();
                }
            }
            else {
                if(panel.Visible) {
                    panel.Close();
                }
            }
        }

        /// <summary>
        /// Raised by the context whenever its selected pupil changes; it only redraws the
        /// selected-pupil button.
        /// </summary>
        private void handleSelectedPupilChanged(object sender, EventArgs e) {
            refreshSelectedPupilButton();
        }

        /// <summary>
        /// Zeigt die geöffnete Klasse an bzw. wählt diese aus.
        /// </summary>
        public SchoolClass SelectedClass {
            // Get
            get { return m_SelectedClass; }
            // Acts only on an actual change. Refreshing the button redraws the selected-class
            // display, and the button states are recomputed from the context, which must already
            // be assigned.
            set {
                if(m_SelectedClass != value) {
                    m_SelectedClass = value;
                    barButtonItemSelectedClass.Refresh();
                    refreshButtonStates();
                }
            }
        }

        /// <summary>
        /// Like SelectedClass, this setter acts only on a change and then refreshes both the pupil
        /// button and the button states; it needs EditValue to be set.
        /// </summary>
        public Pupil SelectedPupil {
            get { return m_SelectedPupil; }
            set {
                if(m_SelectedPupil != value) {
                    m_SelectedPupil = value;
                    refreshSelectedPupilButton();
                    refreshButtonStates();
                }
            }
        }

        /// <summary>
        /// Class-level actions depend on IsClassButtonsEnabled and pupil-level actions on
        /// IsPupilButtonsEnabled; the context decides both flags, and this method only copies them.
        /// </summary>
        private void refreshButtonStates() {
            BarButtonItemNewClassentry.Enabled = editValue.IsClassButtonsEnabled;
            BarButtonItemNewChecklist.Enabled = editValue.IsClassButtonsEnabled;
            BarButtonItemNewReminder.Enabled = editValue.IsClassButtonsEnabled;
            barButtonItemClassDelete.Enabled = editValue.IsClassButtonsEnabled;
            BarButtonItemNewSeries.Enabled = editValue.IsClassButtonsEnabled;
            barButtonItemClassEdit.Enabled = editValue.IsClassButtonsEnabled;
            BarButtonNewClassReminder.Enabled = editValue.IsClassButtonsEnabled;
            barButtonItemPupilAddExisting.Enabled = editValue.IsClassButtonsEnabled;
            barButtonItemPupilAddNew.Enabled = editValue.IsClassButtonsEnabled;
            barButtonItemImport.Enabled = editValue.IsClassButtonsEnabled;

            barButtonItemDeletePupil.Enabled = editValue.IsPupilButtonsEnabled;
            BarButtonItemNewPupilentry.Enabled = editValue.IsPupilButtonsEnabled;
            BarButtonItemNewPupilreminder.Enabled = editValue.IsPupilButtonsEnabled;
            barButtonItemPupilEdit.Enabled = editValue.IsPupilButtonsEnabled;
            barButtonItemRemovePupil.Enabled = editValue.IsPupilButtonsEnabled;
            BarButtonItemNewMark.Enabled = editValue.IsPupilButtonsEnabled;
            BarButtonItemRandomPupil.Enabled = editValue.IsPupilButtonsEnabled;
            barButtonItemPupilPictureImport.Enabled = editValue.IsPupilButtonsEnabled;
        }

        /// <summary>
        /// Besides the selected-pupil button, this method also sets the pupil edit and delete
        /// buttons. refreshButtonStates also sets barButtonItemPupilEdit, so whichever of the two
        /// runs last decides that button's state.
        /// </summary>
        private void refreshSelectedPupilButton()
        {
            if (m_SelectedPupil != null)
            {
                barButtonItemPupilDelete.Enabled = true;
                barButtonItemPupilEdit.Enabled = true;
                // Shows the pupil's picture as loaded by the context and the display name built by
                // the preference controller from the first and last name.
                barButtonItemSelectedPupil.ImageOptions.LargeImage = editValue.LoadPupilPicture(m_SelectedPupil.Image, m_SelectedPupil);
                barButtonItemSelectedPupil.Caption = editValue.ControllerManager.PreferenceController.GetDisplayName(m_SelectedPupil.FirstName, m_SelectedPupil.LastName);
                barButtonItemSelectedPupil.Refresh();
            }
            else
            {
                barButtonItemPupilDelete.Enabled = false;
                barButtonItemPupilEdit.Enabled = false;
                barButtonItemSelectedPupil.ImageOptions.LargeImage = ImageHelper.GetIcon("user_question.png", null);
                barButtonItemSelectedPupil.Caption = "Kein Schüler ausgewählt";
                barButtonItemSelectedPupil.Refresh();
            }
        }

        /// <summary>
        /// Replaces the sort button's tooltip with one whose title names the given order and shows
        /// the sort icon rendered at scale 2.
        /// </summary>
        private void createSortOrderTooltip(PupilSortOrder enumPupilSortOrder)
        {
            var tooltip = new SuperToolTip();
            var setupArgs = new SuperToolTipSetupArgs();
            setupArgs.Title.Text = "Geänderte Schülerreihenfolge nach: \n" + getSortOrderDescription(enumPupilSortOrder);
            setupArgs.Title.Image = SvgBitmap.Create(SvgImageResources.misc_sort).Render(null, 2d);
            tooltip.Setup(setupArgs);
            sortPupilBarButtonItem.SuperTip = tooltip;
        }

        /// <summary>
        /// Two-way bindable and hidden from designer serialization; EditValue binds it to the
        /// context's SelectedClassSortOrder.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true, BindingDirection.TwoWay)]
        public PupilSortOrder SelectedClassPupilSortOrder {
            get {
                return selectedClassPupilSortOrder;
            }

            set {
                // Returning early on an unchanged value keeps the two-way binding from echoing the
                // same value back and raising the event again.
                if (selectedClassPupilSortOrder == value) {
                    return;
                }

                selectedClassPupilSortOrder = value;
                createSortOrderTooltip(selectedClassPupilSortOrder);

                // Only menu items tagged with a PupilSortOrder take part. The matching item is
                // pressed, and the sort button takes over its tag and caption; all other items are
                // released. If no item matches, the button keeps its old caption.
                foreach (BarItemLink barItemLink in pupilSortPopupMenu.ItemLinks) {
                    PupilSortOrder enumPupilSortOrder;

                    object tag = barItemLink.Item?.Tag;
                    if (tag is PupilSortOrder) {
                        enumPupilSortOrder = (PupilSortOrder)tag;
                        if (barItemLink is BarButtonItemLink barButtonLink) {
                            if (enumPupilSortOrder == value) {
                                barButtonLink.Item.Down = true;
                                sortPupilBarButtonItem.Tag = enumPupilSortOrder;
                                sortPupilBarButtonItem.Caption = barItemLink.Item.Caption;
                            }
                            else {
                                barButtonLink.Item.Down = false;
                            }
                        }
                    }
                }

                // Raised after the menu and button have been updated, so handlers see a consistent
                // state.
                onSelectedClassPupilSortOrderChanged();
            }
        }


        #region switch nameTypes

        /// <summary>
        /// Bound two-way to the context's SelectedPupilNameType in EditValue and kept out of
        /// designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true, BindingDirection.TwoWay)]
        public PupilNameType SelectedPupilNameType {
            get {
                return selectedPupilNameType;
            }

            set {
                if (selectedPupilNameType == value) {
                    return;
                }

                selectedPupilNameType = value;

                // Works like the sort-order menu: the item whose PupilNameType tag equals the new
                // value is pressed, and its caption and tag move to the name-type button.
                foreach (BarItemLink barItemLink in pupilNameTypeMenu.ItemLinks) {
                    PupilNameType enumPupilNameType;

                    object tag = barItemLink.Item?.Tag;
                    if (tag is PupilNameType) {
                        enumPupilNameType = (PupilNameType)tag;
                        if (barItemLink is BarButtonItemLink barButtonLink) {
                            if (enumPupilNameType == value) {
                                barButtonLink.Item.Down = true;
                                pupilnameTypeBarButtonItem.Tag = enumPupilNameType;
                                pupilnameTypeBarButtonItem.Caption = barItemLink.Item.Caption;
                            }
                            else {
                                barButtonLink.Item.Down = false;
                            }
                        }
                    }
                }

                // Runs only after a real change, because equal values return early above.
                OnSelectedPupilNameTypeChanged();
            }
        }

        public event EventHandler SelectedPupilNameTypeChanged {
            add { base.Events.AddHandler(_selectedPupilNameTypeEventKey, value); }
            remove { base.Events.RemoveHandler(_selectedPupilNameTypeEventKey, value); }
        }

        /// <summary>
        /// Raises the <see cref="SelectedPupilNameTypeChanged"/> event.
        /// </summary>
        protected virtual void OnSelectedPupilNameTypeChanged() {
            // Looks up the delegate stored under this event's key; when no handler has been added,
            // the entry is null and nothing is raised.
            var handler = (EventHandler)base.Events[_selectedPupilNameTypeEventKey];
            if (handler != null) {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion

        #region sPreference

        /// <summary>
        /// Has the context reopen its database.
        /// </summary>
        public void Refresh2() {
            editValue.ReopenDatabase();
        }

        /// <summary>
        /// Returns whatever the context's database export returns for the given owner window.
        /// </summary>
        public string FormatCaption(OwnerWindow owner) {
            return editValue.ExportDatabase(owner);
        }

        /// <summary>
        /// Archives the current session's database through the static AppContext method and then
        /// tells the user that it could not be opened, possibly because a newer database version
        /// exists. The message is shown no matter what the archive call did.
        /// </summary>
        public void Reset() {
            AppContext.ArchiveDatabase(DatabaseResult);
            XtraMessageBox.Show("Datenbank kann nicht geöffnet werden. \n" +
                "Möglicherweise ist eine neuere Version der Datenbank vorhanden.",
                "StudentUApp", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Starts the context's data import for the owner window and passes the form's splash
        /// screen manager along.
        /// </summary>
        public void ApplyContext(OwnerWindow owner) {
            editValue.ImportData(owner, splashScreenManager1);
        }

        #endregion



        /// <summary>
        /// Exposes the current context's controllers; this needs EditValue to be set.
        /// </summary>
        public ControllerHub ControllerManager {
            get {
                return editValue.ControllerManager;
            }
        }

        public string DocumentCaption {
            get {
                // Uses only the file name of the session's original path, so a full path ending in
                // klasse.db gives the caption klasse.db.
                return Path.GetFileName(editValue.DatabaseResult.OriginalFileName);
            }
        }

        /// <summary>
        /// Base close handling runs first; after that the layout is saved and the panels are
        /// hidden.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            base.OnClosed(e);

            // The layout file is placed in the application's local data folder under the
            // dock-arrangement file name.
            string workspacePath = Path.Combine(Selriro.SelriroApplication.GetLocalAppDataPath(StringTable.CachedString412(), true),
                                    StringTable.GetDockArrangementFileName());
            // The workspace is captured while the panels are still shown, because capturing after
            // the loop below would record them as hidden.
            workspaceManager.CaptureWorkspace(workspaceName, true);
            workspaceManager.SaveWorkspace(workspaceName, workspacePath, true);

            // Loops over an array copy of the panel collection rather than over the live
            // collection while each panel is hidden.
            foreach (DevExpress.XtraBars.Docking.DockPanel panelContainer in dockManager.Panels.ToArray()) {
                panelContainer.HideImmediately();
            }
        }
    }
}
