using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Grades;
using App.PupilMarks;
using DevExpress.XtraBars.Ribbon;
using Flags;
using Localization;
using SeatingPlans;

namespace ClassBook.Forms
{
    /// <summary>
    /// The application's main window.
    /// </summary>
    public partial class MainForm : RibbonForm, IDocumentView
    {
        #region " UI Controls "

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition8 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition9 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition10 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition8 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan4 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement11 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement13 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement14 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement15 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement16 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement17 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem29 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem30 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem31 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.Animation.PushTransition pushTransition = new DevExpress.Utils.Animation.PushTransition();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions2 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions3 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions4 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions5 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions6 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions7 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions8 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions9 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions10 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions11 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions12 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();

            this.pictureCompactColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.fullnameCompactColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.picturePhotoColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.fullnamePhotoColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.pictureColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.FullnameColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.BirthdayColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.ReminderColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.ColorColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn7 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewCompact = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridControlPupils = new DevExpress.XtraGrid.GridControl();
            this.tileViewPhoto = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewPhotoColumnSelected = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tileViewPupils = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tileViewColumnSelected = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.addNewClassBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.widgetSeatingPlanVisibleBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.widgetPupilListVisibleBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.widgetLessonPlanVisibleBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.widgetClassEntriesVisibleBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.widgetRemindersVisibleBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.widgetSeriesVisibleBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.widgetChecklistsVisibleBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.pupilSortOrderBarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repoItemPupilSortOrderImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barEditItemFontSize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.sortPupilBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pupilSortPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.timerangefilterBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.filtertimerangePopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.pupilGradesOverviewVisibleBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.classListVisibleBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.pupilViewCheckItem = new DevExpress.XtraBars.BarCheckItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.pupilEntryKindsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.schoolClassEntryKindsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.gradesCategoriesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.gradesSchemeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.notedKeyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.timePlansBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemNewClassentry = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectedClass = new DevExpress.XtraBars.BarButtonItem();
            this.popupClasses = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.gridControlClasses = new DevExpress.XtraGrid.GridControl();
            this.tileViewClasses = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.barButtonItemClassAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClassEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClassDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemNewReminder = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemNewChecklist = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemNewSeries = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemNewPupilentry = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemNewPupilreminder = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonItemNewMark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectedPupil = new DevExpress.XtraBars.BarButtonItem();
            this.popupPupils = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.barButtonItemPupilAdd = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuPupilAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemPupilAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPupilAddExisting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPupilEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPupilDelete = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuPupilDelete = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemRemovePupil = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeletePupil = new DevExpress.XtraBars.BarButtonItem();
            this.BarButtonNewClassReminder = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1_ForSpacingOnly = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2_ForSpacingOnly = new DevExpress.XtraBars.BarStaticItem();
            this.barVersiontext = new DevExpress.XtraBars.BarStaticItem();
            this.BarButtonItemRandomPupil = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPupilPictureImport = new DevExpress.XtraBars.BarButtonItem();
            this.pupilnameTypeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pupilNameTypeMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemNamenlernen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPupilreport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSinglePupilReport = new DevExpress.XtraBars.BarButtonItem();
            this.schoolclassRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSelectedClass = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pupilRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.configurationRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.configurationRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.widgetViewRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemCheckedComboBoxEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemPopupGalleryEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupGalleryEdit();
            this.repoItemPupilNameTypeImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.classInfoGalleryDropDown = new DevExpress.XtraBars.Ribbon.GalleryDropDown(this.components);
            this.popupMenuView = new DevExpress.XtraBars.PopupMenu(this.components);
            this.filterSubjectPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.workspaceManager = new DevExpress.Utils.WorkspaceManager(this.components);
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.calenderDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.classScheduleWidgetControl = new SchedulerForm();
            this.pupilListDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pupilWidgetControl = new PupilWidget();
            this.classListDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer5 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.classInfoWidgetControl = new ClassInfoWidget();
            this.panelContainer3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.pupilGradesOverviewDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer4 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pupilGradesOverviewControl = new PupilGradesOverviewControl();
            this.sitOrderDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.seatingPlanWidgetControl = new SeatingPlanControl();
            this.pupilViewDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer6 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pupilViewControl = new MarkOverviewControl();
            this.classentriesDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.classEntriesWidgetControl = new ClassEntriesWidget();
            this.reminderDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.remindersWidgetControl = new RemindersWidget();
            this.seriesDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer2 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.seriesWidgetControl = new SeriesWidget();
            this.checklistsDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer3 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.checklistsWidgetControl = new ChecklistsWidget();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(LoadingSplashScreen), true, true);

