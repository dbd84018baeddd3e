/*
 * Runs a modal quiz for learning the names of a class's pupils. The constructor turns each pupil
 * into a Person with its loaded picture and fills the level and seating plan pickers. The start
 * button handler rebuilds the person list for the chosen level, hands it to a PersonQuiz and
 * switches the layout from the pupil picker to the game. Answers arrive through the tile view, the
 * correct/wrong buttons or clicks on the seating plan diagram. Each path calls AdvanceTurn on the
 * quiz and then update, which refreshes the counters and either shows the next person or restores
 * the setup view with a summary. The click handlers share m_MarkCorrectAndWrongPersons and
 * m_CancellationTokenSource to show feedback for a short time, and another click, the cancel
 * button or closing the form can cut that time short.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using System.Collections;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraDiagram;
using DevExpress.Diagram.Core;

using ClassBook.Forms;
using Entities;
using App.PupilMarks;
using Localization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using AppContext = ClassBook.Forms.AppContext;

namespace App.Grades {
    /// <summary>
    /// Dialog that holds one quiz session at a time. The game and setup layouts live in the same
    /// window and are switched only by toggling item visibility.
    /// </summary>
    public class NameLearningForm : XtraForm {
        /// <summary>
        /// Loads the pupils of the given class into a PupilCollection, applies the class's stored
        /// sort order, and shows the form modally. The using block disposes the form once the
        /// dialog closes.
        /// </summary>
        public static void ShowForClass(int classId, AppContext context, IWin32Window owner) {
            PupilCollection pupils = new PupilCollection(context.ControllerManager.PupilController.GetPupilsOfClass(classId).ToList(), context.ControllerManager.PictureController, context.ControllerManager.PreferenceController);
            SchoolClass schoolClass = context.ControllerManager.ClassController.GetClass(classId);
            pupils.PupilSortOrder = (PupilSortOrder)schoolClass.Sorting;
            using (NameLearningForm form = new NameLearningForm(pupils, context)) {
                form.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Seat records of the chosen seating plan, matched to pupils through StationSize against
        /// the pupil Id.
        /// </summary>
        private IEnumerable<StationRecord> m_SitzplanEntries;

        /// <summary>
        /// One plate per seat record, built by initSeatingplates; updateDiagram draws one shape,
        /// and possibly an image, for each plate.
        /// </summary>
        private List<SeatPlate> m_Seatplates;

        private Dictionary<Pupil, DiagramShape> pupilBasePlates;

        private DiagramShape selectedBasePlate;

        private List<DiagramShape> matchedBasePlates;
        private Dictionary<int, Pupil> m_PupilDict;


        /// <summary>
        /// Seating plan picked in the bar combo when a level Value3 game starts; its zoom and
        /// offset drive the diagram view.
        /// </summary>
        private ClassPlacement m_SelectedSeatingplan;
        /// <summary>
        /// Font for names on seat shapes; its size is chosen in the constructor from the pupil name
        /// type preference.
        /// </summary>
        private Font m_PupilFont;

        private SeatingplanList m_Seatingplans;

        private PupilCollection m_ExistingPupils;

        private AppContext m_Datasource;

        /// <summary>
        /// Current quiz; created on each start and read by every answer handler and by update.
        /// </summary>
        private PersonQuiz m_Game;
        /// <summary>
        /// Persons offered to the quiz; the start handler replaces it on each start with a list
        /// filtered by selection, level and picture validity.
        /// </summary>
        private List<Person> m_Persons;

        /// <summary>
        /// Level captured when the game starts; later handlers read it instead of the combo, so
        /// changing the combo mid-game has no effect on a running round.
        /// </summary>
        private NameLearningLevel m_Level;
        /// <summary>
        /// True while the answer feedback (green/red colouring and revealed name) is on screen. It
        /// also works as a busy flag: a click that arrives while it is true only shortens the wait.
        /// </summary>
        private bool m_MarkCorrectAndWrongPersons;
        /// <summary>
        /// Person the player picked wrongly in the current turn, painted red; null when the pick
        /// was correct or no feedback is showing.
        /// </summary>
        private Person m_WrongSelectedPerson;

        /// <summary>
        /// Cancels the pending feedback delay. It is replaced on each start and by a second click
        /// during feedback, but not by the cancel button or by closing the form, and the answer
        /// handlers rely on that difference.
        /// </summary>
        private CancellationTokenSource m_CancellationTokenSource;

        /// <summary>
        /// Designer container whose components are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.XtraOpenFileDialog xtraOpenFileDialog1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemQuit;
        private DevExpress.XtraGrid.GridControl gridControlChoose;
        private DevExpress.XtraGrid.Views.Tile.TileView tileViewChoose;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.TileViewColumn gridColumnPicture;
        private DevExpress.XtraEditors.SimpleButton cmdWrong;
        private DevExpress.XtraEditors.SimpleButton cmdCorrect;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemCancel;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPupils;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGame;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChoosebox;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCorrect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWrong;
        private DevExpress.XtraEditors.SimpleButton cmdPersonname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPersonname;
        private SelectPupilControl selectPupilUsercontrol1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRemaining;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCorrect;
        private DevExpress.XtraBars.BarStaticItem barStaticItemWrong;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraBars.BarEditItem cboLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraDiagram.DiagramControl diagramControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDiagram;
        private DevExpress.XtraBars.BarEditItem barEditItemSeatinplans;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemSeatingplansCombo;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        /// <summary>
        /// The order of steps matters: InitializeComponent must run first so the controls exist
        /// before they are configured and hidden below.
        /// </summary>
        public NameLearningForm(PupilCollection existingPupils, AppContext datasource) {
            InitializeComponent();

            CommonExtensions.DisableAllCustomization(this);

            m_ExistingPupils = existingPupils;
            m_Datasource = datasource;

            m_Persons = new List<Person>();
            m_CancellationTokenSource = new CancellationTokenSource();
            // Every pupil becomes a Person here, whether or not its picture loaded; the start
            // handler later rebuilds the list with the level's own filter.
            foreach (Pupil pupil in existingPupils) {
                bool invalid = false;
                Image image = datasource.ControllerManager.PictureController.LoadPicture(pupil.Image, pupil, out invalid);
                m_Persons.Add(new Person(pupil.Id, pupil.FirstName, pupil.LastName, image, pupil.Gender.ToString()));
            }
            m_Datasource = datasource;
            ((ColumnView)selectPupilUsercontrol1.PupilTileView).OptionsFind.AlwaysVisible = false;
            selectPupilUsercontrol1.PupilTileView.OptionsTiles.Orientation = Orientation.Vertical;
            selectPupilUsercontrol1.Pupils = existingPupils;
            pictureEdit1.Image = null;
            cmdPersonname.Text = StringTable.GetString2325();

            // Initial state is the setup view: Start is shown, Cancel, the answer buttons, the
            // game group and the three counters are hidden until a game starts.
            barLargeButtonItemStart.Visibility = BarItemVisibility.Always;
            barLargeButtonItemCancel.Visibility = BarItemVisibility.Never;
            layoutControlItemCorrect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemWrong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGroupPupils.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlGroupGame.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            barStaticItemRemaining.Visibility = BarItemVisibility.Never;
            barStaticItemCorrect.Visibility = BarItemVisibility.Never;
            barStaticItemWrong.Visibility = BarItemVisibility.Never;


            // Seating plans are loaded for the context's selected class and feed both the plan
            // combo and the decision whether level Value3 is offered.
            int klassenId = m_Datasource.SelectedClass.Id;
            m_Seatingplans = new SeatingplanList(m_Datasource.ControllerManager.SeatingplanController.GetSeatingplans(klassenId));

            fillSeatingplanCombo();
            // Picks the name font size from the name type: Value5 or Value4 give 20 pt, Value2 or
            // Value1 give 18 pt, anything else gives 14 pt.
            App.Records.PupilNameType nameType = m_Datasource.ControllerManager.PreferenceController.GetPupilNameType(1, App.Records.PupilNameType.Value3);
            if (nameType == App.Records.PupilNameType.Value5 || nameType == App.Records.PupilNameType.Value4) {
                m_PupilFont = new Font(StringTable.GetString53(), 20, FontStyle.Regular);
            } else if (nameType == App.Records.PupilNameType.Value2 || nameType == App.Records.PupilNameType.Value1) {
                m_PupilFont = new Font(StringTable.GetString53(), 18, FontStyle.Regular);
            } else {
                m_PupilFont = new Font(StringTable.GetString53(), 14, FontStyle.Regular);
            }


            // The diagram is used only for display and clicking: shadows and the selection
            // rectangle are off and the pointer tool is active.
            diagramControl1.OptionsView.Landscape = true;
            diagramControl1.OptionsView.AllowShapeShadows = false;
            diagramControl1.OptionsBehavior.ShowSelectionRectangle = false;
            diagramControl1.OptionsBehavior.ActiveTool = diagramControl1.OptionsBehavior.PointerTool;

            // The combo values are NameLearningLevel members, so the start handler can cast
            // EditValue straight back to the enum.
            repositoryItemImageComboBox2.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem(StringTable.GetString2326(), NameLearningLevel.Value0),
                new ImageComboBoxItem(StringTable.GetString2327(), NameLearningLevel.Value1),
                new ImageComboBoxItem(StringTable.GetString2328(), NameLearningLevel.Value2)
            });

            // Level Value3 needs a seating plan, so it is offered only when the class has at least
            // one; the first plan is preselected so EditValue is never empty when that level
            // starts.
            if (m_Seatingplans.Count > 0) {
                repositoryItemImageComboBox2.Items.Add(new ImageComboBoxItem(StringTable.CachedString510(), NameLearningLevel.Value3));
                barEditItemSeatinplans.Visibility = BarItemVisibility.Always;

                barEditItemSeatinplans.EditValue = m_Seatingplans[0];
            }
            else {
                barEditItemSeatinplans.Visibility = BarItemVisibility.Never;
            }
            // Value0 is the default level on opening.
            cboLevel.EditValue = NameLearningLevel.Value0;
        }

        /// <summary>
        /// Each combo item carries the ClassPlacement itself as its value, so readers of EditValue
        /// can cast it back to ClassPlacement.
        /// </summary>
        private void fillSeatingplanCombo() {
            foreach (ClassPlacement plan in m_Seatingplans) {
                repositoryItemSeatingplansCombo.Items.Add(new ImageComboBoxItem(plan.Name, plan));
            }
        }

        /// <summary>
        /// Cancelling without replacing the source makes a pending answer handler see
        /// IsCancellationRequested and return without advancing the quiz.
        /// </summary>
        private void NamenlernenForm_FormClosing(object sender, FormClosingEventArgs e) {
            m_CancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Start button handler. It builds the person list for the chosen level, configures the
        /// layout for that level and starts the quiz, or shows a message when nobody qualifies.
        /// </summary>
        private void barButtonItemLevel_ItemClick(object sender, ItemClickEventArgs e) {
            m_Persons = new List<Person>();
            m_MarkCorrectAndWrongPersons = false;

            // Only pupils ticked in the picker take part; with none ticked the whole class is
            // used.
            IList<Pupil> tmpList = m_ExistingPupils.GetSelectedPupils();
            m_Level = (NameLearningLevel)cboLevel.EditValue;
            if (tmpList.Count == 0) {
                tmpList = m_ExistingPupils;
            }
            // The diagram is hidden for every level and shown again below only for Value3.
            layoutControlItemDiagram.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Level Value3 keeps only pupils that have a seat in the chosen plan, matched by
            // StationSize equal to the pupil Id. For example, with pupils 4, 7 and 9 and seat
            // records whose StationSize is 4 and 9, pupil 7 is dropped.
            if (m_Level == NameLearningLevel.Value3) {
                var selectedPupils = new List<Pupil>();
                m_SelectedSeatingplan = (ClassPlacement)barEditItemSeatinplans.EditValue;
                m_SitzplanEntries = new BindingList<StationRecord>(m_Datasource.ControllerManager.SeatingplanSeatController.GetSeats(m_SelectedSeatingplan.Id).ToList());
                foreach (var pup in tmpList) {
                    if (m_SitzplanEntries.FirstOrDefault(p => p.StationSize == pup.Id) != null) {
                        selectedPupils.Add(pup);
                    }
                }
                tmpList = selectedPupils;
            }


            // Pupils whose picture fails to load are skipped, since the picture levels need a
            // face. Level Value3 keeps them with a null image, because there the player clicks a
            // seat and the name is shown. Example: three pupils, one with an invalid picture, give
            // two persons at Value0 but three at Value3.
            foreach (Pupil pupil in tmpList) {
                bool invalid = false;
                Image image = m_Datasource.ControllerManager.PictureController.LoadPicture(pupil.Image, pupil, out invalid);
                if (invalid) {
                    image = null;
                }
                if (!invalid | m_Level == NameLearningLevel.Value3) {
                    m_Persons.Add(new Person(pupil.Id, pupil.FirstName, pupil.LastName, image, pupil.Gender.ToString()));
                }
            }
            // Layout per level. Value0 and Value1 show the picture and the tile grid of names.
            // Value2 shows the picture and a name button the player clicks to reveal the name and
            // then judges. Value3 shows the seating plan diagram instead of the picture.
            if (m_Level == NameLearningLevel.Value0) {
                cmdPersonname.Text = StringTable.GetString2325();
                cmdPersonname.Enabled = false;

                layoutControlItemChoosebox.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemPicture.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } else if (m_Level == NameLearningLevel.Value1) {
                cmdPersonname.Text = StringTable.GetString2325();
                cmdPersonname.Enabled = false;

                layoutControlItemChoosebox.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemPicture.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } else if (m_Level == NameLearningLevel.Value2) {
                cmdPersonname.Text = StringTable.GetString2329();
                cmdPersonname.Enabled = true;

                splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemCorrect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemWrong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemChoosebox.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemPicture.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            } else if (m_Level == NameLearningLevel.Value3) {
                layoutControlItemPicture.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemDiagram.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemCorrect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemWrong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemChoosebox.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                cmdPersonname.Enabled = false;

                splitterItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // An empty list can occur when no selected pupil has a valid picture or, at Value3,
            // none is seated in the chosen plan; the game is then not started and the setup view
            // stays as it is.
            if (m_Persons.Count > 0) {
                // A fresh token source clears any cancellation left from a previous round, which
                // would otherwise end the first feedback delay at once.
                m_CancellationTokenSource = new CancellationTokenSource();
                m_Game = new PersonQuiz(m_Persons);
                m_Game.StartGame(m_Level);
                pictureEdit1.Image = m_Game.CurrentPerson.Image;
                // The grid is bound to the quiz's choice list; the tile click handler indexes this
                // list with the tile's row handle, so the two must stay in step.
                gridControlChoose.DataSource = m_Game.ChoosablePersons;

                barLargeButtonItemStart.Visibility = BarItemVisibility.Never;
                barLargeButtonItemCancel.Visibility = BarItemVisibility.Always;
                barEditItemSeatinplans.Visibility = BarItemVisibility.Never;

                layoutControlGroupPupils.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroupGame.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                barStaticItemRemaining.Visibility = BarItemVisibility.Always;
                barStaticItemCorrect.Visibility = BarItemVisibility.Always;
                barStaticItemWrong.Visibility = BarItemVisibility.Always;
                // The level and plan pickers are hidden while playing, so the inputs captured at
                // start cannot change mid-round.
                cboLevel.Visibility = BarItemVisibility.Never;
                updateStatistik();
                // readSeatingplandata must run before updateDiagram because it fills m_Seatplates.
                // FitToItems then needs the items that updateDiagram just added.
                if (m_Level == NameLearningLevel.Value3) {
                    readSeatingplandata();
                    updateDiagram();
                    diagramControl1.FitToItems(diagramControl1.Items);
                }
                update();
            } else {
                MessageBox.Show(StringTable.GetString2330(), StringTable.GetString2331(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Cancels any pending feedback delay so that handler returns without advancing, stops the
        /// quiz and lets update show the summary.
        /// </summary>
        private void barLargeButtonItemCancel_ItemClick(object sender, ItemClickEventArgs e) {
            m_CancellationTokenSource.Cancel();
            m_Game.StopGame();
            update();
        }

        /// <summary>
        /// Shared follow-up after every turn. It refreshes the counters and then either presents
        /// the next person or, when the quiz is no longer running, restores the setup view and
        /// reports the score.
        /// </summary>
        private void update() {
            updateStatistik();
            if (m_Game.IsRunning) {
                // At level Value3 the player finds the named person on the seating plan, so the
                // name is shown; the other levels show the picture and the player finds the name.
                if (m_Level == NameLearningLevel.Value3) {
                    cmdPersonname.Text = m_Game.CurrentPerson.Fullname;
                } else {
                    pictureEdit1.Image = m_Game.CurrentPerson.Image;
                }
            } else {
                // The summary is built by concatenating the correct and wrong counts between
                // localized text pieces.
                String msg = StringTable.GetString2332() + m_Game.NumberOfCorrect.ToString() + StringTable.GetString2333() + m_Game.NumberOfWrong.ToString() + StringTable.GetString2334();

                barLargeButtonItemStart.Visibility = BarItemVisibility.Always;
                barLargeButtonItemCancel.Visibility = BarItemVisibility.Never;
                layoutControlItemCorrect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemWrong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                pictureEdit1.Image = null;
                cmdPersonname.Text = StringTable.GetString2325();
                gridControlChoose.RefreshDataSource();

                layoutControlGroupPupils.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlGroupGame.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                barStaticItemRemaining.Visibility = BarItemVisibility.Never;
                barStaticItemCorrect.Visibility = BarItemVisibility.Never;
                barStaticItemWrong.Visibility = BarItemVisibility.Never;
                cboLevel.Visibility = BarItemVisibility.Always;

                // The plan picker comes back only after a Value3 round; after other levels it
                // keeps the visibility that cboLevel_EditValueChanged set.
                if (m_Level == NameLearningLevel.Value3) {
                    barEditItemSeatinplans.Visibility = BarItemVisibility.Always;
                }

                MessageBox.Show(msg, StringTable.GetString2335(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The remaining counter shows NumberOfRemaining plus one over the total. For example, 4
        /// remaining out of 10 persons displays 5, then the separator text, then 10; the added one
        /// appears to count the person currently shown.
        /// </summary>
        private void updateStatistik() {
            barStaticItemRemaining.Caption = (m_Game.NumberOfRemaining + 1).ToString() + StringTable.GetString2336() + m_Game.Persons.Count.ToString();
            barStaticItemCorrect.Caption = m_Game.NumberOfCorrect.ToString();
            barStaticItemWrong.Caption = m_Game.NumberOfWrong.ToString();
        }

        /// <summary>
        /// Handler for both self-assessment buttons of level Value2. The sender decides the answer:
        /// true only for cmdCorrect.
        /// </summary>
        private void cmdCorrectWrong_Click(object sender, EventArgs e) {
            bool flag = (sender as SimpleButton) == cmdCorrect;

            // The name button and the answer buttons go back to their hidden-name state before the
            // next person is shown.
            cmdPersonname.Text = StringTable.GetString2329();

            layoutControlItemCorrect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemWrong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            m_Game.AdvanceTurn(flag);
            update();
        }

        /// <summary>
        /// Tile click during levels Value0 and Value1. It marks the result, keeps the feedback
        /// visible for 500 ms on a correct pick or 2000 ms on a wrong one, then advances. async
        /// void is used so the UI stays responsive during the delay.
        /// </summary>
        private async void tileViewChoose_ItemClick(object sender, TileViewItemClickEventArgs e) {
            // A click during feedback cancels the old source and installs a new one. The first
            // handler's delay then ends early, and because the field now holds the uncancelled
            // source, that handler goes on to advance right away instead of returning.
            if (m_MarkCorrectAndWrongPersons) {
                // Only here if the user clicks on more the one answer too fast - Only reset the UI and do nothing else
                m_CancellationTokenSource.Cancel();
                m_CancellationTokenSource = new CancellationTokenSource();
                return;
            }
            TileViewItem item = e.Item;
            // RowHandle indexes ChoosablePersons directly, which holds as long as the grid is
            // bound to that list without sorting or filtering.
            Person p = m_Game.ChoosablePersons[item.RowHandle];

            string selectedName = item.Text;
            bool correct = false;

            // Set before RefreshData so that tileViewChoose_ItemCustomize colours the tiles during
            // the repaint.
            m_MarkCorrectAndWrongPersons = true;
            if (m_Game.CurrentPerson == p) {
                correct = true;
                cmdPersonname.Text = m_Game.CurrentPerson.Fullname;
                cmdPersonname.Update();
                // Repaints the tiles, which triggers ItemCustomize to colour the correct tile
                // green.
                tileViewChoose.RefreshData();
                try {
                    CancellationToken token = m_CancellationTokenSource.Token;
                    await Task.Delay(500, token);
                } catch (Exception) {
                }
            } else {
                m_WrongSelectedPerson = p;
                cmdPersonname.Text = m_Game.CurrentPerson.Fullname;
                cmdPersonname.Update();
                // Repaints the tiles so that the picked tile turns red and the correct one green.
                tileViewChoose.RefreshData();
                try {
                    CancellationToken token = m_CancellationTokenSource.Token;
                    await Task.Delay(2000, token);
                } catch (Exception) {
                    // Ignore exception
                }
            }
            // True only after the cancel button or closing the form, since neither replaces the
            // source; the quiz is then left as it is.
            if (m_CancellationTokenSource.IsCancellationRequested) {
                return;
            }
            // Reset 
            cmdPersonname.Text = StringTable.GetString2325();
            m_MarkCorrectAndWrongPersons = false;
            m_WrongSelectedPerson = null;

            m_Game.AdvanceTurn(correct);
            // Rebinding is needed because AdvanceTurn may give a new set of choices for the next
            // person.
            gridControlChoose.DataSource = m_Game.ChoosablePersons;
            update();
            barLargeButtonItemCancel.Enabled = true;
        }

        /// <summary>
        /// Colours tiles only while feedback is showing. Tiles are matched by their text against
        /// full names, so every tile whose text equals the current person's full name turns green
        /// and every tile matching the wrong pick turns red.
        /// </summary>
        private void tileViewChoose_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e) {
            if (m_MarkCorrectAndWrongPersons) {
                if (e.Item.Text == m_Game.CurrentPerson.Fullname) {
                    e.Item.AppearanceItem.Normal.BackColor = Color.LightGreen;
                }
                if (e.Item.Text == m_WrongSelectedPerson?.Fullname) {
                    e.Item.AppearanceItem.Normal.BackColor = Color.Tomato;
                }
            }
        }

        /// <summary>
        /// Only level Value2 uses the name button. Clicking it reveals the name and shows the
        /// correct/wrong buttons for the player to judge their own answer.
        /// </summary>
        private void cmdPersonname_Click(object sender, EventArgs e) {
            if (m_Level == NameLearningLevel.Value2) {
                layoutControlItemCorrect.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemWrong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cmdPersonname.Text = m_Game.CurrentPerson.Fullname;
            }
        }

        /// <summary>
        /// Builds a plate for each seat record and attaches the Person whose Id equals the record's
        /// StationSize. Seats with no matching person keep a null AssignedPerson and are drawn
        /// without a name.
        /// </summary>
        private void initSeatingplates() {
            m_Seatplates = new List<SeatPlate>();
            foreach (StationRecord entry in m_SitzplanEntries) {
                SeatPlate plate = new SeatPlate(entry);
                Person person = m_Persons.FirstOrDefault(p => p.Id == entry.StationSize);
                if (person != null) {
                    plate.AssignedPerson = person;
                }
                m_Seatplates.Add(plate);
            }
        }

        /// <summary>
        /// Reloads the seats of the plan chosen in the combo, applies the plan's stored zoom and
        /// scroll offset to the diagram, and then rebuilds the plates.
        /// </summary>
        private void readSeatingplandata() {
            m_SelectedSeatingplan = (ClassPlacement)barEditItemSeatinplans.EditValue;

            m_SitzplanEntries = new BindingList<StationRecord>(m_Datasource.ControllerManager.SeatingplanSeatController.GetSeats(m_SelectedSeatingplan.Id).ToList());
            if (m_SelectedSeatingplan != null) {
                diagramControl1.OptionsView.ZoomFactor = m_SelectedSeatingplan.Zoomfactor;
                diagramControl1.ScrollToPoint(new PointFloat((float)m_SelectedSeatingplan.OffsetX, (float)m_SelectedSeatingplan.OffsetY), HorzAlignment.Near, VertAlignment.Top);
            }

            initSeatingplates();
        }

        /// <summary>
        /// Draws the seating plan. With no argument it clears and redraws every plate; with a plate
        /// it removes one matching item and redraws only that plate. The zoom and viewport are
        /// saved first and restored at the end, because clearing and adding items would otherwise
        /// move the view.
        /// </summary>
        private void updateDiagram(SeatPlate singleEntry = null) {
            float zoomFactor = diagramControl1.OptionsView.ZoomFactor;
            var viewport = diagramControl1.GetViewportBounds();
            if (singleEntry == null) {
                diagramControl1.Items.Clear();
            } else {
                // Walks backwards so RemoveAt does not shift the indices still to be visited; only
                // the first match from the end is removed.
                for (int ii = diagramControl1.Items.Count - 1; ii >= 0; ii--) {
                    if ((diagramControl1.Items[ii].Tag as SeatPlate)?.AssignedPerson == singleEntry.AssignedPerson) {
                        diagramControl1.Items.RemoveAt(ii);
                        break;
                    }
                }
            }
            if (m_SelectedSeatingplan == null) {
                return;
            }
            Cursor = Cursors.WaitCursor;

            if (m_Seatplates != null) {
                foreach (SeatPlate plate in m_Seatplates) {
                    if ((singleEntry == null) || (plate == singleEntry)) {
                        int xval = plate.Entry.StationXPrimary;
                        int yval = plate.Entry.StationYPrimary;
                        List<DiagramItem> items = new List<DiagramItem>();

                        DiagramShape shape = new DiagramShape();
                        // StationType 1 is drawn wider than other seats: 245 by 165 instead of 145
                        // by 165.
                        if (plate.Entry.StationType == 1) {
                            shape.Height = 165;
                            shape.Width = 245;
                        } else {
                            shape.Height = 165;
                            shape.Width = 145;
                        }

                        shape.Position = new PointFloat(xval, yval);
                        shape.Shape = DevExpress.Diagram.Core.BasicShapes.Rectangle;
                        plate.Shape = shape;

                        // The name appears on a seat only while feedback is showing and only on
                        // the seat painted red or green; all other seats show the same fixed text
                        // and keep their names hidden.
                        bool useOwnColor = false;
                        if (m_MarkCorrectAndWrongPersons) {
                            if ((m_WrongSelectedPerson != null) && (m_WrongSelectedPerson == plate.AssignedPerson)) {
                                shape.Appearance.BackColor = Color.Tomato;
                                useOwnColor = true;
                            } else if (plate.AssignedPerson == m_Game.CurrentPerson) {
                                shape.Appearance.BackColor = Color.LightGreen;
                                useOwnColor = true;
                            } else {
                                shape.Appearance.BackColor = Color.FromArgb(250, 250, 250);
                            }
                        } else {
                            shape.Appearance.BackColor = Color.FromArgb(250, 250, 250);
                        }
                        shape.Appearance.ForeColor = Color.Black;
                        shape.Appearance.Font = m_PupilFont;
                        // Both the shape and its picture carry the plate in Tag, so a click on
                        // either one resolves the same seat in diagramControl1_MouseClick.
                        shape.Tag = plate;
                        items.Add(shape);

                        diagramControl1.Items.Add(shape);
                        string cn = StringTable.GetString34();
                        if ((plate.AssignedPerson != null) && useOwnColor) {
                            cn = m_Datasource.ControllerManager.PreferenceController.FormatPupilName(plate.AssignedPerson.Firstname, plate.AssignedPerson.Lastname);
                        }
                        shape.Content = cn;
                        shape.Appearance.BorderSize = 1;
                        shape.Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
                        shape.Appearance.TextOptions.HAlignment = HorzAlignment.Center;

                        if (plate.AssignedPerson != null) {
                            DiagramImage picture = new DiagramImage();
                            picture.Height = 100;
                            picture.Width = 100;
                            // The picture sits 7 units in from the seat's top-left corner.
                            picture.Position = new PointFloat(xval + 7, yval + 7);
                            picture.StretchMode = StretchMode.Uniform;
                            picture.Image = plate.AssignedPerson.Image;
                            picture.Tag = plate;
                            items.Add(picture);
                            diagramControl1.Items.Add(picture);
                        } else {
                            DiagramImage picture = new DiagramImage();
                            picture.Height = 50;
                            picture.Width = 50;
                            picture.Position = new PointFloat(xval + 7, yval + 7);
                            picture.StretchMode = StretchMode.Uniform;
                            // An empty seat of type 1 is labelled with the class name and the
                            // number of persons in the quiz in a large bold font, with the text
                            // centred.
                            if (plate.Entry.StationType == 1) {
                                shape.Content = m_Datasource.SelectedClass.Name + StringTable.GetString1048() + m_Game.Persons.Count.ToString() + StringTable.GetString1049();
                                shape.Appearance.Font = new Font(StringTable.GetString53(), 24, FontStyle.Bold);
                                shape.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                                shape.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                            }

                        }
                        // Rotation goes through the diagram's rotate command on the current
                        // selection, so this plate's items are selected, rotated by the negated
                        // angle, then deselected.
                        if (plate.Entry.Sps_st_rot != 0) {
                            int tt = plate.Entry.Sps_st_rot;

                            diagramControl1.ClearSelection();
                            diagramControl1.SelectItems(items, ModifySelectionMode.ReplaceSelection);
                            diagramControl1.Commands.Execute(DiagramCommandsBase.RotateCommand, (double)-tt, null);
                            diagramControl1.ClearSelection();
                        }

                        // Every item is locked so clicks only answer and cannot move, resize,
                        // rotate, select or delete seats.
                        foreach (DiagramItem itt in items) {
                            itt.CanMove = false;
                            itt.CanDelete = false;
                            itt.CanResize = false;
                            itt.CanRotate = false;
                            itt.CanSelect = false;
                        }
                    }
                }
            }
            diagramControl1.Text = (m_SelectedSeatingplan != null) ? m_SelectedSeatingplan.Name : StringTable.CachedString502();

            Cursor = Cursors.Default;

            diagramControl1.OptionsView.ZoomFactor = zoomFactor;
            diagramControl1.ScrollToPoint(new PointFloat(viewport.Location), HorzAlignment.Near, VertAlignment.Top);
        }

        /// <summary>
        /// The seating plan picker is shown only while level Value3 is chosen.
        /// </summary>
        private void cboLevel_EditValueChanged(object sender, EventArgs e) {
            if (((NameLearningLevel)cboLevel.EditValue) == NameLearningLevel.Value3) {
                barEditItemSeatinplans.Visibility = BarItemVisibility.Always;
            } else {
                barEditItemSeatinplans.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Answer path for level Value3. A left click on a seat that has a person is judged against
        /// the current person, coloured through updateDiagram, held for 500 ms on a correct pick or
        /// 2000 ms on a wrong one, then reset and advanced. Clicks on empty space or empty seats do
        /// nothing.
        /// </summary>
        private async void diagramControl1_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) {
                return;
            }
            DiagramItem item = diagramControl1.CalcHitItem(e.Location);
            if (item != null) {
                SeatPlate em = item.Tag as SeatPlate;

                if (em.AssignedPerson != null) {
                    Person tmperson = em.AssignedPerson;

                    // Same early-finish rule as the tile handler: the pending handler is released
                    // and, because it then sees the new uncancelled source, it advances at once.
                    if (m_MarkCorrectAndWrongPersons) {
                        // Only here if the user clicks on serval names to fast - Only reset the UI and do nothing else
                        m_CancellationTokenSource.Cancel();
                        m_CancellationTokenSource = new CancellationTokenSource();
                        return;
                    }
                    bool correct = false;

                    m_MarkCorrectAndWrongPersons = true;
                    if (m_Game.CurrentPerson == tmperson) {
                        m_WrongSelectedPerson = null;
                        correct = true;
                        updateDiagram();
                        try {
                            CancellationToken token = m_CancellationTokenSource.Token;
                            await Task.Delay(500, token);
                        } catch (Exception) {
                        }
                    } else {
                        m_WrongSelectedPerson = tmperson;
                        updateDiagram();
                        // wait a little bit, that the player can see the change
                        try {
                            CancellationToken token = m_CancellationTokenSource.Token;
                            await Task.Delay(2000, token);
                        } catch (Exception) {
                            // Ignores the exception
                        }
                    }
                    // Set only by the cancel button or form closing, which leave the cancelled
                    // source in place; the quiz is then not advanced.
                    if (m_CancellationTokenSource.IsCancellationRequested) {
                        return;
                    }
                    // Reset 
                    m_MarkCorrectAndWrongPersons = false;
                    m_WrongSelectedPerson = null;
                    // Redrawn before AdvanceTurn so the colours and the revealed name disappear
                    // before the next name is shown.
                    updateDiagram();

                    m_Game.AdvanceTurn(correct);
                    update();
                    barLargeButtonItemCancel.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Keeps the whole plan visible whenever the diagram area is resized, for example when the
        /// splitter or the window size changes.
        /// </summary>
        private void diagramControl1_ClientSizeChanged(object sender, EventArgs e) {
            diagramControl1.FitToItems(diagramControl1.Items);
        }

        /// <summary>
        /// Releases the designer components; the form itself is disposed by the using block in
        /// ShowForClass.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The game and pupil groups are tab pages of a tabbed group with hidden
        /// headers, and the code switches between them only through visibility. Event wiring: the
        /// start bar button goes to barButtonItemLevel_ItemClick, both answer buttons share
        /// cmdCorrectWrong_Click, and the tile view, the diagram, the level combo and FormClosing
        /// each have their own handlers.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NameLearningForm));
            this.gridColumnName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.diagramControl1 = new DevExpress.XtraDiagram.DiagramControl();
            this.selectPupilUsercontrol1 = new SelectPupilControl();
            this.gridControlChoose = new DevExpress.XtraGrid.GridControl();
            this.tileViewChoose = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.gridColumnPicture = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.cmdWrong = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCorrect = new DevExpress.XtraEditors.SimpleButton();
            this.cmdPersonname = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemQuit = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupGame = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemPersonname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWrong = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCorrect = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemDiagram = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemChoosebox = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPupils = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItemRemaining = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItemSeatinplans = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSeatingplansCombo = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cboLevel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barLargeButtonItemStart = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemCancel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barStaticItemCorrect = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemWrong = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWrong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorrect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChoosebox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPupils)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSeatingplansCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = StringTable.GetString156();
            this.gridColumnName.FieldName = StringTable.GetString2337();
            this.gridColumnName.Name = StringTable.GetString2317();
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.diagramControl1);
            this.layoutControl1.Controls.Add(this.selectPupilUsercontrol1);
            this.layoutControl1.Controls.Add(this.gridControlChoose);
            this.layoutControl1.Controls.Add(this.cmdCancel);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Controls.Add(this.cmdWrong);
            this.layoutControl1.Controls.Add(this.cmdCorrect);
            this.layoutControl1.Controls.Add(this.cmdPersonname);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = StringTable.GetString256();
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2962, 419, 729, 784);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(813, 596);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.GetString256();
            // 
            // diagramControl1
            // 
            this.diagramControl1.Location = new System.Drawing.Point(24, 24);
            this.diagramControl1.Name = StringTable.GetString1569();
            this.diagramControl1.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
                StringTable.CachedString504(),
                StringTable.CachedString509()});
            this.diagramControl1.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.diagramControl1.OptionsView.ShowGrid = false;
            this.diagramControl1.OptionsView.ShowPageBreaks = false;
            this.diagramControl1.OptionsView.ShowRulers = false;
            this.diagramControl1.Size = new System.Drawing.Size(765, 139);
            this.diagramControl1.StyleController = this.layoutControl1;
            this.diagramControl1.TabIndex = 19;
            this.diagramControl1.Text = StringTable.GetString1569();
            this.diagramControl1.ClientSizeChanged += new System.EventHandler(this.diagramControl1_ClientSizeChanged);
            this.diagramControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.diagramControl1_MouseClick);
            // 
            // selectPupilUsercontrol1
            // 
            this.selectPupilUsercontrol1.IsMultiSelect = false;
            this.selectPupilUsercontrol1.Location = new System.Drawing.Point(24, 41);
            this.selectPupilUsercontrol1.Name = StringTable.GetString2338();
            this.selectPupilUsercontrol1.Pupils = null;
            this.selectPupilUsercontrol1.Size = new System.Drawing.Size(765, 505);
            this.selectPupilUsercontrol1.TabIndex = 18;
            // 
            // gridControlChoose
            // 
            this.gridControlChoose.Location = new System.Drawing.Point(24, 390);
            this.gridControlChoose.MainView = this.tileViewChoose;
            this.gridControlChoose.Name = StringTable.GetString2339();
            this.gridControlChoose.Size = new System.Drawing.Size(765, 156);
            this.gridControlChoose.TabIndex = 14;
            this.gridControlChoose.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewChoose});
            // 
            // tileViewChoose
            // 
            this.tileViewChoose.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnPicture});
            this.tileViewChoose.GridControl = this.gridControlChoose;
            this.tileViewChoose.Name = StringTable.GetString2340();
            this.tileViewChoose.OptionsTiles.ColumnCount = 4;
            this.tileViewChoose.OptionsTiles.IndentBetweenGroups = 69;
            this.tileViewChoose.OptionsTiles.IndentBetweenItems = 3;
            this.tileViewChoose.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(5);
            this.tileViewChoose.OptionsTiles.ItemSize = new System.Drawing.Size(200, 40);
            this.tileViewChoose.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewChoose.OptionsTiles.RowCount = 2;
            this.tileViewChoose.TileColumns.Add(tableColumnDefinition1);
            this.tileViewChoose.TileRows.Add(tableRowDefinition1);
            tileViewItemElement1.Appearance.Normal.FontSizeDelta = 4;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement1.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileViewItemElement1.Column = this.gridColumnName;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = StringTable.GetString2317();
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileViewChoose.TileTemplate.Add(tileViewItemElement1);
            this.tileViewChoose.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileViewChoose_ItemClick);
            this.tileViewChoose.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileViewChoose_ItemCustomize);
            // 
            // gridColumnPicture
            // 
            this.gridColumnPicture.Caption = StringTable.GetString221();
            this.gridColumnPicture.FieldName = StringTable.CachedString539();
            this.gridColumnPicture.Name = StringTable.GetString2341();
            this.gridColumnPicture.Visible = true;
            this.gridColumnPicture.VisibleIndex = 1;
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.cmdCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmdCancel.Location = new System.Drawing.Point(701, 562);
            this.cmdCancel.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.Name = StringTable.GetString1520();
            this.cmdCancel.Size = new System.Drawing.Size(100, 22);
            this.cmdCancel.StyleController = this.layoutControl1;
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = StringTable.GetString86();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(24, 167);
            this.pictureEdit1.Name = StringTable.GetString2342();
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit1.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(765, 122);
            this.pictureEdit1.StyleController = this.layoutControl1;
            this.pictureEdit1.TabIndex = 10;
            // 
            // cmdWrong
            // 
            this.cmdWrong.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cmdWrong.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2343())));
            this.cmdWrong.Location = new System.Drawing.Point(408, 340);
            this.cmdWrong.Name = StringTable.GetString2344();
            this.cmdWrong.Size = new System.Drawing.Size(381, 36);
            this.cmdWrong.StyleController = this.layoutControl1;
            this.cmdWrong.TabIndex = 15;
            this.cmdWrong.Text = StringTable.GetString2345();
            this.cmdWrong.Click += new System.EventHandler(this.cmdCorrectWrong_Click);
            // 
            // cmdCorrect
            // 
            this.cmdCorrect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.cmdCorrect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2346())));
            this.cmdCorrect.Location = new System.Drawing.Point(24, 340);
            this.cmdCorrect.Name = StringTable.GetString2347();
            this.cmdCorrect.Size = new System.Drawing.Size(380, 36);
            this.cmdCorrect.StyleController = this.layoutControl1;
            this.cmdCorrect.TabIndex = 16;
            this.cmdCorrect.Text = StringTable.GetString2348();
            this.cmdCorrect.Click += new System.EventHandler(this.cmdCorrectWrong_Click);
            // 
            // cmdPersonname
            // 
            this.cmdPersonname.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmdPersonname.Appearance.Font = new System.Drawing.Font(StringTable.GetString101(), 17F);
            this.cmdPersonname.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cmdPersonname.Appearance.Options.UseBackColor = true;
            this.cmdPersonname.Appearance.Options.UseFont = true;
            this.cmdPersonname.Appearance.Options.UseForeColor = true;
            this.cmdPersonname.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.cmdPersonname.AppearanceDisabled.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cmdPersonname.AppearanceDisabled.Options.UseBackColor = true;
            this.cmdPersonname.AppearanceDisabled.Options.UseForeColor = true;
            this.cmdPersonname.Location = new System.Drawing.Point(24, 303);
            this.cmdPersonname.Name = StringTable.GetString2349();
            this.cmdPersonname.Size = new System.Drawing.Size(765, 33);
            this.cmdPersonname.StyleController = this.layoutControl1;
            this.cmdPersonname.TabIndex = 17;
            this.cmdPersonname.Text = StringTable.GetString2350();
            this.cmdPersonname.Click += new System.EventHandler(this.cmdPersonname_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemQuit,
            this.tabbedControlGroup1});
            this.Root.Name = StringTable.GetString87();
            this.Root.Size = new System.Drawing.Size(813, 596);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemQuit
            // 
            this.layoutControlItemQuit.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItemQuit.Control = this.cmdCancel;
            this.layoutControlItemQuit.Location = new System.Drawing.Point(0, 550);
            this.layoutControlItemQuit.Name = StringTable.GetString2351();
            this.layoutControlItemQuit.Size = new System.Drawing.Size(793, 26);
            this.layoutControlItemQuit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemQuit.TextVisible = false;
            this.layoutControlItemQuit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = StringTable.GetString333();
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupGame;
            this.tabbedControlGroup1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(793, 550);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGame,
            this.layoutControlGroupPupils});
            this.tabbedControlGroup1.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlGroupGame
            // 
            this.layoutControlGroupGame.GroupBordersVisible = false;
            this.layoutControlGroupGame.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPersonname,
            this.layoutControlItemWrong,
            this.layoutControlItemCorrect,
            this.splitterItem1,
            this.layoutControlItemDiagram,
            this.layoutControlItemChoosebox,
            this.layoutControlItemPicture});
            this.layoutControlGroupGame.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGame.Name = StringTable.GetString2352();
            this.layoutControlGroupGame.Size = new System.Drawing.Size(769, 526);
            this.layoutControlGroupGame.Text = StringTable.GetString2353();
            // 
            // layoutControlItemPersonname
            // 
            this.layoutControlItemPersonname.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemPersonname.Control = this.cmdPersonname;
            this.layoutControlItemPersonname.Location = new System.Drawing.Point(0, 279);
            this.layoutControlItemPersonname.Name = StringTable.GetString2354();
            this.layoutControlItemPersonname.Size = new System.Drawing.Size(769, 37);
            this.layoutControlItemPersonname.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPersonname.TextVisible = false;
            // 
            // layoutControlItemWrong
            // 
            this.layoutControlItemWrong.Control = this.cmdWrong;
            this.layoutControlItemWrong.Location = new System.Drawing.Point(384, 316);
            this.layoutControlItemWrong.Name = StringTable.GetString2355();
            this.layoutControlItemWrong.Size = new System.Drawing.Size(385, 40);
            this.layoutControlItemWrong.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWrong.TextVisible = false;
            // 
            // layoutControlItemCorrect
            // 
            this.layoutControlItemCorrect.Control = this.cmdCorrect;
            this.layoutControlItemCorrect.Location = new System.Drawing.Point(0, 316);
            this.layoutControlItemCorrect.Name = StringTable.GetString2356();
            this.layoutControlItemCorrect.Size = new System.Drawing.Size(384, 40);
            this.layoutControlItemCorrect.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCorrect.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 269);
            this.splitterItem1.Name = StringTable.GetString1584();
            this.splitterItem1.Size = new System.Drawing.Size(769, 10);
            // 
            // layoutControlItemDiagram
            // 
            this.layoutControlItemDiagram.Control = this.diagramControl1;
            this.layoutControlItemDiagram.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDiagram.MinSize = new System.Drawing.Size(54, 20);
            this.layoutControlItemDiagram.Name = StringTable.GetString2357();
            this.layoutControlItemDiagram.Size = new System.Drawing.Size(769, 143);
            this.layoutControlItemDiagram.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDiagram.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDiagram.TextVisible = false;
            // 
            // layoutControlItemChoosebox
            // 
            this.layoutControlItemChoosebox.Control = this.gridControlChoose;
            this.layoutControlItemChoosebox.Location = new System.Drawing.Point(0, 356);
            this.layoutControlItemChoosebox.MinSize = new System.Drawing.Size(117, 170);
            this.layoutControlItemChoosebox.Name = StringTable.GetString2358();
            this.layoutControlItemChoosebox.Size = new System.Drawing.Size(769, 170);
            this.layoutControlItemChoosebox.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemChoosebox.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItemChoosebox.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemChoosebox.TextVisible = false;
            // 
            // layoutControlItemPicture
            // 
            this.layoutControlItemPicture.Control = this.pictureEdit1;
            this.layoutControlItemPicture.CustomizationFormText = StringTable.GetString2359();
            this.layoutControlItemPicture.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItemPicture.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItemPicture.Name = StringTable.GetString2359();
            this.layoutControlItemPicture.Size = new System.Drawing.Size(769, 126);
            this.layoutControlItemPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPicture.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItemPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPicture.TextVisible = false;
            // 
            // layoutControlGroupPupils
            // 
            this.layoutControlGroupPupils.GroupBordersVisible = false;
            this.layoutControlGroupPupils.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.simpleLabelItem1});
            this.layoutControlGroupPupils.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPupils.Name = StringTable.GetString2360();
            this.layoutControlGroupPupils.Size = new System.Drawing.Size(769, 526);
            this.layoutControlGroupPupils.Text = StringTable.CachedString441();
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.selectPupilUsercontrol1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem2.Name = StringTable.GetString343();
            this.layoutControlItem2.Size = new System.Drawing.Size(769, 509);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = StringTable.GetString2361();
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = StringTable.GetString2236();
            this.simpleLabelItem1.Size = new System.Drawing.Size(769, 17);
            this.simpleLabelItem1.Text = StringTable.GetString2362();
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(169, 13);
            // 
            // xtraOpenFileDialog1
            // 
            this.xtraOpenFileDialog1.FileName = StringTable.GetString2363();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemStart,
            this.barLargeButtonItemCancel,
            this.barStaticItemRemaining,
            this.barStaticItemCorrect,
            this.barStaticItemWrong,
            this.barEditItemSeatinplans,
            this.cboLevel});
            this.barManager1.MaxItemId = 14;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemTrackBar1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemSeatingplansCombo});
            // 
            // bar1
            // 
            this.bar1.BarName = StringTable.GetString309();
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemRemaining),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemSeatinplans),
            new DevExpress.XtraBars.LinkPersistInfo(this.cboLevel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemStart),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCorrect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemWrong)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = StringTable.GetString309();
            // 
            // barStaticItemRemaining
            // 
            this.barStaticItemRemaining.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemRemaining.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barStaticItemRemaining.Caption = StringTable.GetString2364();
            this.barStaticItemRemaining.Description = StringTable.GetString1877();
            this.barStaticItemRemaining.Hint = StringTable.GetString2365();
            this.barStaticItemRemaining.Id = 10;
            this.barStaticItemRemaining.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2366())));
            this.barStaticItemRemaining.ItemAppearance.Normal.FontSizeDelta = 8;
            this.barStaticItemRemaining.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemRemaining.Name = StringTable.GetString2367();
            this.barStaticItemRemaining.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemRemaining.RightIndent = 20;
            // 
            // barEditItemSeatinplans
            // 
            this.barEditItemSeatinplans.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItemSeatinplans.Caption = StringTable.CachedString510();
            this.barEditItemSeatinplans.Edit = this.repositoryItemSeatingplansCombo;
            this.barEditItemSeatinplans.Id = 10;
            this.barEditItemSeatinplans.ImageOptions.SvgImage = global::Flags.SvgImageResources.main_seatingplan;
            this.barEditItemSeatinplans.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.barEditItemSeatinplans.MaxWidth = 300;
            this.barEditItemSeatinplans.MinWidth = 250;
            this.barEditItemSeatinplans.Name = StringTable.GetString1074();
            this.barEditItemSeatinplans.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.barEditItemSeatinplans.Size = new System.Drawing.Size(250, 0);
            // 
            // repositoryItemSeatingplansCombo
            // 
            this.repositoryItemSeatingplansCombo.Appearance.FontSizeDelta = 8;
            this.repositoryItemSeatingplansCombo.Appearance.Options.UseFont = true;
            this.repositoryItemSeatingplansCombo.Appearance.Options.UseTextOptions = true;
            this.repositoryItemSeatingplansCombo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemSeatingplansCombo.AppearanceDropDown.FontSizeDelta = 8;
            this.repositoryItemSeatingplansCombo.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemSeatingplansCombo.AppearanceDropDown.Options.UseTextOptions = true;
            this.repositoryItemSeatingplansCombo.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemSeatingplansCombo.AutoHeight = false;
            this.repositoryItemSeatingplansCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSeatingplansCombo.Name = StringTable.GetString1075();
            // 
            // cboLevel
            // 
            this.cboLevel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.cboLevel.Caption = StringTable.GetString2368();
            this.cboLevel.CaptionAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboLevel.Edit = this.repositoryItemImageComboBox2;
            this.cboLevel.EditWidth = 130;
            this.cboLevel.Id = 13;
            this.cboLevel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2369())));
            this.cboLevel.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.cboLevel.Name = StringTable.GetString2370();
            this.cboLevel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.cboLevel.EditValueChanged += new System.EventHandler(this.cboLevel_EditValueChanged);
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.Appearance.FontSizeDelta = 8;
            this.repositoryItemImageComboBox2.Appearance.Options.UseFont = true;
            this.repositoryItemImageComboBox2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.AppearanceDropDown.FontSizeDelta = 8;
            this.repositoryItemImageComboBox2.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemImageComboBox2.AppearanceDropDown.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox2.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Name = StringTable.GetString1089();
            // 
            // barLargeButtonItemStart
            // 
            this.barLargeButtonItemStart.ActAsDropDown = true;
            this.barLargeButtonItemStart.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItemStart.Caption = StringTable.GetString2371();
            this.barLargeButtonItemStart.Id = 0;
            this.barLargeButtonItemStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2372())));
            this.barLargeButtonItemStart.MinSize = new System.Drawing.Size(100, 0);
            this.barLargeButtonItemStart.Name = StringTable.GetString2373();
            this.barLargeButtonItemStart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLevel_ItemClick);
            // 
            // barLargeButtonItemCancel
            // 
            this.barLargeButtonItemCancel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLargeButtonItemCancel.Caption = StringTable.GetString2374();
            this.barLargeButtonItemCancel.Id = 9;
            this.barLargeButtonItemCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2375())));
            this.barLargeButtonItemCancel.MinSize = new System.Drawing.Size(100, 0);
            this.barLargeButtonItemCancel.Name = StringTable.GetString2376();
            this.barLargeButtonItemCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barLargeButtonItemCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemCancel_ItemClick);
            // 
            // barStaticItemCorrect
            // 
            this.barStaticItemCorrect.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemCorrect.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barStaticItemCorrect.Caption = StringTable.GetString2377();
            this.barStaticItemCorrect.Description = StringTable.GetString2378();
            this.barStaticItemCorrect.Hint = StringTable.GetString2379();
            this.barStaticItemCorrect.Id = 11;
            this.barStaticItemCorrect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2380())));
            this.barStaticItemCorrect.ItemAppearance.Normal.FontSizeDelta = 8;
            this.barStaticItemCorrect.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemCorrect.Name = StringTable.GetString2381();
            this.barStaticItemCorrect.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemCorrect.RightIndent = 20;
            // 
            // barStaticItemWrong
            // 
            this.barStaticItemWrong.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemWrong.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.barStaticItemWrong.Caption = StringTable.GetString2382();
            this.barStaticItemWrong.Description = StringTable.GetString2383();
            this.barStaticItemWrong.Hint = StringTable.GetString2384();
            this.barStaticItemWrong.Id = 12;
            this.barStaticItemWrong.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString2385())));
            this.barStaticItemWrong.ItemAppearance.Normal.FontSizeDelta = 8;
            this.barStaticItemWrong.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemWrong.Name = StringTable.GetString2386();
            this.barStaticItemWrong.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemWrong.RightIndent = 10;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(813, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 596);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(813, 60);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 596);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(813, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 596);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString2326(), null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString2327(), null, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString2328(), null, -1)});
            this.repositoryItemImageComboBox1.Name = StringTable.GetString1841();
            // 
            // repositoryItemTrackBar1
            // 
            this.repositoryItemTrackBar1.LabelAppearance.Options.UseTextOptions = true;
            this.repositoryItemTrackBar1.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTrackBar1.LargeChange = 1;
            this.repositoryItemTrackBar1.Maximum = 3;
            this.repositoryItemTrackBar1.Minimum = 1;
            this.repositoryItemTrackBar1.Name = StringTable.GetString1560();
            this.repositoryItemTrackBar1.ShowLabels = true;
            // 
            // bar2
            // 
            this.bar2.BarName = StringTable.GetString2387();
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = StringTable.GetString2387();
            // 
            // bar3
            // 
            this.bar3.BarName = StringTable.CachedString513();
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = StringTable.CachedString513();
            // 
            // NameLearningForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 656);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(400, 600);
            this.Name = StringTable.GetString2388();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString2389();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NamenlernenForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWrong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorrect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChoosebox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPupils)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSeatingplansCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTrackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
