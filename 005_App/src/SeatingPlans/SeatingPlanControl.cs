/*
 * Shows a class's seating plan as a diagram and keeps it in step with changes from the model's
 * data controllers. Assigning EditValue subscribes the control to upsert and remove events for
 * pupils, class links, reminders, checklists and categories, and to the data source's bulk-update
 * notifications. Each handler patches the shared pupil list, the m_Seatplates list or the
 * checklist collection, then redraws through updateDiagram, either fully or for one plate. In
 * checklist mode each seat plate gets an overlay shape chosen from the pupil's ChecklistPupil
 * flags, and clicking a plate moves those flags on, adjusts the selected checklist's counters and
 * saves both records. Most pupil, reminder and checklist handlers catch exceptions and pass them
 * to the application's error reporter instead of letting them reach the event source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SeatingPlans {
    /// <summary>
    /// A control to display the Seating plans of a course using type <see cref="DevExpress.XtraDiagram.DiagramControl"/> control.
    /// </summary>
    public partial class SeatingPlanControl : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// Set to true by the data source's BeginBulkUpdate event and back to false by
        /// EndBulkUpdate, which then redraws the diagram once.
        /// </summary>
        private bool m_BulkUpdate;
        private bool hasInit;
        private BindingSource bindingSource;
        private global::App.PupilMarks.SeatingplanList m_AllSeatingplans;
        private global::App.PupilMarks.EditorModel editValue;
        private Point m_DiagramMouseDownLocation;
        private Dictionary<int, global::Entities.Pupil> m_PupilDict;
        /// <summary>
        /// Maps a pupil id to that pupil's ChecklistPupil record for the selected checklist. While
        /// it is null, updateDiagramOverlayChecklists draws no overlays and leaves each plate's
        /// Checklist untouched.
        /// </summary>
        private Dictionary<int, global::Entities.ChecklistPupil> m_PupilChecklistDict;
        private global::Entities.ClassPlacement m_SelectedSeatingplan;
        private IEnumerable<global::Entities.StationRecord> m_SitzplanEntries;
        /// <summary>
        /// Seat plates currently drawn. Pupil and class-link removal handlers drop a pupil's plate
        /// from here before redrawing the whole diagram.
        /// </summary>
        private List<Seatplate> m_Seatplates;
        private Dictionary<global::Entities.Pupil, DevExpress.XtraDiagram.DiagramShape> pupilBasePlates;
        private DevExpress.XtraDiagram.DiagramShape selectedBasePlate;
        private List<DevExpress.XtraDiagram.DiagramShape> matchedBasePlates;
        private global::Entities.Pupil selectedPupil;
        private Seatplate m_SelectedSeatplate;
        private global::App.PupilMarks.SeatingplanList selectedSchoolClassSeatingList;
        private CategoryBindingList selectedSubjectList;
        private global::Entities.Checklist m_SelectedChecklist;
        private global::App.PupilMarks.MarkCategoryItemList selectedMarkCategoryItemList;
        private global::App.PupilMarks.TypedBindingList onetimeEntrycategoryList;
        private global::App.PupilMarks.TypedBindingList multiEntrycategoryList;
        private global::App.PupilMarks.ChecklistBindingList selectedListOfChecklists;
        /// <summary>
        /// Ratio of the control's DPI to the 96 DPI baseline. For example, at 144 DPI it is 1.5, so
        /// the category drop-down rows become 60 pixels high instead of 40.
        /// </summary>
        private float m_DPIScale;
        private Color m_SkinTextColor;
        private global::Entities.Category m_SelectedOnetimeCategory;
        private global::Entities.Category m_SelectedMultientryCategory;
        /// <summary>
        /// Set to true only while handleChecklistUpserted re-assigns SelectedChecklist to the
        /// freshly loaded instance, so that assignment can be told apart from a user selection.
        /// </summary>
        private bool m_Reload;
        /// <summary>
        /// True while clickChecklistPlate saves its own changes, so handleChecklistUpserted ignores
        /// the upsert events those saves raise.
        /// </summary>
        private bool m_InternalClick;
        /// <summary>
        /// Font for pupil names, picked once from the name-display preference on the first
        /// EditValue assignment.
        /// </summary>
        private Font m_PupilFont;
        private Dictionary<int, Dictionary<global::Entities.Category, List<global::Entities.PupilEntry>>> m_DictPupilEntryLookup;
        private System.Threading.CancellationTokenSource updateDelaySource;
        private IContainer components;
        private SeatingPlanDiagramControl diagram;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraBars.BarEditItem barEditItemDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit;
        private DevExpress.XtraBars.BarEditItem barEditItemSubjects;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemSubjectCombo;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditSP;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelSP;
        private DevExpress.XtraBars.BarEditItem barEditItemSeatinplans;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemSeatingplansCombo;
        private DevExpress.Utils.SharedImageCollection sharedImageCollection1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFitPage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDiagramPrint;
        private DevExpress.XtraEditors.PanelControl comboPanelControl;
        private DevExpress.XtraGrid.GridControl gridControlEntries;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewEntries;
        private DevExpress.XtraGrid.Columns.TileViewColumn nameColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn colorColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn shortName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEntries;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMarks;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupUB;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupChecklists;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboCategory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtMarkDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumnSelected;
        private DevExpress.XtraGrid.GridControl gridControlChecklists;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewChecklists;
        private DevExpress.XtraGrid.Columns.TileViewColumn dateColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn targetDateColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn descriptionColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn titleColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn StateColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn openColumn;
        private DevExpress.XtraGrid.Columns.TileViewColumn doneColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemStatePictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTitleTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn targetDateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn titleGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dateGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colorGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OpenGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DoneGridColumn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.GridControl gridControlUB;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewUB;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private DevExpress.XtraBars.BarListItem barButtonItemAddNewSP;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// Keeps the checklist tiles and the diagram in step when a checklist is saved anywhere.
        /// Inserts for the selected class are appended to the list. Updates for the selected class
        /// reload the whole list and re-point the selection at the reloaded object.
        /// </summary>
        private void handleChecklistUpserted(object sender, global::App.Pupils.TrackedEntry<global::Entities.Checklist> e) {

            // Saves made by clickChecklistPlate come back here as events. Returning early keeps
            // them from reloading the list in the middle of a click.
            if (m_InternalClick) {
                return;
            }

            try {
                // A checklist's Level is compared with the selected class id. Checklists for other
                // classes change nothing in the list, but the diagram is still redrawn below.
                if (e.WasInserted) {
                    if (e.Entity.Level == EditValue.SelectedClassId) {
                        SelectedListofChecklists.Add(e.Entity);
                    }
                } else {
                    //update
                    if (e.Entity.Level == EditValue.SelectedClassId) {
                        // Replacing the whole list means later code sees the updated instance
                        // rather than the stale one the list held before.
                        EditValue.ListOfChecklists = new global::App.PupilMarks.ChecklistBindingList(EditValue.ControllerManager.ChecklistController.GetByClass(EditValue.SelectedClassId));
                        //search if selected check list is still exists.
                        if (EditValue.SelectedChecklist != null) {
                            // Finds the reloaded checklist with the same Id as the current
                            // selection and selects it. If that id is no longer in the list, the
                            // old object stays selected.
                            foreach (global::Entities.Checklist s in EditValue.ListOfChecklists) {
                                if (s.Id == EditValue.SelectedChecklist.Id) {
                                    EditValue.SelectedChecklist = s;
                                    m_Reload = true;
                                    SelectedChecklist = EditValue.SelectedChecklist;
                                    m_Reload = false;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Runs for every event that passed the m_InternalClick check, whether it was an
                // insert, an update or concerned another class.
                updateDiagram();
                tileViewChecklists.RefreshData();

            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex);
            }
        }

        /// <summary>
        /// Removes a deleted checklist of the selected class from the tile list. If it was the
        /// selected one, the first remaining checklist is selected, and nothing is selected when
        /// the list is empty.
        /// </summary>
        private void handleChecklistRemoved(object sender, global::App.Pupils.EntityWithId<global::Entities.Checklist> e) {
            try {
                if (e.Entity.Level == EditValue.SelectedClassId) {
                    foreach (global::Entities.Checklist s in SelectedListofChecklists) {
                        if (s.Id == e.Id) {
                            // This is a reference comparison, so only the exact selected object
                            // clears the selection.
                            if (s == SelectedChecklist) {
                                EditValue.SelectedChecklist = null;
                            }
                            // The break right after Remove stops the loop, so enumeration never
                            // goes on over the changed collection.
                            SelectedListofChecklists.Remove(s);
                            break;
                        }
                    }
                    //default selection if needed
                    if (EditValue.SelectedChecklist == null && SelectedListofChecklists.Count > 0) {
                        EditValue.SelectedChecklist = SelectedListofChecklists.ElementAt(0);
                    }
                    tileViewChecklists.RefreshData();
                }
            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex);
            }
        }

        /// <summary>
        /// Adds the checklist overlay for one seat plate and stores the pupil's ChecklistPupil on
        /// the plate. There are three cases. If Chkl_pup_chks is 1, a lighter overlay with
        /// green-yellow text is drawn. If only Chkl_pup_as is 1, no overlay is drawn and the record
        /// is kept. In every other case, including no record at all, the plate's Checklist is set
        /// to null and a darker overlay with red text is drawn.
        /// </summary>
        private void updateDiagramOverlayChecklists(Seatplate seatplate, DiagramItemProps ph, List<DevExpress.XtraDiagram.DiagramItem> usedDiagramitems) {
            bool exit = false;
            // Without the lookup table the method returns before any overlay or Checklist change,
            // so plates keep whatever they had.
            if (m_PupilChecklistDict == null) {
                return;
            }
            if (m_PupilChecklistDict.ContainsKey(seatplate.Pupil.Id)) {
                var o = m_PupilChecklistDict[seatplate.Pupil.Id];
                seatplate.Checklist = o;
                // Chkl_pup_chks is checked before Chkl_pup_as, so a record with both flags set to
                // 1 still gets the green-yellow overlay.
                if (o.Chkl_pup_chks == 1) {
                    seatplate.Shape.Appearance.BorderSize = 4;
                    // The overlay is 145 by 165 and placed at the plate's position so it covers
                    // the plate. Tag carries the same props object as the plate, and each shape is
                    // recorded in usedDiagramitems as well as added to the diagram.
                    DevExpress.XtraDiagram.DiagramShape no = new DevExpress.XtraDiagram.DiagramShape() { Height = 165, Width = 145, Position = seatplate.Shape.Position };
                    no.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                    no.Content = global::Localization.StringTable.GetString1035();
                    // Alpha 64 out of 255 is about a quarter opacity, lighter than the alpha 128
                    // used for the red overlay below.
                    no.Appearance.BackColor = Color.FromArgb(64, 0, 0, 0);
                    no.Appearance.ForeColor = Color.GreenYellow;
                    no.Appearance.Font = new Font(global::Localization.StringTable.GetString1036(), 72f, FontStyle.Bold);
                    no.Tag = ph;
                    no.Appearance.BorderSize = 0; //so the rect is not drawn
                    usedDiagramitems.Add(no);
                    diagram.Items.Add(no);
                    exit = true;
                } else if (o.Chkl_pup_as == 1) {
                    exit = true;
                }
            }
            if (!exit) {
                // A record with both flags at 0 also ends up here. That is why clickChecklistPlate
                // looks the record up again instead of relying on the plate's Checklist.
                seatplate.Checklist = null;
                seatplate.Shape.Appearance.BorderSize = 4;
                DevExpress.XtraDiagram.DiagramShape noa = new DevExpress.XtraDiagram.DiagramShape() { Height = 165, Width = 145, Position = seatplate.Shape.Position };
                noa.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                noa.Content = global::Localization.StringTable.GetString1037();
                noa.Appearance.BackColor = Color.FromArgb(128, 0, 0, 0);
                noa.Appearance.ForeColor = Color.Red;
                noa.Appearance.Font = new Font(global::Localization.StringTable.GetString53(), 72f, FontStyle.Bold);
                noa.Tag = ph;
                noa.Appearance.BorderSize = 0; //so the rect is not drawn
                usedDiagramitems.Add(noa);
                diagram.Items.Add(noa);
            }

        }

        /// <summary>
        /// Moves one pupil's state on the selected checklist one step forward and saves it. Does
        /// nothing when no checklist is selected. With a record on the plate, the states cycle:
        /// Chkl_pup_as 0 goes to 1, then Chkl_pup_chks goes from 0 to 1, then back to 0, and so on.
        /// Chkl_chke and Chkl_uchke are adjusted to match each step.
        /// </summary>
        private void clickChecklistPlate(Seatplate sitz) {

            if (EditValue.SelectedChecklist == null) {
                return;
            }
            if (sitz.Checklist != null) {
                //update existing checklist
                if (sitz.Checklist.Chkl_pup_as == 0) {
                    sitz.Checklist.Chkl_pup_as = 1; //is done
                    sitz.Checklist.Chkl_pup_chks = 0;
                    sitz.Checklist.Chkl_pup_lc = DateTime.Now;
                    EditValue.SelectedChecklist.Chkl_uchke += 1;    //another dirty one
                    EditValue.SelectedChecklist.LastChanged = DateTime.Now; //dirt
                } else if (sitz.Checklist.Chkl_pup_chks == 0) {//seen but not ack
                    sitz.Checklist.Chkl_pup_chks = 1;//is done
                    sitz.Checklist.Chkl_pup_lc = DateTime.Now;
                    EditValue.SelectedChecklist.Chkl_chke += 1;    //another dirty one
                    EditValue.SelectedChecklist.Chkl_uchke -= 1;
                    EditValue.SelectedChecklist.LastChanged = DateTime.Now; //dirt
                } else if (sitz.Checklist.Chkl_pup_chks == 1) {//seen and acked
                    sitz.Checklist.Chkl_pup_chks = 0;
                    sitz.Checklist.Chkl_pup_lc = DateTime.Now;
                    EditValue.SelectedChecklist.Chkl_chke -= 1;
                    EditValue.SelectedChecklist.Chkl_uchke += 1;
                    EditValue.SelectedChecklist.LastChanged = DateTime.Now; //dirt
                }
                //save cl
                m_InternalClick = true;
                EditValue.ControllerManager.ChecklistController.Save(EditValue.SelectedChecklist);
                EditValue.ControllerManager.ChecklistPupilController.Save(sitz.Checklist);
                m_InternalClick = false;
                // Only this plate is redrawn, because only its overlay can have changed.
                updateDiagram(sitz);

            } else {
                // The plate's Checklist is also null for records whose flags are both 0, so an
                // existing row may be found here and reused rather than created again.
                var PupilChecklist = EditValue.ControllerManager.ChecklistPupilController.FindByChecklistAndPupil(EditValue.SelectedChecklist.Id, sitz.Pupil.Id);
                if (PupilChecklist == null) {
                    PupilChecklist = EditValue.ControllerManager.CreateEntity<global::Entities.ChecklistPupil>();
                    PupilChecklist.Chkl_pup_chkl = EditValue.SelectedChecklist.Id;
                    PupilChecklist.Chkl_pup_p = sitz.Pupil.Id;
                    PupilChecklist.Chkl_pup_chks = 0;
                    // Only a newly created record is added to the lookup, so the next overlay pass
                    // can find it for this pupil.
                    m_PupilChecklistDict.Add(sitz.Pupil.Id, PupilChecklist);
                }
                PupilChecklist.Chkl_pup_as = 1;
                PupilChecklist.Chkl_pup_lc = DateTime.Now;
                EditValue.ControllerManager.ChecklistPupilController.Save(PupilChecklist);
                EditValue.SelectedChecklist.Chkl_uchke += 1;    //another dirty one
                EditValue.SelectedChecklist.LastChanged = DateTime.Now; //dirt

                EditValue.ControllerManager.ChecklistController.Save(EditValue.SelectedChecklist);
                sitz.Checklist = PupilChecklist;
                updateDiagram(sitz);
            }
            // Refreshes the tiles so the changed checklist counters are shown.
            tileViewChecklists.RefreshData();
        }

        private readonly object _selectedPupilChangedEventKey = new object();

        /// <summary>
        /// Creates a new instance of the control.
        /// </summary>
        public SeatingPlanControl() {
            // Must run first, because the lines below use cboCategory and diagram, which are
            // created by the designer code.
            InitializeComponent();
            global::App.PupilMarks.CommonExtensions.DisableAllCustomization(this);
            m_DPIScale = DeviceDpi / 96f;

            // The skin's window text color is read once here and not refreshed afterwards.
            var skin = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel);
            m_SkinTextColor = skin.Colors[DevExpress.Skins.CommonColors.WindowText];

            cboCategory.Properties.DropDownItemHeight = (int)(40 * m_DPIScale);
            //setup diagram design
            diagram.OptionsView.Landscape = true;
            diagram.OptionsView.AllowShapeShadows = false;    //performance
            diagram.OptionsBehavior.ShowSelectionRectangle = false;
            // Starts the diagram in pointer mode, so clicks select shapes instead of drawing new
            // ones.
            diagram.OptionsBehavior.ActiveTool = diagram.OptionsBehavior.PointerTool;
            m_Reload = false;
            m_InternalClick = false;
        }

        /// <summary>
        /// Subscribes all data-change handlers to the current EditValue's controllers and data
        /// source. Each subscription has a matching removal in unRegisterGlobalEventHandler, and
        /// the two lists must be kept in step. If one is added without the other, the old model
        /// keeps calling this control.
        /// </summary>
        private void registerGlobalEventHandler() {
            EditValue.ControllerManager.MarkController.EntityUpserted += handleMarkUpserted;
            EditValue.ControllerManager.MarkController.EntityRemoved += handleMarkRemoved;
            EditValue.ControllerManager.EntryController.EntityUpserted += handleEntryUpserted;
            EditValue.ControllerManager.EntryController.EntityRemoved += handleEntryRemoved;
            EditValue.ControllerManager.ReminderController.EntityUpserted += handleReminderUpserted;
            EditValue.ControllerManager.PupilController.EntityUpserted += handlePupilUpserted;
            EditValue.ControllerManager.PupilController.EntityRemoved += handlePupilRemoved;
            EditValue.ControllerManager.PupilSchoolclassController.EntityUpserted += handlePupilSchoolclassUpserted;
            EditValue.ControllerManager.PupilSchoolclassController.EntityRemoved += handlePupilSchoolclassRemoved;
            EditValue.ControllerManager.ReminderController.EntityRemoved += handleReminderRemoved;
            EditValue.ControllerManager.ChecklistController.EntityUpserted += handleChecklistUpserted;
            EditValue.ControllerManager.ChecklistController.EntityRemoved += handleChecklistRemoved;
            EditValue.MainDataSource.BeginBulkUpdate += MainDataSource_BeginBulkUpdate;
            EditValue.MainDataSource.EndBulkUpdate += MainDataSource_EndBulkUpdate;
            EditValue.ControllerManager.CategoryController.EntityUpserted += handleCategoryUpserted;
            EditValue.ControllerManager.CategoryController.EntityRemoved += handleCategoryControllerEntityRemoved;
        }

        /// <summary>
        /// Any category removal, whatever its class, rebuilds every seat plate and then redraws.
        /// </summary>
        private void handleCategoryControllerEntityRemoved(object sender, global::App.Pupils.EntityWithId<global::Entities.Category> e) {
            initSeatingplates();
            updateDiagram();
        }

        /// <summary>
        /// Same as removal: every category upsert rebuilds all plates and redraws the whole
        /// diagram.
        /// </summary>
        private void handleCategoryUpserted(object sender, global::App.Pupils.TrackedEntry<global::Entities.Category> e) {
            initSeatingplates();
            updateDiagram();
        }

        /// <summary>
        /// After a bulk update the diagram is redrawn exactly once, when the data source signals
        /// the end.
        /// </summary>
        private void MainDataSource_EndBulkUpdate(object sender, EventArgs e) {
            m_BulkUpdate = false;
            updateDiagram();
        }

        private void MainDataSource_BeginBulkUpdate(object sender, EventArgs e) {
            m_BulkUpdate = true;
        }

        /// <summary>
        /// Removes exactly the subscriptions made in registerGlobalEventHandler. The EditValue
        /// setter calls it on the old model before switching to a new one.
        /// </summary>
        private void unRegisterGlobalEventHandler() {
            EditValue.ControllerManager.MarkController.EntityUpserted -= handleMarkUpserted;
            EditValue.ControllerManager.MarkController.EntityRemoved -= handleMarkRemoved;
            EditValue.ControllerManager.EntryController.EntityUpserted -= handleEntryUpserted;
            EditValue.ControllerManager.EntryController.EntityRemoved -= handleEntryRemoved;
            EditValue.ControllerManager.ReminderController.EntityUpserted -= handleReminderUpserted;
            EditValue.ControllerManager.PupilController.EntityUpserted -= handlePupilUpserted;
            EditValue.ControllerManager.PupilController.EntityRemoved -= handlePupilRemoved;
            EditValue.ControllerManager.PupilSchoolclassController.EntityUpserted -= handlePupilSchoolclassUpserted;
            EditValue.ControllerManager.PupilSchoolclassController.EntityRemoved -= handlePupilSchoolclassRemoved;
            EditValue.ControllerManager.ReminderController.EntityRemoved -= handleReminderRemoved;
            EditValue.ControllerManager.ChecklistController.EntityUpserted -= handleChecklistUpserted;
            EditValue.ControllerManager.ChecklistController.EntityRemoved -= handleChecklistRemoved;
            EditValue.MainDataSource.BeginBulkUpdate -= MainDataSource_BeginBulkUpdate;
            EditValue.MainDataSource.EndBulkUpdate -= MainDataSource_EndBulkUpdate;
            EditValue.ControllerManager.CategoryController.EntityUpserted -= handleCategoryUpserted;
            EditValue.ControllerManager.CategoryController.EntityRemoved -= handleCategoryControllerEntityRemoved;
        }

        /// <summary>
        /// Replaces the pupil in the class list, matched by id, with the saved instance, and points
        /// the plate at it so the new name is drawn. Only that pupil's plate is redrawn.
        /// </summary>
        private void handlePupilUpserted(object sender, global::App.Pupils.TrackedEntry<global::Entities.Pupil> e) {
            try {
                // The plate is looked up before the loop. If the pupil is not in the class list,
                // the plate is not re-pointed but is still redrawn.
                var plate = getSeatplateOfPupil(e.Entity.Id);
                for (int i = 0; i < EditValue.SelectedClassPupils.Count; i++) {
                    if (e.Entity.Id == EditValue.SelectedClassPupils[i].Id) {
                        EditValue.SelectedClassPupils[i] = e.Entity;
                        if (plate != null) {
                            plate.Pupil = e.Entity;
                        }
                        break;
                    }
                }
                if (plate != null) {
                    updateDiagram(plate);
                }
            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex);
            }
        }

        /// <summary>
        /// Removes a deleted pupil from the class list and drops its plate. The whole diagram is
        /// redrawn because a plate is gone. There is no class check; pupils not in the list are
        /// simply not found.
        /// </summary>
        private void handlePupilRemoved(object sender, global::App.Pupils.EntityWithId<global::Entities.Pupil> e) {
            try {
                var plate = getSeatplateOfPupil(e.Entity.Id);
                for (int i = 0; i < EditValue.SelectedClassPupils.Count; i++) {
                    if (e.Entity.Id == EditValue.SelectedClassPupils[i].Id) {
                        EditValue.SelectedClassPupils.RemoveAt(i);
                        break;
                    }
                }
                if (plate != null) {
                    m_Seatplates.Remove(plate);
                    updateDiagram();
                }
            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex);
            }
        }

        /// <summary>
        /// Same as pupil removal, but only for links to the selected class. This covers a pupil
        /// leaving the class while the pupil record itself remains.
        /// </summary>
        private void handlePupilSchoolclassRemoved(object sender, global::App.Pupils.EntityWithId<global::Entities.PupilClassLink> e) {
            try {
                if (e.Entity.ClassId == EditValue.SelectedClassId) {
                    var plate = getSeatplateOfPupil(e.Entity.PupilId);
                    for (int i = 0; i < EditValue.SelectedClassPupils.Count; i++) {
                        if (e.Entity.PupilId == EditValue.SelectedClassPupils[i].Id) {
                            EditValue.SelectedClassPupils.RemoveAt(i);
                            break;
                        }
                    }
                    if (plate != null) {
                        m_Seatplates.Remove(plate);
                        updateDiagram();
                    }
                }
            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex);
            }
        }

        /// <summary>
        /// Only new links into the selected class are handled; updated links are ignored. The pupil
        /// is loaded by id, and then every plate is rebuilt so the newcomer gets one.
        /// </summary>
        private void handlePupilSchoolclassUpserted(object sender, global::App.Pupils.TrackedEntry<global::Entities.PupilClassLink> e) {
            try {
                if (e.WasInserted && e.Entity.ClassId == EditValue.SelectedClassId) {
                    var pupil = EditValue.ControllerManager.PupilController.FindFirst(a => a._id == e.Entity.PupilId);
                    EditValue.SelectedClassPupils.Add(pupil);
                    initSeatingplates();
                    updateDiagram();
                }
            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex);
            }
        }

        /// <summary>
        /// Reacts only to reminders with a non-zero Type for the selected class and subject. The
        /// plate's reminder state is rebuilt only when the pupil is in the class list, and the
        /// plate is redrawn when one exists.
        /// </summary>
        private void handleReminderRemoved(object sender, global::App.Pupils.EntityWithId<global::Entities.PupilReminder> e) {
            try {
                if (e.Entity.Type != 0 && e.Entity.Class_id == EditValue.SelectedClassId && e.Entity.Subject == EditValue.SelectedSubject?.Id) {
                    var plate = getSeatplateOfPupil(e.Entity.Pupil_id);
                    for (int i = 0; i < EditValue.SelectedClassPupils.Count; i++) {
                        if (e.Entity.Pupil_id == EditValue.SelectedClassPupils[i].Id) {
                            initPupilReminder(plate);
                            break;
                        }
                    }
                    if (plate != null) {
                        updateDiagram(plate);
                    }
                }
            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex);
            }
        }

        /// <summary>
        /// For inserts only the new subject counts. For updates, either the new or the original
        /// subject may match the selected one. For example, a reminder moved from the selected
        /// subject to another one still refreshes the plate, so its old marker disappears.
        /// </summary>
        private void handleReminderUpserted(object sender, global::App.Pupils.TrackedEntry<global::Entities.PupilReminder> e) {
            try {
                if (e.Entity.Type != 0 && e.Entity.Class_id == EditValue.SelectedClassId) {
                    bool process = false;
                    if (e.WasInserted) {
                        process = e.Entity.Subject == EditValue.SelectedSubject?.Id;
                    } else if ((e.Entity.Subject == EditValue.SelectedSubject?.Id || e.OriginalEntry.Subject == EditValue.SelectedSubject?.Id)) {
                        process = true;
                    }
                    if (process) {
                        var plate = getSeatplateOfPupil(e.Entity.Pupil_id);
                        if (plate != null) {
                            for (int i = 0; i < EditValue.SelectedClassPupils.Count; i++) {
                                if (e.Entity.Pupil_id == EditValue.SelectedClassPupils[i].Id) {
                                    initPupilReminder(plate);
                                    break;
                                }
                            }
                            updateDiagram(plate);
                        }
                    }
                }
            } catch (Exception ex) {
                Selriro.SelriroApplication.ReportError(ex);
            }
        }

        /// <summary>
        /// Gets or sets the model shown and edited by this control.
        /// </summary>
        /// <value>The model shown and edited by this control.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [Bindable(true)]
        public global::App.PupilMarks.EditorModel EditValue {
            // The setter acts only when the value changes and is not null. Assigning null keeps
            // the previous model and its subscriptions.
            get { return editValue; }
            set {
                if (editValue != value) {
                    if (value != null) {
                        // Handlers are detached from the old model before the field is replaced,
                        // because later events from that model would otherwise still reach this
                        // control.
                        if (editValue != null) {
                            unRegisterGlobalEventHandler();
                            editValue.SeatsChanged -= handleEditValueSeatsChanged;
                            editValue.MainDataSource.SelectedPupilNameTypeChanged -= mainDataSource_SelectedPupilNameTypeChanged;
                        }
                        editValue = value;
                        registerGlobalEventHandler();
                        // On the first assignment this creates the binding source, wires the data
                        // bindings and picks the name font. Later models only move or add an entry
                        // in the existing binding source, so the font is chosen only once.
                        if (bindingSource == null) {
                            bindingSource = new BindingSource();
                            bindingSource.Add(editValue);
                            initializeDataBindings();
                            // Preference 1 falls back to Value3 when unset. Value5 or Value4
                            // select 20 pt, Value2 or Value1 select 18 pt, and everything else,
                            // including the default, selects 14 pt.
                            var mode = editValue.ControllerManager.PreferenceController.GetPreference(1, global::App.Records.PupilNameType.Value3);
                            if (mode == global::App.Records.PupilNameType.Value5 || mode == global::App.Records.PupilNameType.Value4) {
                                m_PupilFont = new Font(global::Localization.StringTable.GetString53(), 20f, FontStyle.Regular);
                            } else if (mode == global::App.Records.PupilNameType.Value2 || mode == global::App.Records.PupilNameType.Value1) {
                                m_PupilFont = new Font(global::Localization.StringTable.GetString53(), 18f, FontStyle.Regular);
                            } else {
                                m_PupilFont = new Font(global::Localization.StringTable.GetString53(), 14f, FontStyle.Regular);
                            }
                            // The binding source is added to components so it is disposed together
                            // with the control.
                            if (components == null)
                                components = new System.ComponentModel.Container();
                            components.Add(bindingSource);
                        } else {
                            bindingSource.Position = bindingSource.Contains(editValue) ? bindingSource.IndexOf(editValue) : bindingSource.Add(editValue);
                        }
                        editValue.SeatsChanged += handleEditValueSeatsChanged;
                        // Removing the handler before adding it means it is attached only once,
                        // even if it was already subscribed on this data source.
                        editValue.MainDataSource.SelectedPupilNameTypeChanged -= mainDataSource_SelectedPupilNameTypeChanged;
                        editValue.MainDataSource.SelectedPupilNameTypeChanged += mainDataSource_SelectedPupilNameTypeChanged;
                    }

                }
            }
        }
    }
}