            ((System.ComponentModel.ISupportInitialize)(this.tileViewCompact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPupils)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewPupils)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemPupilSortOrderImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pupilSortPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtertimerangePopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupClasses)).BeginInit();
            this.popupClasses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupPupils)).BeginInit();
            this.popupPupils.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPupilAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPupilDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pupilNameTypeMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupGalleryEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemPupilNameTypeImageComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classInfoGalleryDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterSubjectPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.calenderDockPanel.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.pupilListDockPanel.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.classListDockPanel.SuspendLayout();
            this.controlContainer5.SuspendLayout();
            this.panelContainer3.SuspendLayout();
            this.pupilGradesOverviewDockPanel.SuspendLayout();
            this.controlContainer4.SuspendLayout();
            this.sitOrderDockPanel.SuspendLayout();
            this.dockPanel4_Container.SuspendLayout();
            this.pupilViewDockPanel.SuspendLayout();
            this.controlContainer6.SuspendLayout();
            this.classentriesDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.reminderDockPanel.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.seriesDockPanel.SuspendLayout();
            this.controlContainer2.SuspendLayout();
            this.checklistsDockPanel.SuspendLayout();
            this.controlContainer3.SuspendLayout();
            this.SuspendLayout();

            // 
            // pictureCompactColumn
            // 
            this.pictureCompactColumn.Caption = StringTable.GetString221();
            this.pictureCompactColumn.FieldName = StringTable.GetString222();
            this.pictureCompactColumn.Name = StringTable.GetString990();
            this.pictureCompactColumn.Visible = true;
            this.pictureCompactColumn.VisibleIndex = 0;
            // 
            // fullnameCompactColumn
            // 
            this.fullnameCompactColumn.Caption = StringTable.GetString156();
            this.fullnameCompactColumn.FieldName = StringTable.GetString229();
            this.fullnameCompactColumn.Name = StringTable.GetString991();
            this.fullnameCompactColumn.Visible = true;
            this.fullnameCompactColumn.VisibleIndex = 1;
            // 
            // picturePhotoColumn
            // 
            this.picturePhotoColumn.Caption = StringTable.GetString221();
            this.picturePhotoColumn.FieldName = StringTable.GetString222();
            this.picturePhotoColumn.Name = StringTable.GetString996();
            this.picturePhotoColumn.Visible = true;
            this.picturePhotoColumn.VisibleIndex = 1;
            // 
            // fullnamePhotoColumn
            // 
            this.fullnamePhotoColumn.Caption = StringTable.GetString156();
            this.fullnamePhotoColumn.FieldName = StringTable.GetString229();
            this.fullnamePhotoColumn.Name = StringTable.GetString998();
            this.fullnamePhotoColumn.Visible = true;
            this.fullnamePhotoColumn.VisibleIndex = 0;
            // 
            // pictureColumn
            // 
            this.pictureColumn.Caption = StringTable.GetString221();
            this.pictureColumn.FieldName = StringTable.GetString222();
            this.pictureColumn.Name = StringTable.GetString999();
            this.pictureColumn.Visible = true;
            this.pictureColumn.VisibleIndex = 0;
            // 
            // FullnameColumn
            // 
            this.FullnameColumn.Caption = StringTable.GetString156();
            this.FullnameColumn.FieldName = StringTable.GetString229();
            this.FullnameColumn.Name = StringTable.GetString1000();
            this.FullnameColumn.Visible = true;
            this.FullnameColumn.VisibleIndex = 1;
            // 
            // BirthdayColumn
            // 
            this.BirthdayColumn.Caption = StringTable.GetString1002();
            this.BirthdayColumn.FieldName = StringTable.GetString1003();
            this.BirthdayColumn.Name = StringTable.GetString989();
            this.BirthdayColumn.OptionsColumn.ShowCaption = true;
            this.BirthdayColumn.Visible = true;
            this.BirthdayColumn.VisibleIndex = 2;
            // 
            // ReminderColumn
            // 
            this.ReminderColumn.Caption = StringTable.GetString1004();
            this.ReminderColumn.FieldName = StringTable.GetString1005();
            this.ReminderColumn.Name = StringTable.GetString1001();
            this.ReminderColumn.Visible = true;
            this.ReminderColumn.VisibleIndex = 3;
            // 
            // ColorColumn
            // 
            this.ColorColumn.Caption = StringTable.GetString917();
            this.ColorColumn.Name = StringTable.GetString918();
            this.ColorColumn.Visible = true;
            this.ColorColumn.VisibleIndex = 4;
            // 
            // tileViewColumn1
            // 
            this.tileViewColumn1.Caption = StringTable.GetString156();
            this.tileViewColumn1.FieldName = StringTable.GetString156();
            this.tileViewColumn1.Name = StringTable.GetString151();
            this.tileViewColumn1.Visible = true;
            this.tileViewColumn1.VisibleIndex = 0;
            // 
            // tileViewColumn2
            // 
            this.tileViewColumn2.Caption = StringTable.GetString954();
            this.tileViewColumn2.FieldName = StringTable.GetString954();
            this.tileViewColumn2.Name = StringTable.GetString231();
            this.tileViewColumn2.Visible = true;
            this.tileViewColumn2.VisibleIndex = 1;
            // 
            // tileViewColumn3
            // 
            this.tileViewColumn3.Caption = StringTable.GetString956();
            this.tileViewColumn3.Name = StringTable.GetString233();
            this.tileViewColumn3.Visible = true;
            this.tileViewColumn3.VisibleIndex = 2;
            // 
            // tileViewColumn4
            // 
            this.tileViewColumn4.Caption = StringTable.GetString958();
            this.tileViewColumn4.FieldName = StringTable.GetString958();
            this.tileViewColumn4.Name = StringTable.GetString232();
            this.tileViewColumn4.Visible = true;
            this.tileViewColumn4.VisibleIndex = 3;
            // 
            // tileViewColumn7
            // 
            this.tileViewColumn7.Caption = StringTable.GetString950();
            this.tileViewColumn7.FieldName = StringTable.GetString950();
            this.tileViewColumn7.Name = StringTable.GetString235();
            this.tileViewColumn7.Visible = true;
            this.tileViewColumn7.VisibleIndex = 6;
            // 
            // tileViewColumn5
            // 
            this.tileViewColumn5.Caption = StringTable.GetString951();
            this.tileViewColumn5.FieldName = StringTable.GetString951();
            this.tileViewColumn5.Name = StringTable.GetString234();
            this.tileViewColumn5.Visible = true;
            this.tileViewColumn5.VisibleIndex = 4;
            // 
            // tileViewColumn6
            // 
            this.tileViewColumn6.Caption = StringTable.GetString952();
            this.tileViewColumn6.FieldName = StringTable.GetString952();
            this.tileViewColumn6.Name = StringTable.GetString238();
            this.tileViewColumn6.Visible = true;
            this.tileViewColumn6.VisibleIndex = 5;
            // 
            // tileViewCompact
            // 
            this.tileViewCompact.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
              this.pictureCompactColumn,
              this.fullnameCompactColumn});
            this.tileViewCompact.GridControl = this.gridControlPupils;
            this.tileViewCompact.Name = StringTable.GetString992();
            this.tileViewCompact.OptionsBehavior.AllowSmoothScrolling = true;
            this.tileViewCompact.OptionsTiles.AllowPressAnimation = false;
            this.tileViewCompact.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Item;
            this.tileViewCompact.OptionsTiles.IndentBetweenGroups = 52;
            this.tileViewCompact.OptionsTiles.IndentBetweenItems = 1;
            this.tileViewCompact.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tileViewCompact.OptionsTiles.ItemSize = new System.Drawing.Size(120, 30);
            this.tileViewCompact.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewCompact.OptionsTiles.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tileViewCompact.OptionsTiles.RowCount = 0;
            this.tileViewCompact.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.Touch;
            tableColumnDefinition1.Length.Value = 31D;
            tableColumnDefinition2.Length.Value = 89D;
            this.tileViewCompact.TileColumns.Add(tableColumnDefinition1);
            this.tileViewCompact.TileColumns.Add(tableColumnDefinition2);
            this.tileViewCompact.TileRows.Add(tableRowDefinition1);
            tileViewItemElement1.Column = this.pictureCompactColumn;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = StringTable.GetString990();
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Column = this.fullnameCompactColumn;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.Text = StringTable.GetString991();
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileViewCompact.TileTemplate.Add(tileViewItemElement1);
            this.tileViewCompact.TileTemplate.Add(tileViewItemElement2);
            this.tileViewCompact.ItemClick +=
              (f, g) => { this.OnSelectPupilItemClick(f, g); };
            // 
            // gridControlPupils
            // 
            this.gridControlPupils.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPupils.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlPupils.Location = new System.Drawing.Point(0, 0);
            this.gridControlPupils.MainView = this.tileViewPhoto;
            this.gridControlPupils.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlPupils.Name = "gridControlPupils";
            this.gridControlPupils.Size = new System.Drawing.Size(138, 662);
            this.gridControlPupils.TabIndex = 10;
            this.gridControlPupils.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewPhoto,
            this.tileViewPupils,
            this.gridView,
            this.tileViewCompact});
            // 
            // tileViewPhoto
            // 
            this.tileViewPhoto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.fullnamePhotoColumn,
            this.picturePhotoColumn,
            this.tileViewPhotoColumnSelected});
            this.tileViewPhoto.ColumnSet.CheckedColumn = this.tileViewPhotoColumnSelected;
            this.tileViewPhoto.GridControl = this.gridControlPupils;
            this.tileViewPhoto.Name = StringTable.GetString995();
            this.tileViewPhoto.OptionsBehavior.AllowSmoothScrolling = true;
            this.tileViewPhoto.OptionsTiles.AllowPressAnimation = false;
            this.tileViewPhoto.OptionsTiles.ColumnCount = 1;
            this.tileViewPhoto.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Item;
            this.tileViewPhoto.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tileViewPhoto.OptionsTiles.ItemSize = new System.Drawing.Size(100, 100);
            this.tileViewPhoto.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewPhoto.OptionsTiles.RowCount = 0;
            this.tileViewPhoto.TileColumns.Add(tableColumnDefinition3);
            tableRowDefinition2.Length.Value = 89D;
            tableRowDefinition3.Length.Value = 15D;
            this.tileViewPhoto.TileRows.Add(tableRowDefinition2);
            this.tileViewPhoto.TileRows.Add(tableRowDefinition3);
            tileViewItemElement3.Column = this.picturePhotoColumn;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.Text = StringTable.GetString996();
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.Column = this.fullnamePhotoColumn;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 1;
            tileViewItemElement4.Text = StringTable.GetString998();
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileViewPhoto.TileTemplate.Add(tileViewItemElement3);
            this.tileViewPhoto.TileTemplate.Add(tileViewItemElement4);
            this.tileViewPhoto.ItemClick +=
              (f, g) => { this.OnSelectPupilItemClick(f, g); };
            this.tileViewPhotoColumnSelected.Caption = StringTable.GetString237();
            this.tileViewPhotoColumnSelected.Name = "tileViewPhotoColumnSelected";
            this.tileViewPhotoColumnSelected.Visible = true;
            this.tileViewPhotoColumnSelected.VisibleIndex = 2;
            // 
            // tileViewPupils
            // 
            this.tileViewPupils.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
            this.tileViewPupils.Appearance.ViewCaption.Options.UseForeColor = true;
            this.tileViewPupils.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.pictureColumn,
            this.FullnameColumn,
            this.BirthdayColumn,
            this.ReminderColumn,
            this.ColorColumn,
            this.tileViewColumnSelected});
            this.tileViewPupils.ColumnSet.CheckedColumn = this.tileViewColumnSelected;
            this.tileViewPupils.DetailHeight = 175;
            this.tileViewPupils.GridControl = this.gridControlPupils;
            this.tileViewPupils.Name = "tileViewPupils";
            this.tileViewPupils.OptionsBehavior.AllowSmoothScrolling = true;
            this.tileViewPupils.OptionsTiles.AllowItemHover = true;
            this.tileViewPupils.OptionsTiles.AllowPressAnimation = false;
            this.tileViewPupils.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Item;
            this.tileViewPupils.OptionsTiles.IndentBetweenItems = 7;
            this.tileViewPupils.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tileViewPupils.OptionsTiles.ItemSize = new System.Drawing.Size(248, 88);
            this.tileViewPupils.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewPupils.OptionsTiles.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.tileViewPupils.OptionsTiles.RowCount = 0;
            this.tileViewPupils.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.Touch;
            tableColumnDefinition4.Length.Value = 0D;
            tableColumnDefinition5.Length.Value = 83D;
            tableColumnDefinition6.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableColumnDefinition6.Length.Value = 151D;
            this.tileViewPupils.TileColumns.Add(tableColumnDefinition4);
            this.tileViewPupils.TileColumns.Add(tableColumnDefinition5);
            this.tileViewPupils.TileColumns.Add(tableColumnDefinition6);
            tableRowDefinition4.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
            tableRowDefinition4.Length.Value = 44D;
            tableRowDefinition5.Length.Value = 40D;
            this.tileViewPupils.TileRows.Add(tableRowDefinition4);
            this.tileViewPupils.TileRows.Add(tableRowDefinition5);
            tableSpan1.ColumnIndex = 1;
            tableSpan1.RowSpan = 2;
            this.tileViewPupils.TileSpans.Add(tableSpan1);
            tileViewItemElement5.Column = this.pictureColumn;
            tileViewItemElement5.ColumnIndex = 1;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.Text = StringTable.GetString999();
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.Appearance.Normal.FontSizeDelta = 4;
            tileViewItemElement6.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement6.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement6.Column = this.FullnameColumn;
            tileViewItemElement6.ColumnIndex = 2;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement6.Text = StringTable.GetString1000();
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileViewItemElement7.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Top;
            tileViewItemElement7.AnchorElementIndex = 4;
            tileViewItemElement7.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            tileViewItemElement7.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement7.Column = this.BirthdayColumn;
            tileViewItemElement7.ColumnIndex = 2;
            tileViewItemElement7.Text = StringTable.GetString989();
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement8.Appearance.Normal.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            tileViewItemElement8.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement8.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement8.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileViewItemElement8.Column = this.ReminderColumn;
            tileViewItemElement8.ColumnIndex = 2;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement8.RowIndex = 1;
            tileViewItemElement8.Text = StringTable.GetString1001();
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.Appearance.Normal.BorderColor = System.Drawing.Color.Black;
            tileViewItemElement9.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement9.Appearance.Normal.Options.UseBorderColor = true;
            tileViewItemElement9.Column = this.ColorColumn;
            tileViewItemElement9.ColumnIndex = 2;
            tileViewItemElement9.Height = 12;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement9.StretchVertical = true;
            tileViewItemElement9.Text = StringTable.GetString918();
            tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement9.TextVisible = false;
            tileViewItemElement9.Width = 12;
            this.tileViewPupils.TileTemplate.Add(tileViewItemElement5);
            this.tileViewPupils.TileTemplate.Add(tileViewItemElement6);
            this.tileViewPupils.TileTemplate.Add(tileViewItemElement7);
            this.tileViewPupils.TileTemplate.Add(tileViewItemElement8);
            this.tileViewPupils.TileTemplate.Add(tileViewItemElement9);
            this.tileViewPupils.ItemClick +=
              (f, g) => { this.OnSelectPupilItemClick(f, g); };

            this.tileViewColumnSelected.Caption = StringTable.GetString237();
            this.tileViewColumnSelected.FieldName = StringTable.GetString173();
            this.tileViewColumnSelected.Name = StringTable.CachedString532();
            this.tileViewColumnSelected.Visible = true;
            this.tileViewColumnSelected.VisibleIndex = 5;
            // 
            // gridView
            // 
            this.gridView.Appearance.GroupRow.FontSizeDelta = 3;
            this.gridView.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridView.Appearance.GroupRow.Options.UseFont = true;
            this.gridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
            this.gridView.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gridView.ColumnPanelRowHeight = 0;
            this.gridView.DetailHeight = 175;
            this.gridView.FixedLineWidth = 1;
            this.gridView.FooterPanelHeight = 0;
            this.gridView.GridControl = this.gridControlPupils;
            this.gridView.GroupFormat = StringTable.GetString278();
            this.gridView.GroupRowHeight = 0;
            this.gridView.LevelIndent = 0;
            this.gridView.Name = StringTable.CachedString544();
            this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsPrint.PrintPreview = true;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowPreview = true;
            this.gridView.PreviewFieldName = StringTable.GetString260();
            this.gridView.PreviewIndent = 60;
            this.gridView.RowHeight = 0;
            this.gridView.ViewCaptionHeight = 0;
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.Controller = this.barAndDockingController;
            this.ribbon.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.addNewClassBarButtonItem,
            this.widgetSeatingPlanVisibleBarCheckItem,
            this.widgetPupilListVisibleBarCheckItem,
            this.widgetLessonPlanVisibleBarCheckItem,
            this.widgetClassEntriesVisibleBarCheckItem,
            this.widgetRemindersVisibleBarCheckItem,
            this.widgetSeriesVisibleBarCheckItem,
            this.widgetChecklistsVisibleBarCheckItem,
            this.pupilSortOrderBarEditItem,
            this.barEditItemFontSize,
            this.sortPupilBarButtonItem,
            this.timerangefilterBarButtonItem,
            this.barButtonItem1,
            this.pupilGradesOverviewVisibleBarCheckItem,
            this.classListVisibleBarCheckItem,
            this.pupilViewCheckItem,
            this.skinBarSubItem1,
            this.skinDropDownButtonItem1,
            this.pupilEntryKindsBarButtonItem,
            this.schoolClassEntryKindsBarButtonItem,
            this.gradesCategoriesBarButtonItem,
            this.gradesSchemeBarButtonItem,
            this.notedKeyBarButtonItem,
            this.timePlansBarButtonItem,
            this.BarButtonItemNewClassentry,
            this.barButtonItemSelectedClass,
            this.barButtonItemClassAdd,
            this.barButtonItemClassEdit,
            this.barButtonItemClassDelete,
            this.BarButtonItemNewReminder,
            this.BarButtonItemNewChecklist,
            this.BarButtonItemNewSeries,
            this.BarButtonItemNewPupilentry,
            this.BarButtonItemNewPupilreminder,
            this.BarButtonItemNewMark,
            this.barButtonItemSelectedPupil,
            this.barButtonItemPupilAdd,
            this.barButtonItemPupilEdit,
            this.barButtonItemPupilDelete,
            this.barButtonItemRemovePupil,
            this.barButtonItemDeletePupil,
            this.barButtonItemPupilAddNew,
            this.barButtonItemPupilAddExisting,
            this.BarButtonNewClassReminder,
            this.barStaticItem1_ForSpacingOnly,
            this.barStaticItem2_ForSpacingOnly,
            this.barVersiontext,
            this.barButtonItemImport,
            this.BarButtonItemRandomPupil,
            this.barButtonItemPupilPictureImport,
            this.pupilnameTypeBarButtonItem,
            this.barButtonItemNamenlernen,
            this.barButtonItemPupilreport,
            this.barButtonItemSinglePupilReport});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(2);
            this.ribbon.MaxItemId = 94;
            this.ribbon.Name = StringTable.CachedString666();
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.schoolclassRibbonPage,
            this.pupilRibbonPage,
            this.configurationRibbonPage,
            this.viewRibbonPage});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoItemPupilSortOrderImageComboBox,
            this.repositoryItemZoomTrackBar1,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemCheckedComboBoxEdit2,
            this.repositoryItemPopupGalleryEdit1,
            this.repoItemPupilNameTypeImageComboBox});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1580, 154);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barAndDockingController
            // 
            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController.PropertiesDocking.ViewStyle = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            // 
            // addNewClassBarButtonItem
            // 
            this.addNewClassBarButtonItem.Caption = StringTable.CachedString432();
            this.addNewClassBarButtonItem.Id = 19;
            this.addNewClassBarButtonItem.ImageOptions.SvgImage = SvgImageResources.misc_add;
            this.addNewClassBarButtonItem.Name = "addNewClassBarButtonItem";
            this.addNewClassBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.addNewClassBarButtonItem.ItemClick +=
              (f, g) => { this.handleAddNewClassBarButtonItemClicked(f, g); };
            // 
            // widgetSeatingPlanVisibleBarCheckItem
            // 
            this.widgetSeatingPlanVisibleBarCheckItem.BindableChecked = true;
            this.widgetSeatingPlanVisibleBarCheckItem.Caption = StringTable.CachedString510();
            this.widgetSeatingPlanVisibleBarCheckItem.Checked = true;
            this.widgetSeatingPlanVisibleBarCheckItem.Id = 27;
            this.widgetSeatingPlanVisibleBarCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.widgetSeatingPlanVisibleBarCheckItem.ImageOptions.SvgImage = SvgImageResources.main_seatingplan;
            this.widgetSeatingPlanVisibleBarCheckItem.Name = "widgetSeatingPlanVisibleBarCheckItem";
            toolTipTitleItem1.Text = Strings.CheckItemViewSitorderDescription;
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.widgetSeatingPlanVisibleBarCheckItem.SuperTip = superToolTip1;
            this.widgetSeatingPlanVisibleBarCheckItem.CheckedChanged += this.widgetSeatingPlanVisibleBarCheckItem_CheckedChanged;
            // 
            // widgetPupilListVisibleBarCheckItem
            // 
            this.widgetPupilListVisibleBarCheckItem.BindableChecked = true;
            this.widgetPupilListVisibleBarCheckItem.Caption = Strings.CheckItemViewPupillistCaption;
            this.widgetPupilListVisibleBarCheckItem.Checked = true;
            this.widgetPupilListVisibleBarCheckItem.Id = 28;
            this.widgetPupilListVisibleBarCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.widgetPupilListVisibleBarCheckItem.ImageOptions.SvgImage = SvgImageResources.main_pupillist;
            this.widgetPupilListVisibleBarCheckItem.Name = "widgetPupilListVisibleBarCheckItem";
            toolTipTitleItem2.Text = Strings.CheckItemViewPupillistDescription;
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.widgetPupilListVisibleBarCheckItem.SuperTip = superToolTip2;
            this.widgetPupilListVisibleBarCheckItem.CheckedChanged += this.widgetPupilListVisibleBarCheckItem_CheckedChanged;
            // 
            // widgetLessonPlanVisibleBarCheckItem
            // 
            this.widgetLessonPlanVisibleBarCheckItem.BindableChecked = true;
            this.widgetLessonPlanVisibleBarCheckItem.Caption = Strings.CheckItemViewSchedulerCaption;
            this.widgetLessonPlanVisibleBarCheckItem.Checked = true;
            this.widgetLessonPlanVisibleBarCheckItem.Id = 29;
            this.widgetLessonPlanVisibleBarCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.widgetLessonPlanVisibleBarCheckItem.ImageOptions.SvgImage = SvgImageResources.main_schedule;
            this.widgetLessonPlanVisibleBarCheckItem.Name = "widgetLessonPlanVisibleBarCheckItem";
            toolTipTitleItem3.Text = Strings.CheckItemViewSchedulerDescription;
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.widgetLessonPlanVisibleBarCheckItem.SuperTip = superToolTip3;
            this.widgetLessonPlanVisibleBarCheckItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.widgetLessonPlanVisibleBarCheckItem.CheckedChanged += this.widgetLessonPlanVisibleBarCheckItem_CheckedChanged;
            // 
            // widgetClassEntriesVisibleBarCheckItem
            // 
            this.widgetClassEntriesVisibleBarCheckItem.BindableChecked = true;
            this.widgetClassEntriesVisibleBarCheckItem.Caption = Strings.ClassentryCaption;
            this.widgetClassEntriesVisibleBarCheckItem.Checked = true;
            this.widgetClassEntriesVisibleBarCheckItem.Id = 31;
            this.widgetClassEntriesVisibleBarCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.widgetClassEntriesVisibleBarCheckItem.ImageOptions.SvgImage = SvgImageResources.main_classentry;
            this.widgetClassEntriesVisibleBarCheckItem.Name = "widgetClassEntriesVisibleBarCheckItem";
            toolTipTitleItem4.Text = Strings.CheckItemViewClassentryDescription;
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.widgetClassEntriesVisibleBarCheckItem.SuperTip = superToolTip4;
            this.widgetClassEntriesVisibleBarCheckItem.CheckedChanged += this.widgetClassEntriesVisibleBarCheckItem_CheckedChanged;
            // 
            // widgetRemindersVisibleBarCheckItem
            // 
            this.widgetRemindersVisibleBarCheckItem.BindableChecked = true;
            this.widgetRemindersVisibleBarCheckItem.Caption = StringTable.GetString342();
            this.widgetRemindersVisibleBarCheckItem.Checked = true;
            this.widgetRemindersVisibleBarCheckItem.Id = 32;
            this.widgetRemindersVisibleBarCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.widgetRemindersVisibleBarCheckItem.ImageOptions.SvgImage = SvgImageResources.main_reminder;
            this.widgetRemindersVisibleBarCheckItem.Name = "widgetRemindersVisibleBarCheckItem";
            toolTipTitleItem5.Text = Strings.ReminderFunctionDescription;
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.widgetRemindersVisibleBarCheckItem.SuperTip = superToolTip5;
            this.widgetRemindersVisibleBarCheckItem.CheckedChanged += this.widgetRemindersVisibleBarCheckItem_CheckedChanged;
            // 
            // widgetSeriesVisibleBarCheckItem
            // 
            this.widgetSeriesVisibleBarCheckItem.BindableChecked = true;
            this.widgetSeriesVisibleBarCheckItem.Caption = Strings.SeriesBarCaption;
            this.widgetSeriesVisibleBarCheckItem.Checked = true;
            this.widgetSeriesVisibleBarCheckItem.Id = 33;
            this.widgetSeriesVisibleBarCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.widgetSeriesVisibleBarCheckItem.ImageOptions.SvgImage = SvgImageResources.main_series;
            this.widgetSeriesVisibleBarCheckItem.Name = "widgetSeriesVisibleBarCheckItem";
            toolTipTitleItem6.Text = Strings.SeriesBarDescription;
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.widgetSeriesVisibleBarCheckItem.SuperTip = superToolTip6;
            this.widgetSeriesVisibleBarCheckItem.CheckedChanged += this.widgetSeriesVisibleBarCheckItem_CheckedChanged;
            // 
            // widgetChecklistsVisibleBarCheckItem
            // 
            this.widgetChecklistsVisibleBarCheckItem.BindableChecked = true;
            this.widgetChecklistsVisibleBarCheckItem.Caption = StringTable.GetString346();
            this.widgetChecklistsVisibleBarCheckItem.Checked = true;
            this.widgetChecklistsVisibleBarCheckItem.Id = 34;
            this.widgetChecklistsVisibleBarCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.widgetChecklistsVisibleBarCheckItem.ImageOptions.SvgImage = SvgImageResources.main_checklist;
            this.widgetChecklistsVisibleBarCheckItem.Name = "widgetChecklistsVisibleBarCheckItem";
            toolTipTitleItem7.Text = Strings.ChecklistsBarDescription;
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.widgetChecklistsVisibleBarCheckItem.SuperTip = superToolTip7;
            this.widgetChecklistsVisibleBarCheckItem.CheckedChanged += this.widgetChecklistsVisibleBarCheckItem_CheckedChanged;
            // 
            // pupilSortOrderBarEditItem
            // 
            this.pupilSortOrderBarEditItem.Description = Strings.PupilSortByText;
            this.pupilSortOrderBarEditItem.Edit = this.repoItemPupilSortOrderImageComboBox;
            this.pupilSortOrderBarEditItem.EditWidth = 150;
            this.pupilSortOrderBarEditItem.Id = 35;
            this.pupilSortOrderBarEditItem.ImageOptions.SvgImage = SvgImageResources.misc_sort;
            this.pupilSortOrderBarEditItem.Name = "pupilSortOrderBarEditItem";
            this.pupilSortOrderBarEditItem.EditValueChanged += this.handlePupilSortOrderEditItemEditValueChanged;
            // 
            // repoItemPupilSortOrderImageComboBox
            // 
            this.repoItemPupilSortOrderImageComboBox.AutoHeight = false;
            this.repoItemPupilSortOrderImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repoItemPupilSortOrderImageComboBox.Name = "repoItemPupilSortOrderImageComboBox";
            // 
            // barEditItemFontSize
            // 
            this.barEditItemFontSize.Caption = Strings.FontSize;
            this.barEditItemFontSize.Edit = this.repositoryItemZoomTrackBar1;
            this.barEditItemFontSize.Id = 36;
            this.barEditItemFontSize.Name = "barEditItemFontSize";
            this.barEditItemFontSize.EditValueChanged += this.barEditItemFontSize_EditValueChanged;
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.LargeChange = 1;
            this.repositoryItemZoomTrackBar1.Maximum = 20;
            this.repositoryItemZoomTrackBar1.Minimum = 8;
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            // 
            // sortPupilBarButtonItem
            // 
            this.sortPupilBarButtonItem.ActAsDropDown = true;
            this.sortPupilBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.sortPupilBarButtonItem.Caption = Strings.PupilSorting;
            this.sortPupilBarButtonItem.Description = Strings.PupilSortByText;
            this.sortPupilBarButtonItem.DropDownControl = this.pupilSortPopupMenu;
            this.sortPupilBarButtonItem.Id = 37;
            this.sortPupilBarButtonItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.sortPupilBarButtonItem.ImageOptions.SvgImage = SvgImageResources.misc_sort;
            this.sortPupilBarButtonItem.ItemAppearance.Hovered.FontSizeDelta = 2;
            this.sortPupilBarButtonItem.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sortPupilBarButtonItem.ItemAppearance.Hovered.Options.UseFont = true;
            this.sortPupilBarButtonItem.ItemAppearance.Normal.FontSizeDelta = 2;
            this.sortPupilBarButtonItem.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sortPupilBarButtonItem.ItemAppearance.Normal.Options.UseFont = true;
            this.sortPupilBarButtonItem.ItemAppearance.Pressed.FontSizeDelta = 2;
            this.sortPupilBarButtonItem.ItemAppearance.Pressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.sortPupilBarButtonItem.ItemAppearance.Pressed.Options.UseFont = true;
            this.sortPupilBarButtonItem.Name = "sortPupilBarButtonItem";
            // 
            // pupilSortPopupMenu
            // 
            this.pupilSortPopupMenu.Name = "pupilSortPopupMenu";
            this.pupilSortPopupMenu.Ribbon = this.ribbon;
            // 
            // timerangefilterBarButtonItem
            // 
            this.timerangefilterBarButtonItem.ActAsDropDown = true;
            this.timerangefilterBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.timerangefilterBarButtonItem.Caption = Strings.TimeRange;
            this.timerangefilterBarButtonItem.DropDownControl = this.filtertimerangePopupMenu;
            this.timerangefilterBarButtonItem.Id = 38;
            this.timerangefilterBarButtonItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.timerangefilterBarButtonItem.ImageOptions.SvgImage = SvgImageResources.misc_filter_timerange;
            this.timerangefilterBarButtonItem.Name = "timerangefilterBarButtonItem";
            // 
            // filtertimerangePopupMenu
            // 
            this.filtertimerangePopupMenu.Name = "filtertimerangePopupMenu";
            this.filtertimerangePopupMenu.Ribbon = this.ribbon;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = StringTable.GetString847();
            this.barButtonItem1.Id = 39;
            this.barButtonItem1.ImageOptions.SvgImage = SvgImageResources.misc_edit;
            this.barButtonItem1.Name = StringTable.CachedString445();
            this.barButtonItem1.ItemClick +=
              (f, g) => { this.handleEditClassBarButtonItemClicked(f, g); };
            // 
            // pupilGradesOverviewVisibleBarCheckItem
            // 
            this.pupilGradesOverviewVisibleBarCheckItem.BindableChecked = true;
            this.pupilGradesOverviewVisibleBarCheckItem.Caption = Strings.CheckBoxViewGradesOverviewCaption;
            this.pupilGradesOverviewVisibleBarCheckItem.Checked = true;
            this.pupilGradesOverviewVisibleBarCheckItem.Id = 40;
            this.pupilGradesOverviewVisibleBarCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.pupilGradesOverviewVisibleBarCheckItem.ImageOptions.SvgImage = SvgImageResources.main_classview;
            this.pupilGradesOverviewVisibleBarCheckItem.Name = "pupilGradesOverviewVisibleBarCheckItem";
            toolTipTitleItem8.Text = Strings.CheckBoxViewGradesOverviewDescription;
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.pupilGradesOverviewVisibleBarCheckItem.SuperTip = superToolTip8;
            this.pupilGradesOverviewVisibleBarCheckItem.CheckedChanged += this.pupilGradesOverviewVisibleBarCheckItem_CheckedChanged;
            // 
            // classListVisibleBarCheckItem
            // 
            this.classListVisibleBarCheckItem.BindableChecked = true;
            this.classListVisibleBarCheckItem.Caption = Strings.CheckBoxViewClasslistCaption;
            this.classListVisibleBarCheckItem.Checked = true;
            this.classListVisibleBarCheckItem.Id = 41;
            this.classListVisibleBarCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.classListVisibleBarCheckItem.ImageOptions.SvgImage = SvgImageResources.main_classdata;
            this.classListVisibleBarCheckItem.Name = "classListVisibleBarCheckItem";
            toolTipTitleItem9.Text = Strings.CheckBoxViewSchoolClassInfoDescription;
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.classListVisibleBarCheckItem.SuperTip = superToolTip9;
            this.classListVisibleBarCheckItem.CheckedChanged += this.classListVisibleBarCheckItem_CheckedChanged;
            // 
            // pupilViewCheckItem
            // 
            this.pupilViewCheckItem.BindableChecked = true;
            this.pupilViewCheckItem.Caption = Strings.CheckBoxViewPupilEntryCaption;
            this.pupilViewCheckItem.Checked = true;
            this.pupilViewCheckItem.Id = 43;
            this.pupilViewCheckItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.pupilViewCheckItem.ImageOptions.SvgImage = SvgImageResources.main_pupilentry;
            this.pupilViewCheckItem.Name = "pupilViewCheckItem";
            toolTipTitleItem10.Text = Strings.CheckBoxViewPupilEntryDescription;
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.pupilViewCheckItem.SuperTip = superToolTip10;
            this.pupilViewCheckItem.CheckedChanged += this.pupilViewCheckItem_CheckedChanged;
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.AllowSerializeChildren = DevExpress.Utils.DefaultBoolean.False;
            this.skinBarSubItem1.Caption = Strings.SkinBarSubItem1Caption;
            this.skinBarSubItem1.Id = 45;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 46;
            this.skinDropDownButtonItem1.Name = StringTable.GetString757();
            // 
            // pupilEntryKindsBarButtonItem
            // 
            this.pupilEntryKindsBarButtonItem.Caption = Strings.ConfigureOnetimePupilentries;
            this.pupilEntryKindsBarButtonItem.Id = 48;
            this.pupilEntryKindsBarButtonItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.pupilEntryKindsBarButtonItem.ImageOptions.SvgImage = SvgImageResources.main_pupilentry;
            this.pupilEntryKindsBarButtonItem.Name = "pupilEntryKindsBarButtonItem";
            toolTipTitleItem11.Text = Strings.ConfigureOnetimePupilentriesDescription;
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.pupilEntryKindsBarButtonItem.SuperTip = superToolTip11;
            this.pupilEntryKindsBarButtonItem.ItemClick +=
              (f, g) => { this.pupilEntryKindsBarButtonItem_ItemClick(f, g); };
            // 
            // schoolClassEntryKindsBarButtonItem
            // 
            this.schoolClassEntryKindsBarButtonItem.Caption = Strings.ConfigureMultiplePupilentriesCaption;
            this.schoolClassEntryKindsBarButtonItem.Id = 49;
            this.schoolClassEntryKindsBarButtonItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.schoolClassEntryKindsBarButtonItem.ImageOptions.SvgImage = SvgImageResources.main_classentry;
            this.schoolClassEntryKindsBarButtonItem.Name = "schoolClassEntryKindsBarButtonItem";
            toolTipTitleItem12.Text = Strings.ConfigureMultiplePupilentriesDescription;
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.schoolClassEntryKindsBarButtonItem.SuperTip = superToolTip12;
            this.schoolClassEntryKindsBarButtonItem.ItemClick +=
              (f, g) => { this.schoolClassEntryKindsBarButtonItem_ItemClick(f, g); };
            // 
            // gradesCategoriesBarButtonItem
            // 
            this.gradesCategoriesBarButtonItem.Caption = Strings.PupilGradesCategoryCaption;
            this.gradesCategoriesBarButtonItem.Id = 50;
            this.gradesCategoriesBarButtonItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.gradesCategoriesBarButtonItem.ImageOptions.SvgImage = SvgImageResources.main_classview;
            this.gradesCategoriesBarButtonItem.Name = "gradesCategoriesBarButtonItem";
            toolTipTitleItem13.Text = Strings.PupilGradesCategoryDescription;
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.gradesCategoriesBarButtonItem.SuperTip = superToolTip13;
            this.gradesCategoriesBarButtonItem.ItemClick +=
              (f, g) => { this.gradesCategoriesBarButtonItem_ItemClick(f, g); };
            // 
            // gradesSchemeBarButtonItem
            // 
            this.gradesSchemeBarButtonItem.Caption = Strings.GradesSchemaCaption;
            this.gradesSchemeBarButtonItem.Id = 51;
            this.gradesSchemeBarButtonItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.gradesSchemeBarButtonItem.ImageOptions.SvgImage = SvgImageResources.main_gradebook;
            this.gradesSchemeBarButtonItem.Name = "gradesSchemeBarButtonItem";
            toolTipTitleItem14.Text = Strings.GradesSchemaDescription;
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.gradesSchemeBarButtonItem.SuperTip = superToolTip14;
            this.gradesSchemeBarButtonItem.ItemClick +=
              (f, g) => { this.markSchemasBarButtonItem_ItemClick(f, g); };
            // 
            // notedKeyBarButtonItem
            // 
            this.notedKeyBarButtonItem.Caption = Strings.NoteKeyCaption;
            this.notedKeyBarButtonItem.Id = 52;
            this.notedKeyBarButtonItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.notedKeyBarButtonItem.ImageOptions.SvgImage = SvgImageResources.main_gradebook2;
            this.notedKeyBarButtonItem.Name = "notedKeyBarButtonItem";
            toolTipTitleItem15.Text = Strings.NoteKeyDescription;
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.notedKeyBarButtonItem.SuperTip = superToolTip15;
            this.notedKeyBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // timePlansBarButtonItem
            // 
            this.timePlansBarButtonItem.Caption = Strings.ConfigureTimetable;
            this.timePlansBarButtonItem.Id = 53;
            this.timePlansBarButtonItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.timePlansBarButtonItem.ImageOptions.SvgImage = SvgImageResources.misc_filter_timerange;
            this.timePlansBarButtonItem.Name = "timePlansBarButtonItem";
            toolTipTitleItem16.Text = Strings.ConfigureTimetableDescription;
            superToolTip16.Items.Add(toolTipTitleItem16);
            this.timePlansBarButtonItem.SuperTip = superToolTip16;
            this.timePlansBarButtonItem.ItemClick +=
              (f, g) => { this.timePlansBarButtonItem_ItemClick(f, g); };
            // 
            // BarButtonItemNewClassentry
            // 
            this.BarButtonItemNewClassentry.Caption = Strings.SchoolclassentryCaption;
            this.BarButtonItemNewClassentry.Id = 54;
            this.BarButtonItemNewClassentry.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BarButtonItemNewClassentry.ImageOptions.SvgImage = SvgImageResources.main_classentry;
            this.BarButtonItemNewClassentry.Name = "BarButtonItemNewClassentry";
            this.BarButtonItemNewClassentry.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem17.Text = Strings.SchoolclassentryDescription;
            superToolTip17.Items.Add(toolTipTitleItem17);
            this.BarButtonItemNewClassentry.SuperTip = superToolTip17;
            this.BarButtonItemNewClassentry.ItemClick +=
              (f, g) => { this.newClassentryBarButtonItem_ItemClick(f, g); };
            // 
            // barButtonItemSelectedClass
            // 
            this.barButtonItemSelectedClass.ActAsDropDown = true;
            this.barButtonItemSelectedClass.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemSelectedClass.DropDownControl = this.popupClasses;
            this.barButtonItemSelectedClass.Id = 63;
            this.barButtonItemSelectedClass.LargeWidth = 130;
            this.barButtonItemSelectedClass.Name = "barButtonItemSelectedClass";
            this.barButtonItemSelectedClass.RememberLastCommand = true;
            this.barButtonItemSelectedClass.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem18.Text = Strings.SelectedSchoolclassDescription;
            superToolTip18.Items.Add(toolTipTitleItem18);
            this.barButtonItemSelectedClass.SuperTip = superToolTip18;
            // 
            // popupClasses
            // 
            this.popupClasses.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupClasses.Controls.Add(this.gridControlClasses);
            this.popupClasses.Location = new System.Drawing.Point(712, 136);
            this.popupClasses.Name = "popupClasses";
            this.popupClasses.Ribbon = this.ribbon;
            this.popupClasses.ShowCloseButton = true;
            this.popupClasses.Size = new System.Drawing.Size(179, 662);
            this.popupClasses.TabIndex = 2;
            this.popupClasses.Visible = false;
            this.popupClasses.Popup +=
              (f, g) => { this.handleClassGridPopup(f, g); };
            // 
            // gridControlClasses
            // 
            this.gridControlClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlClasses.Location = new System.Drawing.Point(0, 0);
            this.gridControlClasses.MainView = this.tileViewClasses;
            this.gridControlClasses.Name = "gridControlClasses";
            this.gridControlClasses.Size = new System.Drawing.Size(179, 662);
            this.gridControlClasses.TabIndex = 2;
            this.gridControlClasses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewClasses});
            // 
            // tileViewClasses
            // 
            this.tileViewClasses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tileViewColumn1,
            this.tileViewColumn2,
            this.tileViewColumn3,
            this.tileViewColumn4,
            this.tileViewColumn5,
            this.tileViewColumn6,
            this.tileViewColumn7});
            this.tileViewClasses.GridControl = this.gridControlClasses;
            this.tileViewClasses.Name = "tileViewClasses";
            this.tileViewClasses.OptionsTiles.AllowItemHover = true;
            this.tileViewClasses.OptionsTiles.ColumnCount = 1;
            this.tileViewClasses.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Item;
            this.tileViewClasses.OptionsTiles.IndentBetweenGroups = 53;
            this.tileViewClasses.OptionsTiles.IndentBetweenItems = 5;
            this.tileViewClasses.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tileViewClasses.OptionsTiles.ItemSize = new System.Drawing.Size(120, 70);
            this.tileViewClasses.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewClasses.OptionsTiles.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tileViewClasses.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.Touch;
            this.tileViewClasses.OptionsTiles.ShowGroupText = false;
            this.tileViewClasses.TileColumns.Add(tableColumnDefinition7);
            this.tileViewClasses.TileColumns.Add(tableColumnDefinition8);
            this.tileViewClasses.TileColumns.Add(tableColumnDefinition9);
            this.tileViewClasses.TileColumns.Add(tableColumnDefinition10);
            tableRowDefinition6.Length.Value = 15D;
            tableRowDefinition7.Length.Value = 24D;
            tableRowDefinition8.Length.Value = 15D;
            this.tileViewClasses.TileRows.Add(tableRowDefinition6);
            this.tileViewClasses.TileRows.Add(tableRowDefinition7);
            this.tileViewClasses.TileRows.Add(tableRowDefinition8);
            tableSpan2.ColumnSpan = 4;
            tableSpan2.RowIndex = 2;
            tableSpan3.ColumnSpan = 4;
            tableSpan3.RowIndex = 1;
            tableSpan4.ColumnSpan = 4;
            this.tileViewClasses.TileSpans.Add(tableSpan2);
            this.tileViewClasses.TileSpans.Add(tableSpan3);
            this.tileViewClasses.TileSpans.Add(tableSpan4);
            tileViewItemElement10.Appearance.Normal.FontSizeDelta = 8;
            tileViewItemElement10.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement10.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement10.Column = this.tileViewColumn1;
            tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement10.RowIndex = 1;
            tileViewItemElement10.Text = StringTable.CachedString572();
            tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ZIndex = 2;
            tileViewItemElement11.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement11.Appearance.Normal.ForeColor = System.Drawing.Color.Gray;
            tileViewItemElement11.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement11.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement11.Column = this.tileViewColumn2;
            tileViewItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement11.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement11.RowIndex = 2;
            tileViewItemElement11.Text = StringTable.GetString955();
            tileViewItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement11.ZIndex = 2;
            tileViewItemElement12.Column = this.tileViewColumn3;
            tileViewItemElement12.ColumnIndex = 3;
            tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement12.StretchVertical = true;
            tileViewItemElement12.Text = StringTable.GetString957();
            tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement12.TextVisible = false;
            tileViewItemElement12.Width = 12;
            tileViewItemElement12.ZIndex = 2;
            tileViewItemElement13.Appearance.Normal.BackColor = System.Drawing.Color.SteelBlue;
            tileViewItemElement13.Appearance.Normal.BorderColor = System.Drawing.Color.Transparent;
            tileViewItemElement13.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement13.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement13.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement13.Appearance.Normal.Options.UseBorderColor = true;
            tileViewItemElement13.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement13.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement13.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement13.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement13.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement13.Column = this.tileViewColumn4;
            tileViewItemElement13.Height = 15;
            tileViewItemElement13.ImageVisible = false;
            tileViewItemElement13.Text = StringTable.GetString959();
            tileViewItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement13.Width = 25;
            tileViewItemElement13.ZIndex = 2;
            tileViewItemElement14.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
            tileViewItemElement14.AnchorElementIndex = 3;
            tileViewItemElement14.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            tileViewItemElement14.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement14.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement14.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement14.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement14.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement14.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement14.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement14.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement14.Column = this.tileViewColumn7;
            tileViewItemElement14.Height = 15;
            tileViewItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement14.Text = StringTable.GetString960();
            tileViewItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement14.Width = 25;
            tileViewItemElement14.ZIndex = 2;
            tileViewItemElement15.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
            tileViewItemElement15.AnchorElementIndex = 4;
            tileViewItemElement15.Appearance.Normal.BackColor = System.Drawing.Color.Yellow;
            tileViewItemElement15.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement15.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement15.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement15.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement15.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement15.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement15.Column = this.tileViewColumn5;
            tileViewItemElement15.Height = 15;
            tileViewItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement15.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement15.Text = StringTable.GetString961();
            tileViewItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement15.Width = 25;
            tileViewItemElement15.ZIndex = 2;
            tileViewItemElement16.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
            tileViewItemElement16.AnchorElementIndex = 5;
            tileViewItemElement16.Appearance.Normal.BackColor = System.Drawing.Color.SandyBrown;
            tileViewItemElement16.Appearance.Normal.FontSizeDelta = 1;
            tileViewItemElement16.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement16.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement16.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement16.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement16.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement16.Column = this.tileViewColumn6;
            tileViewItemElement16.Height = 15;
            tileViewItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement16.Text = StringTable.GetString962();
            tileViewItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement16.Width = 25;
            tileViewItemElement16.ZIndex = 3;
            tileViewItemElement17.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            tileViewItemElement17.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement17.Height = 21;
            tileViewItemElement17.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement17.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement17.Text = StringTable.GetString34();
            tileViewItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement17.ZIndex = 1;
            this.tileViewClasses.TileTemplate.Add(tileViewItemElement10);
            this.tileViewClasses.TileTemplate.Add(tileViewItemElement11);
            this.tileViewClasses.TileTemplate.Add(tileViewItemElement12);
            this.tileViewClasses.TileTemplate.Add(tileViewItemElement13);
            this.tileViewClasses.TileTemplate.Add(tileViewItemElement14);
            this.tileViewClasses.TileTemplate.Add(tileViewItemElement15);
            this.tileViewClasses.TileTemplate.Add(tileViewItemElement16);
            this.tileViewClasses.TileTemplate.Add(tileViewItemElement17);
            this.tileViewClasses.ItemClick +=
              (f, g) => { this.OnSelectClassItemClick(f, g); };
            this.tileViewClasses.ItemCustomize += 
              (f,g) => { tileViewClasses_ItemCustomize(f, g); };
            // 
            // barButtonItemClassAdd
            // 
            this.barButtonItemClassAdd.Id = 64;
            this.barButtonItemClassAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemClassAdd.ImageOptions.SvgImage = SvgImageResources.misc_add;
            this.barButtonItemClassAdd.Name = "barButtonItemClassAdd";
            this.barButtonItemClassAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem19.Text = StringTable.GetString963();
            superToolTip19.Items.Add(toolTipTitleItem19);
            this.barButtonItemClassAdd.SuperTip = superToolTip19;
            this.barButtonItemClassAdd.ItemClick +=
              (f, g) => { this.barButtonItemClassAdd_ItemClick(f, g); };
            // 
            // barButtonItemClassEdit
            // 
            this.barButtonItemClassEdit.Id = 65;
            this.barButtonItemClassEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemClassEdit.ImageOptions.SvgImage = SvgImageResources.misc_edit;
            this.barButtonItemClassEdit.Name = "barButtonItemClassEdit";
            this.barButtonItemClassEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem20.Text = Strings.EditSchoolclassName;
            superToolTip20.Items.Add(toolTipTitleItem20);
            this.barButtonItemClassEdit.SuperTip = superToolTip20;
            this.barButtonItemClassEdit.ItemClick +=
              (f, g) => { this.barButtonItemClassEdit_ItemClick(f, g); };
            // 
            // barButtonItemClassDelete
            // 
            this.barButtonItemClassDelete.Id = 66;
            this.barButtonItemClassDelete.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemClassDelete.ImageOptions.SvgImage = SvgImageResources.misc_delete;
            this.barButtonItemClassDelete.Name = "barButtonItemClassDelete";
            this.barButtonItemClassDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem21.Text = StringTable.GetString941();
            superToolTip21.Items.Add(toolTipTitleItem21);
            this.barButtonItemClassDelete.SuperTip = superToolTip21;
            this.barButtonItemClassDelete.ItemClick +=
              (f, g) => { this.barButtonItemClassDelete_ItemClick(f, g); };
            // 
            // BarButtonItemNewReminder
            // 
            this.BarButtonItemNewReminder.Caption = Strings.ReminderBarCaption;
            this.BarButtonItemNewReminder.Id = 67;
            this.BarButtonItemNewReminder.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BarButtonItemNewReminder.ImageOptions.SvgImage = SvgImageResources.main_reminder;
            this.BarButtonItemNewReminder.Name = "BarButtonItemNewReminder";
            this.BarButtonItemNewReminder.ItemClick +=
              (f, g) => { this.BarButtonItemNewReminder_ItemClick(f, g); };
            // 
            // BarButtonItemNewChecklist
            // 
            this.BarButtonItemNewChecklist.Caption = Strings.ChecklistsBarCaption;
            this.BarButtonItemNewChecklist.Hint = Strings.ChecklistsBarCaption;
            this.BarButtonItemNewChecklist.Id = 68;
            this.BarButtonItemNewChecklist.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BarButtonItemNewChecklist.ImageOptions.SvgImage = SvgImageResources.main_checklist;
            this.BarButtonItemNewChecklist.Name = "BarButtonItemNewChecklist";
            toolTipTitleItem22.Text = Strings.ChecklistsBarDescription;
            superToolTip22.Items.Add(toolTipTitleItem22);
            this.BarButtonItemNewChecklist.SuperTip = superToolTip22;
            this.BarButtonItemNewChecklist.ItemClick +=
              (f, g) => { this.BarButtonItemNewChecklist_ItemClick(f, g); };
            // 
            // BarButtonItemNewSeries
            // 
            this.BarButtonItemNewSeries.Caption = Strings.SeriesCaption;
            this.BarButtonItemNewSeries.Id = 69;
            this.BarButtonItemNewSeries.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BarButtonItemNewSeries.ImageOptions.SvgImage = SvgImageResources.main_series;
            this.BarButtonItemNewSeries.Name = "BarButtonItemNewSeries";
            toolTipTitleItem23.Text = Strings.SeriesBarDescription;
            superToolTip23.Items.Add(toolTipTitleItem23);
            this.BarButtonItemNewSeries.SuperTip = superToolTip23;
            this.BarButtonItemNewSeries.ItemClick +=
              (f, g) => { this.BarButtonItemNewSeries_ItemClick(f, g); };
            // 
            // BarButtonItemNewPupilentry
            // 
            this.BarButtonItemNewPupilentry.Caption = Strings.NewPupilentryCaption;
            this.BarButtonItemNewPupilentry.Hint = StringTable.GetString1008();
            this.BarButtonItemNewPupilentry.Id = 70;
            this.BarButtonItemNewPupilentry.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BarButtonItemNewPupilentry.ImageOptions.SvgImage = SvgImageResources.main_pupilentry;
            this.BarButtonItemNewPupilentry.Name = "BarButtonItemNewPupilentry";
            toolTipTitleItem24.Text = Strings.NewPupilentryDescription;
            superToolTip24.Items.Add(toolTipTitleItem24);
            this.BarButtonItemNewPupilentry.SuperTip = superToolTip24;
            this.BarButtonItemNewPupilentry.ItemClick +=
              (f, g) => { this.BarButtonItemNewPupilentry_ItemClick(f, g); };
            // 
            // BarButtonItemNewPupilreminder
            // 
            this.BarButtonItemNewPupilreminder.Caption = Strings.PupilReminder;
            this.BarButtonItemNewPupilreminder.Id = 71;
            this.BarButtonItemNewPupilreminder.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BarButtonItemNewPupilreminder.ImageOptions.SvgImage = SvgImageResources.main_reminder;
            this.BarButtonItemNewPupilreminder.Name = "BarButtonItemNewPupilreminder";
            toolTipTitleItem25.Text = Strings.NewPupilreminderDescription;
            superToolTip25.Items.Add(toolTipTitleItem25);
            this.BarButtonItemNewPupilreminder.SuperTip = superToolTip25;
            this.BarButtonItemNewPupilreminder.ItemClick +=
              (f, g) => { this.BarButtonItemNewPupilreminder_ItemClick(f, g); };
            // 
            // BarButtonItemNewMark
            // 
            this.BarButtonItemNewMark.Caption = Strings.NewMark;
            this.BarButtonItemNewMark.Id = 72;
            this.BarButtonItemNewMark.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BarButtonItemNewMark.ImageOptions.SvgImage = SvgImageResources.main_classview;
            this.BarButtonItemNewMark.Name = "BarButtonItemNewMark";
            toolTipTitleItem26.Text = Strings.NewMarkDescription;
            superToolTip26.Items.Add(toolTipTitleItem26);
            this.BarButtonItemNewMark.SuperTip = superToolTip26;
            this.BarButtonItemNewMark.ItemClick +=
              (f, g) => { this.BarButtonItemNewMark_ItemClick(f, g); };
            // 
            // barButtonItemSelectedPupil
            // 
            this.barButtonItemSelectedPupil.ActAsDropDown = true;
            this.barButtonItemSelectedPupil.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemSelectedPupil.DropDownControl = this.popupPupils;
            this.barButtonItemSelectedPupil.Id = 73;
            this.barButtonItemSelectedPupil.LargeWidth = 120;
            this.barButtonItemSelectedPupil.Name = "barButtonItemSelectedPupil";
            this.barButtonItemSelectedPupil.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            toolTipTitleItem27.Text = Strings.SelectedPupilDescription;
            superToolTip27.Items.Add(toolTipTitleItem27);
            this.barButtonItemSelectedPupil.SuperTip = superToolTip27;
            // 
            // popupPupils
            // 
            this.popupPupils.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupPupils.Controls.Add(this.gridControlPupils);
            this.popupPupils.Location = new System.Drawing.Point(896, 12);
            this.popupPupils.Name = "popupPupils";
            this.popupPupils.Ribbon = this.ribbon;
            this.popupPupils.ShowCloseButton = true;
            this.popupPupils.Size = new System.Drawing.Size(138, 662);
            this.popupPupils.TabIndex = 3;
            this.popupPupils.Visible = false;
            this.popupPupils.Popup +=
              (f, g) => { this.popupPupils_Popup(f, g); };
            // 
            // barButtonItemPupilAdd
            // 
            this.barButtonItemPupilAdd.ActAsDropDown = true;
            this.barButtonItemPupilAdd.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemPupilAdd.DropDownControl = this.popupMenuPupilAdd;
            this.barButtonItemPupilAdd.Id = 74;
            this.barButtonItemPupilAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemPupilAdd.ImageOptions.SvgImage = SvgImageResources.misc_add;
            this.barButtonItemPupilAdd.Name = "barButtonItemPupilAdd";
            this.barButtonItemPupilAdd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem28.Text = Strings.PupilAddAttributeCaption;
            superToolTip28.Items.Add(toolTipTitleItem28);
            this.barButtonItemPupilAdd.SuperTip = superToolTip28;
            // 
            // popupMenuPupilAdd
            // 
            this.popupMenuPupilAdd.ItemLinks.Add(this.barButtonItemPupilAddNew);
            this.popupMenuPupilAdd.ItemLinks.Add(this.barButtonItemPupilAddExisting);
            this.popupMenuPupilAdd.ItemLinks.Add(this.barButtonItemImport);
            this.popupMenuPupilAdd.Name = "popupMenuPupilAdd";
            this.popupMenuPupilAdd.Ribbon = this.ribbon;
            // 
            // barButtonItemPupilAddNew
            // 
            this.barButtonItemPupilAddNew.Caption = StringTable.GetString1010();
            this.barButtonItemPupilAddNew.Id = 79;
            this.barButtonItemPupilAddNew.Name = "barButtonItemPupilAddNew";
            this.barButtonItemPupilAddNew.ItemClick +=
              (f, g) => { this.barButtonItemPupilAddNew_ItemClick(f, g); };
            // 
            // barButtonItemPupilAddExisting
            // 
            this.barButtonItemPupilAddExisting.Caption = StringTable.GetString1012();
            this.barButtonItemPupilAddExisting.Id = 80;
            this.barButtonItemPupilAddExisting.Name = "barButtonItemPupilAddExisting";
            this.barButtonItemPupilAddExisting.ItemClick +=
              (f, g) => { this.barButtonItemPupilAddExisting_ItemClick(f, g); };
            // 
            // barButtonItemImport
            // 
            this.barButtonItemImport.Caption = StringTable.GetString1014();
            this.barButtonItemImport.Id = 85;
            this.barButtonItemImport.Name = StringTable.GetString1015();
            this.barButtonItemImport.ItemClick +=
              (f, g) => { this.barButtonItemImport_ItemClick(f, g); };
            // 
            // barButtonItemPupilEdit
            // 
            this.barButtonItemPupilEdit.Id = 75;
            this.barButtonItemPupilEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemPupilEdit.ImageOptions.SvgImage = SvgImageResources.misc_edit;
            this.barButtonItemPupilEdit.Name = "barButtonItemPupilEdit";
            this.barButtonItemPupilEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem29.Text = Strings.PupilData;
            superToolTip29.Items.Add(toolTipTitleItem29);
            this.barButtonItemPupilEdit.SuperTip = superToolTip29;
            this.barButtonItemPupilEdit.ItemClick +=
              (f, g) => { this.barButtonItemPupilEdit_ItemClick(f, g); };
            // 
            // barButtonItemPupilDelete
            // 
            this.barButtonItemPupilDelete.ActAsDropDown = true;
            this.barButtonItemPupilDelete.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItemPupilDelete.DropDownControl = this.popupMenuPupilDelete;
            this.barButtonItemPupilDelete.Hint = StringTable.GetString975();
            this.barButtonItemPupilDelete.Id = 76;
            this.barButtonItemPupilDelete.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemPupilDelete.ImageOptions.SvgImage = SvgImageResources.misc_delete;
            this.barButtonItemPupilDelete.Name = "barButtonItemPupilDelete";
            this.barButtonItemPupilDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            toolTipTitleItem30.Text = Strings.deletepupilcaption;
            superToolTip30.Items.Add(toolTipTitleItem30);
            this.barButtonItemPupilDelete.SuperTip = superToolTip30;
            // 
            // popupMenuPupilDelete
            // 
            this.popupMenuPupilDelete.ItemLinks.Add(this.barButtonItemRemovePupil);
            this.popupMenuPupilDelete.ItemLinks.Add(this.barButtonItemDeletePupil);
            this.popupMenuPupilDelete.Name = "popupMenuPupilDelete";
            this.popupMenuPupilDelete.Ribbon = this.ribbon;
            // 
            // barButtonItemRemovePupil
            // 
            this.barButtonItemRemovePupil.Caption = StringTable.GetString1017();
            this.barButtonItemRemovePupil.Id = 77;
            this.barButtonItemRemovePupil.Name = StringTable.GetString1018();
            this.barButtonItemRemovePupil.ItemClick +=
              (f, g) => { this.barButtonItemRemovePupil_ItemClick(f, g); };
            // 
            // barButtonItemDeletePupil
            // 
            this.barButtonItemDeletePupil.Caption = StringTable.GetString317();
            this.barButtonItemDeletePupil.Id = 78;
            this.barButtonItemDeletePupil.Name = StringTable.GetString1019();
            this.barButtonItemDeletePupil.ItemClick +=
              (f, g) => { this.barButtonItemDeletePupil_ItemClick(f, g); };
            // 
            // BarButtonNewClassReminder
            // 
            this.BarButtonNewClassReminder.Caption = Strings.NewReminder;
            this.BarButtonNewClassReminder.Id = 81;
            this.BarButtonNewClassReminder.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BarButtonNewClassReminder.ImageOptions.SvgImage = SvgImageResources.main_reminder;
            this.BarButtonNewClassReminder.Name = "BarButtonNewClassReminder";
            toolTipTitleItem31.Text = Strings.NewReminderDescription;
            superToolTip31.Items.Add(toolTipTitleItem31);
            this.BarButtonNewClassReminder.SuperTip = superToolTip31;
            this.BarButtonNewClassReminder.ItemClick +=
              (f, g) => { this.BarButtonNewClassReminder_ItemClick(f, g); };
            // 
            // barStaticItem1_ForSpacingOnly
            // 
            this.barStaticItem1_ForSpacingOnly.Id = 82;
            this.barStaticItem1_ForSpacingOnly.Name = "barStaticItem1_ForSpacingOnly";
            this.barStaticItem1_ForSpacingOnly.Width = 22;
            // 
            // barStaticItem2_ForSpacingOnly
            // 
            this.barStaticItem2_ForSpacingOnly.Id = 83;
            this.barStaticItem2_ForSpacingOnly.Name = "barStaticItem2_ForSpacingOnly";
            // 
            // barVersiontext
            // 
            this.barVersiontext.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barVersiontext.Caption = "Version";
            this.barVersiontext.Id = 84;
            this.barVersiontext.Name = "barVersiontext";
            // 
            // BarButtonItemRandomPupil
            // 
            this.BarButtonItemRandomPupil.Caption = Strings.PupilRandomCaption;
            this.BarButtonItemRandomPupil.Id = 86;
            this.BarButtonItemRandomPupil.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.BarButtonItemRandomPupil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BarButtonItemRandomPupil.ImageOptions.SvgImage")));
            this.BarButtonItemRandomPupil.Name = "BarButtonItemRandomPupil";
            this.BarButtonItemRandomPupil.ItemClick +=
              (f, g) => { this.BarButtonItemRandomPupil_ItemClick(f, g); };
            // 
            // barButtonItemPupilPictureImport
            // 
            this.barButtonItemPupilPictureImport.Caption = Strings.PupilPictureImport;
            this.barButtonItemPupilPictureImport.Id = 88;
            this.barButtonItemPupilPictureImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPupilPictureImport.ImageOptions.SvgImage")));
            this.barButtonItemPupilPictureImport.Name = "barButtonItemPupilPictureImport";
            this.barButtonItemPupilPictureImport.ItemClick +=
              (f, g) => { this.barButtonItemPictureImport_ItemClick(f, g); };
            // 
            // pupilnameTypeBarButtonItem
            // 
            this.pupilnameTypeBarButtonItem.ActAsDropDown = true;
            this.pupilnameTypeBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.pupilnameTypeBarButtonItem.Caption = Strings.PupilNameTypeSelection;
            this.pupilnameTypeBarButtonItem.DropDownControl = this.pupilNameTypeMenu;
            this.pupilnameTypeBarButtonItem.Id = 89;
            this.pupilnameTypeBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pupilnameTypeBarButtonItem.ImageOptions.SvgImage")));
            this.pupilnameTypeBarButtonItem.ItemAppearance.Hovered.FontSizeDelta = 2;
            this.pupilnameTypeBarButtonItem.ItemAppearance.Hovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.pupilnameTypeBarButtonItem.ItemAppearance.Hovered.Options.UseFont = true;
            this.pupilnameTypeBarButtonItem.ItemAppearance.Normal.FontSizeDelta = 2;
            this.pupilnameTypeBarButtonItem.ItemAppearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.pupilnameTypeBarButtonItem.ItemAppearance.Normal.Options.UseFont = true;
            this.pupilnameTypeBarButtonItem.ItemAppearance.Pressed.FontSizeDelta = 2;
            this.pupilnameTypeBarButtonItem.ItemAppearance.Pressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.pupilnameTypeBarButtonItem.ItemAppearance.Pressed.Options.UseFont = true;
            this.pupilnameTypeBarButtonItem.Name = "pupilnameTypeBarButtonItem";
            // 
            // pupilNameTypeMenu
            // 
            this.pupilNameTypeMenu.Name = "pupilNameTypeMenu";
            this.pupilNameTypeMenu.Ribbon = this.ribbon;
            // 
            // barButtonItemNamenlernen
            // 
            this.barButtonItemNamenlernen.Caption = Strings.NamenLernenName;
            this.barButtonItemNamenlernen.Id = 90;
            this.barButtonItemNamenlernen.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemNamenlernen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNamenlernen.ImageOptions.SvgImage")));
            this.barButtonItemNamenlernen.LargeWidth = 100;
            this.barButtonItemNamenlernen.Name = "barButtonItemNamenlernen";
            this.barButtonItemNamenlernen.ItemClick +=
              (f, g) => { this.barButtonItemNamenlernen_ItemClick(f, g); };
            // 
            // barButtonItemPupilreport
            // 
            this.barButtonItemPupilreport.Caption = Strings.Pupilreport;
            this.barButtonItemPupilreport.Hint = Strings.PupilreportDescription;
            this.barButtonItemPupilreport.Id = 92;
            this.barButtonItemPupilreport.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemPupilreport.ImageOptions.SvgImage = SvgImageResources.misc_printer;
            this.barButtonItemPupilreport.Name = "barButtonItemPupilreport";
            this.barButtonItemPupilreport.ItemClick +=
              (f, g) => { this.barButtonItemPupilreport_ItemClick(f, g); };
            // 
            // barButtonItemSinglePupilReport
            // 
            this.barButtonItemSinglePupilReport.Caption = Strings.Pupilreport;
            this.barButtonItemSinglePupilReport.Hint = Strings.PupilreportPupilDescription;
            this.barButtonItemSinglePupilReport.Id = 93;
            this.barButtonItemSinglePupilReport.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemSinglePupilReport.ImageOptions.SvgImage = SvgImageResources.misc_printer;
            this.barButtonItemSinglePupilReport.Name = "barButtonItemSinglePupilReport";
            this.barButtonItemSinglePupilReport.ItemClick +=
              (f, g) => { this.barButtonItemPupilreport_ItemClick(f, g); };
            // 
            // schoolclassRibbonPage
            // 
            this.schoolclassRibbonPage.Appearance.FontSizeDelta = 4;
            this.schoolclassRibbonPage.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.schoolclassRibbonPage.Appearance.Options.UseFont = true;
            this.schoolclassRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSelectedClass,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.schoolclassRibbonPage.ImageOptions.SvgImage = SvgImageResources.main_seatingplan;
            this.schoolclassRibbonPage.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.schoolclassRibbonPage.MergeOrder = 1;
            this.schoolclassRibbonPage.Name = "schoolclassRibbonPage";
            this.schoolclassRibbonPage.Text = Strings.SchoolclassRibbonPage;
            // 
            // ribbonPageGroupSelectedClass
            // 
            this.ribbonPageGroupSelectedClass.AllowTextClipping = false;
            this.ribbonPageGroupSelectedClass.ItemLinks.Add(this.barButtonItemSelectedClass);
            this.ribbonPageGroupSelectedClass.ItemLinks.Add(this.barButtonItemClassAdd);
            this.ribbonPageGroupSelectedClass.ItemLinks.Add(this.barButtonItemClassEdit);
            this.ribbonPageGroupSelectedClass.ItemLinks.Add(this.barButtonItemClassDelete);
            this.ribbonPageGroupSelectedClass.ItemLinks.Add(this.barStaticItem1_ForSpacingOnly);
            this.ribbonPageGroupSelectedClass.Name = "ribbonPageGroupSelectedClass";
            this.ribbonPageGroupSelectedClass.Text = Strings.SelectedSchoolclass;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.BarButtonItemNewClassentry);
            this.ribbonPageGroup2.ItemLinks.Add(this.BarButtonNewClassReminder);
            this.ribbonPageGroup2.ItemLinks.Add(this.BarButtonItemNewSeries);
            this.ribbonPageGroup2.ItemLinks.Add(this.BarButtonItemNewChecklist);
            this.ribbonPageGroup2.Name = StringTable.GetString785();
            this.ribbonPageGroup2.Text = StringTable.GetString785();
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItemPupilreport);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "ribbonPageGroup4";
            // 
            // pupilRibbonPage
            // 
            this.pupilRibbonPage.Appearance.FontSizeDelta = 4;
            this.pupilRibbonPage.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.pupilRibbonPage.Appearance.Options.UseFont = true;
            this.pupilRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup1,
            this.ribbonPageGroup5});
            this.pupilRibbonPage.ImageOptions.SvgImage = SvgImageResources.main_pupildata;
            this.pupilRibbonPage.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.pupilRibbonPage.MergeOrder = 2;
            this.pupilRibbonPage.Name = "pupilRibbonPage";
            this.pupilRibbonPage.Text = StringTable.CachedString441();
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemSelectedPupil);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemPupilAdd);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemPupilEdit);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItemPupilDelete);
            this.ribbonPageGroup3.ItemLinks.Add(this.barStaticItem2_ForSpacingOnly);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.BarButtonItemNewPupilentry);
            this.ribbonPageGroup1.ItemLinks.Add(this.BarButtonItemNewPupilreminder);
            this.ribbonPageGroup1.ItemLinks.Add(this.BarButtonItemNewMark);
            this.ribbonPageGroup1.ItemLinks.Add(this.BarButtonItemRandomPupil);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemPupilPictureImport, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemNamenlernen);
            this.ribbonPageGroup1.Name = StringTable.GetString786();
            this.ribbonPageGroup1.Text = StringTable.GetString786();
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItemSinglePupilReport);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            // 
            // configurationRibbonPage
            // 
            this.configurationRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.configurationRibbonPageGroup});
            this.configurationRibbonPage.MergeOrder = 3;
            this.configurationRibbonPage.Name = "configurationRibbonPage";
            this.configurationRibbonPage.Text = Strings.configurationRibbonPage;
            // 
            // configurationRibbonPageGroup
            // 
            this.configurationRibbonPageGroup.ItemLinks.Add(this.pupilEntryKindsBarButtonItem);
            this.configurationRibbonPageGroup.ItemLinks.Add(this.schoolClassEntryKindsBarButtonItem);
            this.configurationRibbonPageGroup.ItemLinks.Add(this.gradesCategoriesBarButtonItem);
            this.configurationRibbonPageGroup.ItemLinks.Add(this.gradesSchemeBarButtonItem);
            this.configurationRibbonPageGroup.ItemLinks.Add(this.notedKeyBarButtonItem);
            this.configurationRibbonPageGroup.ItemLinks.Add(this.timePlansBarButtonItem);
            this.configurationRibbonPageGroup.Name = "configurationRibbonPageGroup";
            this.configurationRibbonPageGroup.Text = StringTable.GetString786();
            // 
            // viewRibbonPage
            // 
            this.viewRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.widgetViewRibbonPageGroup});
            this.viewRibbonPage.MergeOrder = 4;
            this.viewRibbonPage.Name = StringTable.GetString784();
            this.viewRibbonPage.Text = StringTable.GetString889();
            // 
            // widgetViewRibbonPageGroup
            // 
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.widgetSeatingPlanVisibleBarCheckItem);
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.widgetPupilListVisibleBarCheckItem);
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.pupilViewCheckItem);
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.widgetLessonPlanVisibleBarCheckItem);
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.widgetClassEntriesVisibleBarCheckItem);
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.widgetRemindersVisibleBarCheckItem);
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.widgetSeriesVisibleBarCheckItem);
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.widgetChecklistsVisibleBarCheckItem);
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.pupilGradesOverviewVisibleBarCheckItem);
            this.widgetViewRibbonPageGroup.ItemLinks.Add(this.classListVisibleBarCheckItem);
            this.widgetViewRibbonPageGroup.MergeOrder = 0;
            this.widgetViewRibbonPageGroup.Name = "widgetViewRibbonPageGroup";
            this.widgetViewRibbonPageGroup.Text = Strings.WidgetViewRibbonPageGroupText;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // repositoryItemCheckedComboBoxEdit2
            // 
            this.repositoryItemCheckedComboBoxEdit2.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repositoryItemCheckedComboBoxEdit2.Name = "repositoryItemCheckedComboBoxEdit2";
            // 
            // repositoryItemPopupGalleryEdit1
            // 
            this.repositoryItemPopupGalleryEdit1.AutoHeight = false;
            this.repositoryItemPopupGalleryEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repositoryItemPopupGalleryEdit1.Name = "repositoryItemPopupGalleryEdit1";
            // 
            // repoItemPupilNameTypeImageComboBox
            // 
            this.repoItemPupilNameTypeImageComboBox.AutoHeight = false;
            this.repoItemPupilNameTypeImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.repoItemPupilNameTypeImageComboBox.Name = "repoItemPupilNameTypeImageComboBox";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.timerangefilterBarButtonItem);
            this.ribbonStatusBar.ItemLinks.Add(this.sortPupilBarButtonItem, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barVersiontext);
            this.ribbonStatusBar.ItemLinks.Add(this.pupilnameTypeBarButtonItem);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 901);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1580, 26);
            // 
            // classInfoGalleryDropDown
            // 
            this.classInfoGalleryDropDown.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.classInfoGalleryDropDown.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.classInfoGalleryDropDown.Gallery.ShowItemText = true;
            this.classInfoGalleryDropDown.ItemLinks.Add(this.addNewClassBarButtonItem);
            this.classInfoGalleryDropDown.ItemLinks.Add(this.barButtonItem1);
            this.classInfoGalleryDropDown.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.classInfoGalleryDropDown.Name = "classInfoGalleryDropDown";
            this.classInfoGalleryDropDown.OptionsMultiColumn.ShowItemText = DevExpress.Utils.DefaultBoolean.True;
            this.classInfoGalleryDropDown.Ribbon = this.ribbon;
            this.classInfoGalleryDropDown.GalleryItemClick +=
              (f, g) => { this.handleClassInfoGalleryDropDownGalleryItemClicked(f, g); };
            this.classInfoGalleryDropDown.GalleryCustomDrawItemImage +=
              (f, g) => { this.classInfoGalleryDrowDownCustomDrawItemImage(f, g); };
            this.classInfoGalleryDropDown.GalleryCustomDrawItemText +=
              (f, g) => { this.handleClassInfoGalleryDropDownCustomDrawItemText(f, g); };
            // 
            // popupMenuView
            // 
            this.popupMenuView.ItemLinks.Add(this.pupilGradesOverviewVisibleBarCheckItem);
            this.popupMenuView.ItemLinks.Add(this.widgetSeatingPlanVisibleBarCheckItem);
            this.popupMenuView.ItemLinks.Add(this.pupilViewCheckItem);
            this.popupMenuView.ItemLinks.Add(this.classListVisibleBarCheckItem, true);
            this.popupMenuView.ItemLinks.Add(this.widgetPupilListVisibleBarCheckItem);
            this.popupMenuView.ItemLinks.Add(this.widgetClassEntriesVisibleBarCheckItem);
            this.popupMenuView.ItemLinks.Add(this.widgetRemindersVisibleBarCheckItem);
            this.popupMenuView.ItemLinks.Add(this.widgetSeriesVisibleBarCheckItem);
            this.popupMenuView.ItemLinks.Add(this.widgetChecklistsVisibleBarCheckItem);
            this.popupMenuView.ItemLinks.Add(this.skinBarSubItem1, true);
            this.popupMenuView.ItemLinks.Add(this.skinDropDownButtonItem1);
            this.popupMenuView.Name = StringTable.GetString891();
            this.popupMenuView.Ribbon = this.ribbon;
            // 
            // filterSubjectPopupMenu
            // 
            this.filterSubjectPopupMenu.Name = "filterSubjectPopupMenu";
            this.filterSubjectPopupMenu.Ribbon = this.ribbon;
            // 
            // workspaceManager
            // 
            this.workspaceManager.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.workspaceManager.SaveTargetControlSettings = true;
            this.workspaceManager.TargetControl = this;
            this.workspaceManager.TransitionType = pushTransition;
            // 
            // dockManager
            // 
            this.dockManager.DockingOptions.CustomResizeZoneThickness = 10;
            this.dockManager.DockingOptions.FloatOnDblClick = false;
            this.dockManager.Form = this;
            this.dockManager.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.calenderDockPanel,
            this.classListDockPanel});
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.pupilListDockPanel,
            this.panelContainer3});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            StringTable.GetString789(),
            StringTable.GetString790(),
            StringTable.GetString791(),
            StringTable.GetString792(),
            StringTable.GetString793(),
            StringTable.GetString794(),
            StringTable.GetString795(),
            StringTable.GetString796(),
            StringTable.GetString797(),
            StringTable.GetString798()});
            this.dockManager.Load +=
              (f, g) => { this.dockManager_Load(f, g); };
            this.dockManager.Docking +=
              (f, g) => { this.dockManagerDocking(f, g); };
            // 
            // calenderDockPanel
            // 
            this.calenderDockPanel.Controls.Add(this.dockPanel2_Container);
            this.calenderDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.calenderDockPanel.ID = new System.Guid("676ec5cd-f2dc-471a-b226-71b332e38a89");
            this.calenderDockPanel.ImageOptions.AllowCustomHeaderButtonsGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.calenderDockPanel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.calenderDockPanel.ImageOptions.SvgImage = SvgImageResources.main_schedule;
            this.calenderDockPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.calenderDockPanel.Location = new System.Drawing.Point(0, 276);
            this.calenderDockPanel.Margin = new System.Windows.Forms.Padding(2);
            this.calenderDockPanel.Name = "calenderDockPanel";
            this.calenderDockPanel.OriginalSize = new System.Drawing.Size(345, 126);
            this.calenderDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.calenderDockPanel.SavedIndex = 2;
            this.calenderDockPanel.SavedParent = this.pupilListDockPanel;
            this.calenderDockPanel.SavedSizeFactor = 1.04457D;
            this.calenderDockPanel.Size = new System.Drawing.Size(345, 125);
            this.calenderDockPanel.Text = Strings.CheckItemViewSchedulerCaption;
            this.calenderDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.calenderDockPanel.ClosedPanel +=
              (f, g) => { this.calenderDockPanel_ClosedPanel(f, g); };
            this.calenderDockPanel.Click +=
              (f, g) => { this.dockPanelClicked(f, g); };
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.classScheduleWidgetControl);
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 32);
            this.dockPanel2_Container.Margin = new System.Windows.Forms.Padding(2);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(338, 90);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // classScheduleWidgetControl
            // 
            this.classScheduleWidgetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.classScheduleWidgetControl.Location = new System.Drawing.Point(0, 0);
            this.classScheduleWidgetControl.Margin = new System.Windows.Forms.Padding(2);
            this.classScheduleWidgetControl.Name = "classScheduleWidgetControl";
            this.classScheduleWidgetControl.Size = new System.Drawing.Size(338, 90);
            this.classScheduleWidgetControl.TabIndex = 8;
            // 
            // pupilListDockPanel
            // 
            this.pupilListDockPanel.Controls.Add(this.dockPanel3_Container);
            customHeaderButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions1.SvgImage")));
            customHeaderButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            customHeaderButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions2.SvgImage")));
            customHeaderButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.pupilListDockPanel.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("customize", false, customHeaderButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject1, null, -1),
            new DevExpress.XtraBars.Docking.CustomHeaderButton(Strings.PupillistClassentryButtonTooltip, false, customHeaderButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject2, null, -1)});
            this.pupilListDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.pupilListDockPanel.FloatSize = new System.Drawing.Size(400, 200);
            this.pupilListDockPanel.FloatVertical = true;
            this.pupilListDockPanel.ID = new System.Guid("78f10fac-83ef-42e3-816e-748eb73f8233");
            this.pupilListDockPanel.ImageOptions.AllowCustomHeaderButtonsGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.pupilListDockPanel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.pupilListDockPanel.ImageOptions.SvgImage = SvgImageResources.main_pupillist;
            this.pupilListDockPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.pupilListDockPanel.Location = new System.Drawing.Point(0, 154);
            this.pupilListDockPanel.Margin = new System.Windows.Forms.Padding(2);
            this.pupilListDockPanel.Name = "pupilListDockPanel";
            this.pupilListDockPanel.Options.ShowMaximizeButton = false;
            this.pupilListDockPanel.OriginalSize = new System.Drawing.Size(267, 200);
            this.pupilListDockPanel.Size = new System.Drawing.Size(267, 747);
            this.pupilListDockPanel.Text = Strings.CheckItemViewPupillistCaption;
            this.pupilListDockPanel.CustomButtonClick +=
              (f, g) => { this.pupilListDockPanel_CustomButtonClick(f, g); };
            this.pupilListDockPanel.ClosedPanel +=
              (f, g) => { this.pupilListDockPanel_ClosedPanel(f, g); };
            this.pupilListDockPanel.DoubleClick +=
              (f, g) => { this.dockPanelClicked(f, g); };
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.pupilWidgetControl);
            this.dockPanel3_Container.Location = new System.Drawing.Point(3, 36);
            this.dockPanel3_Container.Margin = new System.Windows.Forms.Padding(2);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(254, 708);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // pupilWidgetControl
            // 
            this.pupilWidgetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pupilWidgetControl.Location = new System.Drawing.Point(0, 0);
            this.pupilWidgetControl.Margin = new System.Windows.Forms.Padding(2);
            this.pupilWidgetControl.Name = "pupilWidgetControl";
            this.pupilWidgetControl.ShowToolbar = false;
            this.pupilWidgetControl.Size = new System.Drawing.Size(254, 708);
            this.pupilWidgetControl.TabIndex = 8;
            // 
            // classListDockPanel
            // 
            this.classListDockPanel.Controls.Add(this.controlContainer5);
            customHeaderButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions3.SvgImage")));
            customHeaderButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            customHeaderButtonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions4.SvgImage")));
            customHeaderButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.classListDockPanel.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("customize", false, customHeaderButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject3, null, -1),
            new DevExpress.XtraBars.Docking.CustomHeaderButton(Strings.PupillistClassentryButtonTooltip, false, customHeaderButtonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject4, null, -1)});
            this.classListDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.classListDockPanel.FloatSize = new System.Drawing.Size(400, 200);
            this.classListDockPanel.ID = new System.Guid("f7d6bb14-fe36-47ed-82ea-20fde34e69fe");
            this.classListDockPanel.ImageOptions.AllowCustomHeaderButtonsGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.classListDockPanel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.classListDockPanel.ImageOptions.SvgImage = SvgImageResources.main_classdata;
            this.classListDockPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.classListDockPanel.Location = new System.Drawing.Point(0, 139);
            this.classListDockPanel.Name = "classListDockPanel";
            this.classListDockPanel.Options.ShowMaximizeButton = false;
            this.classListDockPanel.OriginalSize = new System.Drawing.Size(200, 158);
            this.classListDockPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.classListDockPanel.SavedIndex = 0;
            this.classListDockPanel.Size = new System.Drawing.Size(1564, 158);
            this.classListDockPanel.Text = Strings.CheckBoxViewClasslistCaption;
            this.classListDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.classListDockPanel.CustomButtonClick +=
              (f, g) => { this.classListDockPanel_CustomButtonClick(f, g); };
            this.classListDockPanel.ClosedPanel +=
              (f, g) => { this.classListDockPanel_ClosedPanel(f, g); };
            this.classListDockPanel.DoubleClick +=
              (f, g) => { this.dockPanelClicked(f, g); };
            // 
            // controlContainer5
            // 
            this.controlContainer5.Controls.Add(this.classInfoWidgetControl);
            this.controlContainer5.Location = new System.Drawing.Point(4, 30);
            this.controlContainer5.Name = "controlContainer5";
            this.controlContainer5.Size = new System.Drawing.Size(1556, 117);
            this.controlContainer5.TabIndex = 0;
            // 
            // classInfoWidgetControl
            // 
            this.classInfoWidgetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.classInfoWidgetControl.Location = new System.Drawing.Point(0, 0);
            this.classInfoWidgetControl.Margin = new System.Windows.Forms.Padding(4);
            this.classInfoWidgetControl.Name = "classInfoWidgetControl";
            this.classInfoWidgetControl.ShowToolbar = false;
            this.classInfoWidgetControl.Size = new System.Drawing.Size(1556, 117);
            this.classInfoWidgetControl.TabIndex = 0;
            // 
            // panelContainer3
            // 
            this.panelContainer3.ActiveChild = this.pupilGradesOverviewDockPanel;
            this.panelContainer3.Controls.Add(this.pupilGradesOverviewDockPanel);
            this.panelContainer3.Controls.Add(this.sitOrderDockPanel);
            this.panelContainer3.Controls.Add(this.pupilViewDockPanel);
            this.panelContainer3.Controls.Add(this.classentriesDockPanel);
            this.panelContainer3.Controls.Add(this.reminderDockPanel);
            this.panelContainer3.Controls.Add(this.seriesDockPanel);
            this.panelContainer3.Controls.Add(this.checklistsDockPanel);
            this.panelContainer3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.panelContainer3.FloatSize = new System.Drawing.Size(400, 200);
            this.panelContainer3.FloatVertical = true;
            this.panelContainer3.ID = new System.Guid("9151c9b8-dd88-485f-b3ed-54c14fccf8f3");
            this.panelContainer3.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.panelContainer3.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.panelContainer3.Location = new System.Drawing.Point(267, 154);
            this.panelContainer3.Name = "panelContainer3";
            this.panelContainer3.OriginalSize = new System.Drawing.Size(932, 139);
            this.panelContainer3.Size = new System.Drawing.Size(1313, 747);
            this.panelContainer3.Tabbed = true;
            this.panelContainer3.Text = "panelContainer3";
            // 
            // pupilGradesOverviewDockPanel
            // 
            this.pupilGradesOverviewDockPanel.Controls.Add(this.controlContainer4);
            this.pupilGradesOverviewDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pupilGradesOverviewDockPanel.FloatVertical = true;
            this.pupilGradesOverviewDockPanel.ID = new System.Guid("8c7c66e5-0a9c-4995-a62c-ef46f12a089f");
            this.pupilGradesOverviewDockPanel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.pupilGradesOverviewDockPanel.ImageOptions.SvgImage = SvgImageResources.main_classview;
            this.pupilGradesOverviewDockPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.pupilGradesOverviewDockPanel.Location = new System.Drawing.Point(3, 30);
            this.pupilGradesOverviewDockPanel.Name = "pupilGradesOverviewDockPanel";
            this.pupilGradesOverviewDockPanel.OriginalSize = new System.Drawing.Size(1307, 663);
            this.pupilGradesOverviewDockPanel.Size = new System.Drawing.Size(1307, 661);
            this.pupilGradesOverviewDockPanel.Text = Strings.CheckBoxViewGradesOverviewCaption;
            this.pupilGradesOverviewDockPanel.ClosedPanel +=
              (f, g) => { this.pupilGradesOverviewDockPanel_ClosedPanel(f, g); };
            this.pupilGradesOverviewDockPanel.Click +=
              (f, g) => { this.dockPanelClicked(f, g); };
            // 
            // controlContainer4
            // 
            this.controlContainer4.Controls.Add(this.pupilGradesOverviewControl);
            this.controlContainer4.Location = new System.Drawing.Point(0, 0);
            this.controlContainer4.Name = "controlContainer4";
            this.controlContainer4.Size = new System.Drawing.Size(1307, 661);
            this.controlContainer4.TabIndex = 0;
            // 
            // pupilGradesOverviewControl
            // 
            this.pupilGradesOverviewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pupilGradesOverviewControl.Location = new System.Drawing.Point(0, 0);
            this.pupilGradesOverviewControl.Margin = new System.Windows.Forms.Padding(4);
            this.pupilGradesOverviewControl.Name = "pupilGradesOverviewControl";
            this.pupilGradesOverviewControl.PupilComparer = null;
            this.pupilGradesOverviewControl.SelectedItem = null;
            this.pupilGradesOverviewControl.SelectedSubjects = null;
            this.pupilGradesOverviewControl.Size = new System.Drawing.Size(1307, 661);
            this.pupilGradesOverviewControl.TabIndex = 0;
            // 
            // sitOrderDockPanel
            // 
            this.sitOrderDockPanel.Controls.Add(this.dockPanel4_Container);
            this.sitOrderDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.sitOrderDockPanel.FloatSize = new System.Drawing.Size(400, 200);
            this.sitOrderDockPanel.FloatVertical = true;
            this.sitOrderDockPanel.ID = new System.Guid("30bf12be-c464-46c4-bfe4-c3665d3c7544");
            this.sitOrderDockPanel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.sitOrderDockPanel.ImageOptions.SvgImage = SvgImageResources.main_seatingplan;
            this.sitOrderDockPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sitOrderDockPanel.Location = new System.Drawing.Point(3, 30);
            this.sitOrderDockPanel.Margin = new System.Windows.Forms.Padding(2);
            this.sitOrderDockPanel.Name = "sitOrderDockPanel";
            this.sitOrderDockPanel.OriginalSize = new System.Drawing.Size(1307, 663);
            this.sitOrderDockPanel.Size = new System.Drawing.Size(1307, 661);
            this.sitOrderDockPanel.Text = StringTable.CachedString510();
            this.sitOrderDockPanel.ClosedPanel +=
              (f, g) => { this.sitOrderDockPanel_ClosedPanel(f, g); };
            this.sitOrderDockPanel.Click +=
              (f, g) => { this.dockPanelClicked(f, g); };
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.Controls.Add(this.seatingPlanWidgetControl);
            this.dockPanel4_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel4_Container.Margin = new System.Windows.Forms.Padding(2);
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            this.dockPanel4_Container.Size = new System.Drawing.Size(1307, 661);
            this.dockPanel4_Container.TabIndex = 0;
            // 
            // seatingPlanWidgetControl
            // 
            this.seatingPlanWidgetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seatingPlanWidgetControl.Location = new System.Drawing.Point(0, 0);
            this.seatingPlanWidgetControl.Margin = new System.Windows.Forms.Padding(2);
            this.seatingPlanWidgetControl.MultiEntrycategoryList = null;
            this.seatingPlanWidgetControl.Name = "seatingPlanWidgetControl";
            this.seatingPlanWidgetControl.OnetimeEntrycategoryList = null;
            this.seatingPlanWidgetControl.SelectedChecklist = null;
            this.seatingPlanWidgetControl.SelectedListofChecklists = null;
            this.seatingPlanWidgetControl.SelectedMarkCategoryItemList = null;
            this.seatingPlanWidgetControl.SelectedSchoolClassSeatingList = null;
            this.seatingPlanWidgetControl.SelectedSubjectList = null;
            this.seatingPlanWidgetControl.Size = new System.Drawing.Size(1307, 661);
            this.seatingPlanWidgetControl.TabIndex = 8;
            // 
            // pupilViewDockPanel
            // 
            this.pupilViewDockPanel.Controls.Add(this.controlContainer6);
            this.pupilViewDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.pupilViewDockPanel.FloatSize = new System.Drawing.Size(400, 200);
            this.pupilViewDockPanel.FloatVertical = true;
            this.pupilViewDockPanel.ID = new System.Guid("526a7b2d-bc5a-4b9e-9718-cb3c544306d5");
            this.pupilViewDockPanel.ImageOptions.SvgImage = SvgImageResources.main_pupillist;
            this.pupilViewDockPanel.Location = new System.Drawing.Point(3, 30);
            this.pupilViewDockPanel.Name = "pupilViewDockPanel";
            this.pupilViewDockPanel.OriginalSize = new System.Drawing.Size(1307, 663);
            this.pupilViewDockPanel.Size = new System.Drawing.Size(1307, 661);
            this.pupilViewDockPanel.Text = Strings.CheckBoxViewPupilEntryCaption;
            this.pupilViewDockPanel.ClosedPanel +=
              (f, g) => { this.pupilViewDockPanel_ClosedPanel(f, g); };
            // 
            // controlContainer6
            // 
            this.controlContainer6.Controls.Add(this.pupilViewControl);
            this.controlContainer6.Location = new System.Drawing.Point(0, 0);
            this.controlContainer6.Name = "controlContainer6";
            this.controlContainer6.Size = new System.Drawing.Size(1307, 661);
            this.controlContainer6.TabIndex = 0;
            // 
            // pupilViewControl
            // 
            this.pupilViewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pupilViewControl.EntrycategoryList = null;
            this.pupilViewControl.IsToolbarsEnabled = true;
            this.pupilViewControl.Location = new System.Drawing.Point(0, 0);
            this.pupilViewControl.Margin = new System.Windows.Forms.Padding(4);
            this.pupilViewControl.Name = "pupilViewControl";
            this.pupilViewControl.Size = new System.Drawing.Size(1307, 661);
            this.pupilViewControl.TabIndex = 0;
            // 
            // classentriesDockPanel
            // 
            this.classentriesDockPanel.Controls.Add(this.dockPanel1_Container);
            customHeaderButtonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions5.SvgImage")));
            customHeaderButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
            customHeaderButtonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions6.SvgImage")));
            customHeaderButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
            this.classentriesDockPanel.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("customize", false, customHeaderButtonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, true, true, serializableAppearanceObject5, null, -1),
            new DevExpress.XtraBars.Docking.CustomHeaderButton(Strings.PupillistClassentryButtonTooltip, false, customHeaderButtonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject6, null, -1)});
            this.classentriesDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.classentriesDockPanel.FloatSize = new System.Drawing.Size(400, 200);
            this.classentriesDockPanel.FloatVertical = true;
            this.classentriesDockPanel.ID = new System.Guid("e0f5a909-8d4e-4cd5-99aa-826cc3d76221");
            this.classentriesDockPanel.ImageOptions.AllowCustomHeaderButtonsGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.classentriesDockPanel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.classentriesDockPanel.ImageOptions.SvgImage = SvgImageResources.main_classentry;
            this.classentriesDockPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.classentriesDockPanel.Location = new System.Drawing.Point(3, 30);
            this.classentriesDockPanel.Margin = new System.Windows.Forms.Padding(2);
            this.classentriesDockPanel.Name = "classentriesDockPanel";
            this.classentriesDockPanel.Options.ShowMaximizeButton = false;
            this.classentriesDockPanel.OriginalSize = new System.Drawing.Size(1307, 663);
            this.classentriesDockPanel.Size = new System.Drawing.Size(1307, 661);
            this.classentriesDockPanel.Text = Strings.ClassentryCaption;
            this.classentriesDockPanel.CustomButtonClick +=
              (f, g) => { this.classentriesDockPanel_CustomButtonClick(f, g); };
            this.classentriesDockPanel.ClosedPanel +=
              (f, g) => { this.classentriesDockPanel_ClosedPanel(f, g); };
            this.classentriesDockPanel.DoubleClick +=
              (f, g) => { this.dockPanelClicked(f, g); };
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.classEntriesWidgetControl);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1307, 661);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // classEntriesWidgetControl
            // 
            this.classEntriesWidgetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.classEntriesWidgetControl.Location = new System.Drawing.Point(0, 0);
            this.classEntriesWidgetControl.Margin = new System.Windows.Forms.Padding(6);
            this.classEntriesWidgetControl.Name = "classEntriesWidgetControl";
            this.classEntriesWidgetControl.ShowToolbar = false;
            this.classEntriesWidgetControl.Size = new System.Drawing.Size(1307, 661);
            this.classEntriesWidgetControl.TabIndex = 0;
            // 
            // reminderDockPanel
            // 
            this.reminderDockPanel.Controls.Add(this.controlContainer1);
            customHeaderButtonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions7.SvgImage")));
            customHeaderButtonImageOptions7.SvgImageSize = new System.Drawing.Size(16, 16);
            customHeaderButtonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions8.SvgImage")));
            customHeaderButtonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
            this.reminderDockPanel.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("customize", false, customHeaderButtonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject7, null, -1),
            new DevExpress.XtraBars.Docking.CustomHeaderButton(Strings.PupillistClassentryButtonTooltip, false, customHeaderButtonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject8, null, -1)});
            this.reminderDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.reminderDockPanel.FloatSize = new System.Drawing.Size(400, 200);
            this.reminderDockPanel.FloatVertical = true;
            this.reminderDockPanel.ID = new System.Guid("ee9c647b-2300-4ec6-9c70-981103dc5876");
            this.reminderDockPanel.ImageOptions.AllowCustomHeaderButtonsGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.reminderDockPanel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.reminderDockPanel.ImageOptions.SvgImage = SvgImageResources.main_reminder;
            this.reminderDockPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.reminderDockPanel.Location = new System.Drawing.Point(3, 30);
            this.reminderDockPanel.Margin = new System.Windows.Forms.Padding(2);
            this.reminderDockPanel.Name = "reminderDockPanel";
            this.reminderDockPanel.Options.ShowMaximizeButton = false;
            this.reminderDockPanel.OriginalSize = new System.Drawing.Size(1307, 663);
            this.reminderDockPanel.Size = new System.Drawing.Size(1307, 661);
            this.reminderDockPanel.Text = StringTable.GetString342();
            this.reminderDockPanel.CustomButtonClick +=
              (f, g) => { this.reminderDockPanel_CustomButtonClick(f, g); };
            this.reminderDockPanel.ClosedPanel +=
              (f, g) => { this.reminderDockPanel_ClosedPanel(f, g); };
            this.reminderDockPanel.DoubleClick +=
              (f, g) => { this.dockPanelClicked(f, g); };
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.remindersWidgetControl);
            this.controlContainer1.Location = new System.Drawing.Point(0, 0);
            this.controlContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(1307, 661);
            this.controlContainer1.TabIndex = 0;
            // 
            // remindersWidgetControl
            // 
            this.remindersWidgetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remindersWidgetControl.Location = new System.Drawing.Point(0, 0);
            this.remindersWidgetControl.Margin = new System.Windows.Forms.Padding(6);
            this.remindersWidgetControl.Name = "remindersWidgetControl";
            this.remindersWidgetControl.ShowToolbar = false;
            this.remindersWidgetControl.Size = new System.Drawing.Size(1307, 661);
            this.remindersWidgetControl.TabIndex = 0;
            // 
            // seriesDockPanel
            // 
            this.seriesDockPanel.Controls.Add(this.controlContainer2);
            customHeaderButtonImageOptions9.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions9.SvgImage")));
            customHeaderButtonImageOptions9.SvgImageSize = new System.Drawing.Size(16, 16);
            customHeaderButtonImageOptions10.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions10.SvgImage")));
            customHeaderButtonImageOptions10.SvgImageSize = new System.Drawing.Size(16, 16);
            this.seriesDockPanel.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("customize", false, customHeaderButtonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject9, null, -1),
            new DevExpress.XtraBars.Docking.CustomHeaderButton(Strings.PupillistClassentryButtonTooltip, false, customHeaderButtonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject10, null, -1)});
            this.seriesDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.seriesDockPanel.FloatSize = new System.Drawing.Size(400, 200);
            this.seriesDockPanel.FloatVertical = true;
            this.seriesDockPanel.ID = new System.Guid("ccb00942-0e01-4581-bb67-f3ef44b9abf3");
            this.seriesDockPanel.ImageOptions.AllowCustomHeaderButtonsGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.seriesDockPanel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.seriesDockPanel.ImageOptions.SvgImage = SvgImageResources.main_series;
            this.seriesDockPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.seriesDockPanel.Location = new System.Drawing.Point(3, 30);
            this.seriesDockPanel.Margin = new System.Windows.Forms.Padding(2);
            this.seriesDockPanel.Name = "seriesDockPanel";
            this.seriesDockPanel.Options.ShowMaximizeButton = false;
            this.seriesDockPanel.OriginalSize = new System.Drawing.Size(1307, 663);
            this.seriesDockPanel.Size = new System.Drawing.Size(1307, 661);
            this.seriesDockPanel.Text = Strings.SeriesBarCaption;
            this.seriesDockPanel.CustomButtonClick +=
              (f, g) => { this.seriesDockPanel_CustomButtonClick(f, g); };
            this.seriesDockPanel.ClosedPanel +=
              (f, g) => { this.seriesDockPanel_ClosedPanel(f, g); };
            this.seriesDockPanel.DoubleClick +=
              (f, g) => { this.dockPanelClicked(f, g); };
            // 
            // controlContainer2
            // 
            this.controlContainer2.Controls.Add(this.seriesWidgetControl);
            this.controlContainer2.Location = new System.Drawing.Point(0, 0);
            this.controlContainer2.Margin = new System.Windows.Forms.Padding(2);
            this.controlContainer2.Name = "controlContainer2";
            this.controlContainer2.Size = new System.Drawing.Size(1307, 661);
            this.controlContainer2.TabIndex = 0;
            // 
            // seriesWidgetControl
            // 
            this.seriesWidgetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seriesWidgetControl.Location = new System.Drawing.Point(0, 0);
            this.seriesWidgetControl.Margin = new System.Windows.Forms.Padding(6);
            this.seriesWidgetControl.Name = "seriesWidgetControl";
            this.seriesWidgetControl.ShowToolbar = false;
            this.seriesWidgetControl.Size = new System.Drawing.Size(1307, 661);
            this.seriesWidgetControl.TabIndex = 0;
            // 
            // checklistsDockPanel
            // 
            this.checklistsDockPanel.Controls.Add(this.controlContainer3);
            customHeaderButtonImageOptions11.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions11.SvgImage")));
            customHeaderButtonImageOptions11.SvgImageSize = new System.Drawing.Size(16, 16);
            customHeaderButtonImageOptions12.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("customHeaderButtonImageOptions12.SvgImage")));
            customHeaderButtonImageOptions12.SvgImageSize = new System.Drawing.Size(16, 16);
            this.checklistsDockPanel.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("customize", false, customHeaderButtonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject11, null, -1),
            new DevExpress.XtraBars.Docking.CustomHeaderButton(Strings.PupillistClassentryButtonTooltip, false, customHeaderButtonImageOptions12, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, StringTable.GetString34(), -1, true, null, true, false, true, serializableAppearanceObject12, null, -1)});
            this.checklistsDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.checklistsDockPanel.FloatSize = new System.Drawing.Size(400, 200);
            this.checklistsDockPanel.ID = new System.Guid("fab56a24-b264-477a-90b7-27a00cc8c3af");
            this.checklistsDockPanel.ImageOptions.AllowCustomHeaderButtonsGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.checklistsDockPanel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.checklistsDockPanel.ImageOptions.SvgImage = SvgImageResources.main_checklist;
            this.checklistsDockPanel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.checklistsDockPanel.Location = new System.Drawing.Point(3, 30);
            this.checklistsDockPanel.Margin = new System.Windows.Forms.Padding(2);
            this.checklistsDockPanel.Name = "checklistsDockPanel";
            this.checklistsDockPanel.Options.ShowMaximizeButton = false;
            this.checklistsDockPanel.OriginalSize = new System.Drawing.Size(1307, 663);
            this.checklistsDockPanel.Size = new System.Drawing.Size(1307, 661);
            this.checklistsDockPanel.Text = StringTable.GetString346();
            this.checklistsDockPanel.CustomButtonClick +=
              (f, g) => { this.checklistsDockPanel_CustomButtonClick(f, g); };
            this.checklistsDockPanel.ClosedPanel +=
              (f, g) => { this.checklistsDockPanel_ClosedPanel(f, g); };
            this.checklistsDockPanel.DoubleClick +=
              (f, g) => { this.dockPanelClicked(f, g); };
            // 
            // controlContainer3
            // 
            this.controlContainer3.Controls.Add(this.checklistsWidgetControl);
            this.controlContainer3.Location = new System.Drawing.Point(0, 0);
            this.controlContainer3.Margin = new System.Windows.Forms.Padding(2);
            this.controlContainer3.Name = "controlContainer3";
            this.controlContainer3.Size = new System.Drawing.Size(1307, 661);
            this.controlContainer3.TabIndex = 0;
            // 
            // checklistsWidgetControl
            // 
            this.checklistsWidgetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checklistsWidgetControl.Location = new System.Drawing.Point(0, 0);
            this.checklistsWidgetControl.Margin = new System.Windows.Forms.Padding(6);
            this.checklistsWidgetControl.Name = "checklistsWidgetControl";
            this.checklistsWidgetControl.ShowToolbar = false;
            this.checklistsWidgetControl.Size = new System.Drawing.Size(1307, 661);
            this.checklistsWidgetControl.TabIndex = 0;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1580, 927);
            this.Controls.Add(this.popupPupils);
            this.Controls.Add(this.popupClasses);
            this.Controls.Add(this.panelContainer3);
            this.Controls.Add(this.pupilListDockPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "MainWindow";
            this.Ribbon = this.ribbon;
            this.ShowInTaskbar = false;
            this.StatusBar = this.ribbonStatusBar;
            ((System.ComponentModel.ISupportInitialize)(this.tileViewCompact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPupils)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewPupils)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemPupilSortOrderImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pupilSortPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtertimerangePopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupClasses)).EndInit();
            this.popupClasses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupPupils)).EndInit();
            this.popupPupils.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPupilAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPupilDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pupilNameTypeMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupGalleryEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoItemPupilNameTypeImageComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classInfoGalleryDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterSubjectPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.calenderDockPanel.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.pupilListDockPanel.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.classListDockPanel.ResumeLayout(false);
            this.controlContainer5.ResumeLayout(false);
            this.panelContainer3.ResumeLayout(false);
            this.pupilGradesOverviewDockPanel.ResumeLayout(false);
            this.controlContainer4.ResumeLayout(false);
            this.sitOrderDockPanel.ResumeLayout(false);
            this.dockPanel4_Container.ResumeLayout(false);
            this.pupilViewDockPanel.ResumeLayout(false);
            this.controlContainer6.ResumeLayout(false);
            this.classentriesDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.reminderDockPanel.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.seriesDockPanel.ResumeLayout(false);
            this.controlContainer2.ResumeLayout(false);
            this.checklistsDockPanel.ResumeLayout(false);
            this.controlContainer3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
