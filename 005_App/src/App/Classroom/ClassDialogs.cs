/*
 * Provides the dialog that creates or edits a school class. ShowNew and ShowEdit load the class
 * into a ClassViewModel, open the private constructor, and call Save only when the dialog returns
 * OK. Every editor, the subject tile grid and the attachment control work on that one view model
 * through a shared BindingSource, so edits land in the view model while the dialog is open. The
 * toolbar and the tile context menu add subjects to, or delete them from, the view model's
 * Subjects list.
 */
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;

using App.PupilMarks;
using App.Records;
using DevExpress.Utils.Menu;
using Entities;
using Flags;
using Localization;
using SeatingPlans;
using Selriro.Core;

namespace App.Classroom {
	public class ClassDialogs : XtraForm {
		private readonly ControllerHub controllerManager;
		/// <summary>
		/// View model shared by the bindings, the attachment factory and the subject handlers; it
		/// is set only in the private constructor.
		/// </summary>
		private ClassViewModel _dataSource;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.SimpleButton cmd_Ok;
		private DevExpress.XtraEditors.SimpleButton cmdCancel;
		private DevExpress.Utils.ImageCollection imageCollection;
		private DevExpress.XtraEditors.TextEdit txtSchuljahr;
		private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.TextEdit txtRoom;
		private AttachmentControl uatUsercontrol;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.ColorPickEdit txtColor;
		private DevExpress.XtraEditors.TextEdit txtSortierindex;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
		private DevExpress.Utils.SvgImageCollection svgImageCollection1;
		/// <summary>
		/// Its items carry each mark scheme's Id as the value, so the bound field holds an Id and
		/// the item's Name is shown.
		/// </summary>
		private DevExpress.XtraEditors.ImageComboBoxEdit cboMarkschema;
		private DevExpress.XtraEditors.ColorPickEdit txtTextcolor;
		private CustomerEditor teacherEditorControl1;
		private CustomerEditor teacherEditorControl2;
		private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barTools;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
		private DevExpress.XtraBars.BarButtonItem deleteButtonItemEdit;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupMenu popupMenuList;
		private DevExpress.XtraBars.PopupMenu popupMenuItem;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
		private TileViewColumn tileViewColumnName;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

		public ClassDialogs(ControllerHub controllerManager) {
			this.controllerManager = controllerManager;
		}
		/// <summary>
		/// Fügt eine neue Klasse hinzu.
		/// </summary>
		public static void ShowNew(ControllerHub controllerManager, IWin32Window owner) {
			// Id is -1, the same value this form gives every new subject and attachment it
			// creates; the mark scheme and both colours get starting values before Load reads
			// them.
			SchoolClass schoolClass = new SchoolClass {
				Id = -1,
				MarkschemaId = 1,
				TotalCount = Color.Black.ToArgb(),
				BackgroundColor = Color.White
			};
			ClassViewModel viewModel = new ClassViewModel(controllerManager);
			viewModel.Load(schoolClass);
			using (ClassDialogs dialog = new ClassDialogs(viewModel)) {
				// The constructor sets the edit title, so the add title has to be assigned
				// afterwards to win.
				dialog.Text = Resource.SchoolclassEditingForm_Title_AddClass;
				// Save is called only on OK, which cmd_Ok or the Enter key returns; Cancel, Escape
				// or closing the window skip it.
				if (dialog.ShowDialog(owner) == DialogResult.OK) {
					viewModel.Save(schoolClass);
				}
			}
		}
		/// <summary>
		/// zeigt die übergebene Klasse an
		/// </summary>
		public static void ShowEdit(ControllerHub controllerManager, SchoolClass schoolClass, IWin32Window owner) {
			ClassViewModel viewModel = new ClassViewModel(controllerManager);
			viewModel.Load(schoolClass);
			using (ClassDialogs dialog = new ClassDialogs(viewModel)) {
				if (dialog.ShowDialog(owner) == DialogResult.OK) {
					viewModel.Save(schoolClass);
				}
			}
		}
		private ClassDialogs(ClassViewModel dataSource) {
			// InitializeComponent must run first, because every later line uses controls it
			// creates.
			InitializeComponent();
			CommonExtensions.DisableAllCustomization(this);

			_dataSource = dataSource;

			//Markschema:
			cboMarkschema.Properties.Items.AddRange(dataSource.MarkSchemaVieModels.Select(vm => new ImageComboBoxItem(vm.Name, vm.Id)).ToArray());
			//Text
			this.Text = Resource.SchoolclassEditingForm_Title_Edit;

			// Invoked by the attachment control for each new attachment; dataSource.Id is read
			// when the attachment is created, not when this lambda is set.
			uatUsercontrol.CreateUserAttachmentFunc = () => new UserAttachment() {
				Id = -1,
				Access = dataSource.Id,
				AttachmentType = AttachmentOwnerType.SchoolClass,
				Date = DateTime.Now
			};
			// The control gets the view model's own attachment collection, so its adds and removes
			// apply to the view model.
			uatUsercontrol.Uats = dataSource.Attachments;
			// One BindingSource over the view model serves the grid and every editor, so they all
			// read and write the same object.
			var bindingSource = new BindingSource();
			bindingSource.DataSource = dataSource;
			BindingHelper.BindComponent(gridControl1, StringTable.GetString140(), bindingSource, StringTable.CachedString420(), null);
			// bindings:
			txtName.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString156(), true));
			txtSchuljahr.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1587(), true));
			txtRoom.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString954(), true));
			txtSortierindex.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1436(), true));
			txtColor.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1438(), true));
			txtTextcolor.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1588(), true));
			teacherEditorControl1.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.CachedString421(), true));
			teacherEditorControl2.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.CachedString422(), true));
			cboMarkschema.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1589(), true));
		}
		private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e) {
			using (SubjectSelectionForm selectionForm = new SubjectSelectionForm(_dataSource.ControllerManager)) {
				if (selectionForm.ShowDialog() == DialogResult.OK) {
					// Each name is first checked against Subjects, which already holds this loop's
					// additions. With existing {"Math"} and a selection of {"Math", "Art", "Art"},
					// only one "Art" is added.
					foreach (CaselessName item in selectionForm.SelectedSubjects) {
						bool existing = false;
						//Sicherstellen, das dieses Fach nicht schon in der liste steht.
						foreach (var item1 in _dataSource.Subjects) {
							// String == is an exact, case-sensitive comparison.
							if (item.Name == item1.Subject) {
								existing = true;
								break;
							}
						}
						if (!existing) {
							SubjectInfo s = new SubjectInfo { Id = -1 };
							// Subject and Schoolclass are assigned after Initialize, so nothing
							// Initialize sets can overwrite them.
							s.Initialize();
							s.Subject = item.Name;
							s.Schoolclass = _dataSource.Id;
							_dataSource.Subjects.Add(s);
						}
					}
				}
			}
		}
		private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e) {
			ControlHelper.GetFocusedRowObject<SubjectInfo>(tileView1, null);
			// Deletes the selected tiles; their objects are removed from the bound Subjects list.
			tileView1.DeleteSelectedRows();
		}
		private void tileView_MouseDown(object sender, MouseEventArgs e) {
			var v = (TileView)gridControl1.MainView;
			// The hit test uses client coordinates from the event, while the menu below is placed
			// at the screen cursor position.
			TileViewHitInfo hitInfo = v.CalcHitInfo(e.Location);
			if (e.Button == MouseButtons.Right) {
				// Only a right-click on a tile opens the item menu; a right-click on empty grid
				// space opens nothing.
				if (hitInfo.InItem) {
					popupMenuItem.ShowPopup(Control.MousePosition);
				}
			}
		}
		protected override void Dispose(bool disposing) {
			// components holds the bar manager, the image collections, the behavior manager and
			// both popup menus; the controls on the form are disposed by the base call.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			var tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			var tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			var tileViewItemElement1 = new TileViewItemElement();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(ClassDialogs));
			this.tileViewColumnName = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			cmd_Ok = new DevExpress.XtraEditors.SimpleButton();
			cmdCancel = new DevExpress.XtraEditors.SimpleButton();
			this.txtTextcolor = new DevExpress.XtraEditors.ColorPickEdit();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
			barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			barTools = new DevExpress.XtraBars.Bar();
			barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
			this.deleteButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
			barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
			this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.cboMarkschema = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.txtSchuljahr = new DevExpress.XtraEditors.TextEdit();
			this.txtRoom = new DevExpress.XtraEditors.TextEdit();
			this.txtSortierindex = new DevExpress.XtraEditors.TextEdit();
			this.txtColor = new DevExpress.XtraEditors.ColorPickEdit();
			teacherEditorControl2 = new CustomerEditor();
			teacherEditorControl1 = new CustomerEditor();
			uatUsercontrol = new AttachmentControl();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
			tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
			layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
			imageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
			popupMenuList = new DevExpress.XtraBars.PopupMenu(this.components);
			popupMenuItem = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTextcolor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tileView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMarkschema.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSchuljahr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSortierindex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tabbedControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(imageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuItem)).BeginInit();
			this.SuspendLayout();
			// 
			// tileViewColumnName
			// 
			this.tileViewColumnName.Caption = Resource.SchoolclassDetailsForm_fieldname_Name;
			this.tileViewColumnName.FieldName = "Subject";
			this.tileViewColumnName.Name = "tileViewColumnName";
			this.tileViewColumnName.Visible = true;
			this.tileViewColumnName.VisibleIndex = 0;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.cmd_Ok);
			this.layoutControl1.Controls.Add(this.cmdCancel);
			this.layoutControl1.Controls.Add(this.txtTextcolor);
			this.layoutControl1.Controls.Add(gridControl1);
			this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
			this.layoutControl1.Controls.Add(this.txtName);
			this.layoutControl1.Controls.Add(this.cboMarkschema);
			this.layoutControl1.Controls.Add(this.txtSchuljahr);
			this.layoutControl1.Controls.Add(this.txtRoom);
			this.layoutControl1.Controls.Add(this.txtSortierindex);
			this.layoutControl1.Controls.Add(this.txtColor);
			this.layoutControl1.Controls.Add(teacherEditorControl2);
			this.layoutControl1.Controls.Add(teacherEditorControl1);
			this.layoutControl1.Controls.Add(uatUsercontrol);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5 });
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(629, 254, 811, 815);
			this.layoutControl1.Root = layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(498, 548);
			this.layoutControl1.TabIndex = 1;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// cmd_Ok
			// 
			this.cmd_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmd_Ok.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.cmd_Ok.Location = new System.Drawing.Point(282, 514);
			this.cmd_Ok.MaximumSize = new System.Drawing.Size(100, 0);
			this.cmd_Ok.MinimumSize = new System.Drawing.Size(100, 0);
			this.cmd_Ok.Name = "cmd_Ok";
			this.cmd_Ok.Size = new System.Drawing.Size(100, 22);
			this.cmd_Ok.StyleController = this.layoutControl1;
			this.cmd_Ok.TabIndex = 2;
			this.cmd_Ok.Text = Resource.Global_Ok;
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.cmdCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.cmdCancel.Location = new System.Drawing.Point(386, 514);
			this.cmdCancel.MaximumSize = new System.Drawing.Size(100, 0);
			this.cmdCancel.MinimumSize = new System.Drawing.Size(100, 0);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(100, 22);
			this.cmdCancel.StyleController = this.layoutControl1;
			this.cmdCancel.TabIndex = 3;
			this.cmdCancel.Text = Resource.Global_Cancel;
			// 
			// txtTextcolor
			// 
			this.txtTextcolor.EditValue = System.Drawing.Color.Empty;
			this.txtTextcolor.Location = new System.Drawing.Point(327, 107);
			this.txtTextcolor.Name = "txtTextcolor";
			this.txtTextcolor.Properties.Appearance.FontSizeDelta = 2;
			this.txtTextcolor.Properties.Appearance.Options.UseFont = true;
			this.txtTextcolor.Properties.AutomaticColor = System.Drawing.Color.Black;
			this.txtTextcolor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtTextcolor.Size = new System.Drawing.Size(147, 24);
			this.txtTextcolor.StyleController = this.layoutControl1;
			this.txtTextcolor.TabIndex = 22;
			// 
			// gridControl1
			// 
			gridControl1.Location = new System.Drawing.Point(36, 176);
			gridControl1.MainView = tileView1;
			gridControl1.MenuManager = this.barManager1;
			gridControl1.Name = "gridControl1";
			gridControl1.Size = new System.Drawing.Size(426, 298);
			gridControl1.TabIndex = 31;
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			tileView1});
			gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileView_MouseDown);
			// 
			// tileView1
			// 
			tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.tileViewColumnName});
			tileView1.GridControl = gridControl1;
			tileView1.Name = "tileView1";
			tileView1.OptionsBehavior.AllowSmoothScrolling = true;
			tileView1.OptionsTiles.AllowItemHover = true;
			tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(150, 50);
			tileView1.OptionsTiles.RowCount = 0;
			tileView1.TileColumns.Add(tableColumnDefinition1);
			tileView1.TileRows.Add(tableRowDefinition1);
			tileViewItemElement1.Appearance.Normal.FontSizeDelta = 4;
			tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement1.Column = this.tileViewColumnName;
			tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
			tileViewItemElement1.Text = "tileViewColumnName";
			tileViewItemElement1.TextAlignment = TileItemContentAlignment.MiddleCenter;
			tileView1.TileTemplate.Add(tileViewItemElement1);
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barTools });
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.barButtonItemAdd,
			this.barButtonItemDelete,
			this.deleteButtonItemEdit});
			this.barManager1.MaxItemId = 26;
			this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.WhenChildActivated;
			// 
			// barTools
			// 
			this.barTools.BarItemHorzIndent = 5;
			this.barTools.BarName = "Tools";
			this.barTools.DockCol = 0;
			this.barTools.DockRow = 0;
			this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
			this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
			new DevExpress.XtraBars.LinkPersistInfo(this.deleteButtonItemEdit),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
			this.barTools.OptionsBar.AllowQuickCustomization = false;
			this.barTools.OptionsBar.DisableCustomization = true;
			this.barTools.OptionsBar.DrawBorder = false;
			this.barTools.OptionsBar.DrawDragBorder = false;
			this.barTools.OptionsBar.UseWholeRow = true;
			this.barTools.StandaloneBarDockControl = this.standaloneBarDockControl1;
			this.barTools.Text = "Tools";
			// 
			// barButtonItemAdd
			// 
			this.barButtonItemAdd.Caption = Resource.Global_Add;
			this.barButtonItemAdd.Id = 13;
			this.barButtonItemAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemAdd.ImageOptions.SvgImage = SvgImageResources.misc_add;
			this.barButtonItemAdd.Name = "barButtonItemAdd";
			this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
			// 
			// deleteButtonItemEdit
			// 
			this.deleteButtonItemEdit.Caption = Resource.Global_Edit;
			this.deleteButtonItemEdit.Id = 20;
			this.deleteButtonItemEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.deleteButtonItemEdit.ImageOptions.SvgImage = SvgImageResources.misc_edit;
			this.deleteButtonItemEdit.Name = "deleteButtonItemEdit";
			this.deleteButtonItemEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonItemDelete
			// 
			this.barButtonItemDelete.Caption = Resource.Global_Delete;
			this.barButtonItemDelete.Id = 19;
			this.barButtonItemDelete.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemDelete.ImageOptions.SvgImage = SvgImageResources.misc_delete;
			this.barButtonItemDelete.Name = "barButtonItemDelete";
			this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
			// 
			// standaloneBarDockControl1
			// 
			this.standaloneBarDockControl1.CausesValidation = false;
			this.standaloneBarDockControl1.Location = new System.Drawing.Point(36, 144);
			this.standaloneBarDockControl1.Manager = this.barManager1;
			this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
			this.standaloneBarDockControl1.Size = new System.Drawing.Size(426, 28);
			this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(498, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 548);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(498, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 548);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(498, 0);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 548);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(101, 51);
			this.txtName.Name = "txtName";
			this.txtName.Properties.Appearance.FontSizeDelta = 2;
			this.txtName.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
			this.txtName.Properties.Appearance.Options.UseFont = true;
			this.txtName.Properties.MaxLength = 12;
			this.txtName.Size = new System.Drawing.Size(373, 24);
			this.txtName.StyleController = this.layoutControl1;
			this.txtName.TabIndex = 16;
			// 
			// cboMarkschema
			// 
			cboMarkschema.EditValue = Resource.SchoolclassDetailsForm_no_markschema;
			cboMarkschema.Location = new System.Drawing.Point(101, 79);
			cboMarkschema.Name = "cboMarkschema";
			cboMarkschema.Properties.Appearance.FontSizeDelta = 2;
			cboMarkschema.Properties.Appearance.Options.UseFont = true;
			cboMarkschema.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			cboMarkschema.Size = new System.Drawing.Size(373, 24);
			cboMarkschema.StyleController = this.layoutControl1;
			cboMarkschema.TabIndex = 18;
			// 
			// txtSchuljahr
			// 
			this.txtSchuljahr.EnterMoveNextControl = true;
			this.txtSchuljahr.Location = new System.Drawing.Point(101, 51);
			this.txtSchuljahr.Name = "txtSchuljahr";
			this.txtSchuljahr.Properties.Appearance.FontSizeDelta = 2;
			this.txtSchuljahr.Properties.Appearance.Options.UseFont = true;
			this.txtSchuljahr.Properties.MaxLength = 25;
			this.txtSchuljahr.Size = new System.Drawing.Size(373, 24);
			this.txtSchuljahr.StyleController = this.layoutControl1;
			this.txtSchuljahr.TabIndex = 4;
			// 
			// txtRoom
			// 
			this.txtRoom.Location = new System.Drawing.Point(101, 79);
			this.txtRoom.Name = "txtRoom";
			this.txtRoom.Properties.Appearance.FontSizeDelta = 2;
			this.txtRoom.Properties.Appearance.Options.UseFont = true;
			this.txtRoom.Properties.MaxLength = 10;
			this.txtRoom.Size = new System.Drawing.Size(145, 24);
			this.txtRoom.StyleController = this.layoutControl1;
			this.txtRoom.TabIndex = 19;
			// 
			// txtSortierindex
			// 
			this.txtSortierindex.Location = new System.Drawing.Point(327, 79);
			this.txtSortierindex.Name = "txtSortierindex";
			this.txtSortierindex.Properties.Appearance.FontSizeDelta = 2;
			this.txtSortierindex.Properties.Appearance.Options.UseFont = true;
			this.txtSortierindex.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtSortierindex.Properties.MaxLength = 7;
			this.txtSortierindex.Size = new System.Drawing.Size(147, 24);
			this.txtSortierindex.StyleController = this.layoutControl1;
			this.txtSortierindex.TabIndex = 26;
			// 
			// txtColor
			// 
			this.txtColor.EditValue = System.Drawing.Color.Empty;
			this.txtColor.Location = new System.Drawing.Point(101, 107);
			this.txtColor.Name = "txtColor";
			this.txtColor.Properties.Appearance.FontSizeDelta = 2;
			this.txtColor.Properties.Appearance.Options.UseFont = true;
			this.txtColor.Properties.AutomaticColor = System.Drawing.Color.Black;
			this.txtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtColor.Size = new System.Drawing.Size(145, 24);
			this.txtColor.StyleController = this.layoutControl1;
			this.txtColor.TabIndex = 22;
			// 
			// teacherEditorControl2
			// 
			teacherEditorControl2.Location = new System.Drawing.Point(36, 172);
			teacherEditorControl2.Name = "teacherEditorControl2";
			teacherEditorControl2.Size = new System.Drawing.Size(426, 125);
			teacherEditorControl2.TabIndex = 30;
			// 
			// teacherEditorControl1
			// 
			teacherEditorControl1.Location = new System.Drawing.Point(36, 350);
			teacherEditorControl1.Name = "teacherEditorControl1";
			teacherEditorControl1.Size = new System.Drawing.Size(426, 124);
			teacherEditorControl1.TabIndex = 29;
			// 
			// uatUsercontrol
			// 
			uatUsercontrol.CopyAttachmentsToDocumentDirectory = false;
			uatUsercontrol.CreateUserAttachmentFunc = null;
			uatUsercontrol.Location = new System.Drawing.Point(24, 51);
			uatUsercontrol.Name = "uatUsercontrol";
			uatUsercontrol.Size = new System.Drawing.Size(450, 435);
			uatUsercontrol.TabIndex = 21;
			uatUsercontrol.Uats = null;
			// 
			// layoutControlItem5
			// 
			layoutControlItem5.Control = this.txtTextcolor;
			layoutControlItem5.CustomizationFormText = "Bleistift";
			layoutControlItem5.Location = new System.Drawing.Point(226, 56);
			layoutControlItem5.Name = "layoutControlItem61";
			layoutControlItem5.Size = new System.Drawing.Size(228, 28);
			layoutControlItem5.Text = "Bleistift";
			layoutControlItem5.TextSize = new System.Drawing.Size(65, 13);
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlGroup2,
			this.layoutControlItem8,
			this.layoutControlItem10,
			emptySpaceItem1});
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Size = new System.Drawing.Size(498, 548);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
			layoutControlGroup2.GroupBordersVisible = false;
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			emptySpaceItem7,
			tabbedControlGroup2});
			layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup2.Name = "layoutControlGroup2";
			layoutControlGroup2.Size = new System.Drawing.Size(478, 502);
			layoutControlGroup2.Text = "layoutControlGroup2";
			layoutControlGroup2.TextLocation = DevExpress.Utils.Locations.Default;
			// 
			// emptySpaceItem7
			// 
			emptySpaceItem7.AllowHotTrack = false;
			emptySpaceItem7.Location = new System.Drawing.Point(0, 490);
			emptySpaceItem7.MaxSize = new System.Drawing.Size(378, 12);
			emptySpaceItem7.MinSize = new System.Drawing.Size(378, 12);
			emptySpaceItem7.Name = "emptySpaceItem7";
			emptySpaceItem7.Size = new System.Drawing.Size(478, 12);
			emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
			// 
			// tabbedControlGroup2
			// 
			tabbedControlGroup2.Location = new System.Drawing.Point(0, 0);
			tabbedControlGroup2.Name = "tabbedControlGroup2";
			tabbedControlGroup2.SelectedTabPage = layoutControlGroup8;
			tabbedControlGroup2.Size = new System.Drawing.Size(478, 490);
			tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlGroup8,
			layoutControlGroup6,
			layoutControlGroup3});
			// 
			// layoutControlGroup8
			// 
			layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem2,
			layoutControlGroup7,
			layoutControlItem9});
			layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup8.Name = "layoutControlGroup8";
			layoutControlGroup8.Size = new System.Drawing.Size(454, 439);
			layoutControlGroup8.Text = Resource.SchoolclassDetailsForm_Title_General;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = this.txtName;
			layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			layoutControlItem2.Name = "layoutControlItem3";
			layoutControlItem2.Size = new System.Drawing.Size(454, 28);
			layoutControlItem2.Text = Resource.SchoolclassDetailsForm_fieldname_Name;
			layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
			layoutControlItem2.TextSize = new System.Drawing.Size(65, 13);
			// 
			// layoutControlGroup7
			// 
			layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem12,
			layoutControlItem6});
			layoutControlGroup7.Location = new System.Drawing.Point(0, 56);
			layoutControlGroup7.Name = "layoutControlGroup7";
			layoutControlGroup7.Size = new System.Drawing.Size(454, 383);
			layoutControlGroup7.Text = "layoutControlGroup7";
			// 
			// layoutControlItem12
			// 
			layoutControlItem12.Control = this.standaloneBarDockControl1;
			layoutControlItem12.Location = new System.Drawing.Point(0, 0);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Size = new System.Drawing.Size(430, 32);
			layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem12.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			layoutControlItem6.Control = gridControl1;
			layoutControlItem6.Location = new System.Drawing.Point(0, 32);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new System.Drawing.Size(430, 302);
			layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			layoutControlItem9.Control = this.cboMarkschema;
			layoutControlItem9.CustomizationFormText = "Markschema";
			layoutControlItem9.Location = new System.Drawing.Point(0, 28);
			layoutControlItem9.Name = "layoutControlItem2";
			layoutControlItem9.Size = new System.Drawing.Size(454, 28);
			layoutControlItem9.Text = "Markschema";
			layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Left;
			layoutControlItem9.TextSize = new System.Drawing.Size(65, 13);
			// 
			// layoutControlGroup6
			// 
			layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem46,
			layoutControlGroup9,
			layoutControlGroup5,
			layoutControlItem1,
			layoutControlItem7,
			layoutControlItem50,
			emptySpaceItem2});
			layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup6.Name = "layoutControlGroup6";
			layoutControlGroup6.Size = new System.Drawing.Size(454, 439);
			layoutControlGroup6.Text = Resource.SchoolclassDetailsForm_Title_Options;
			// 
			// layoutControlItem46
			// 
			layoutControlItem46.Control = this.txtColor;
			layoutControlItem46.Location = new System.Drawing.Point(0, 56);
			layoutControlItem46.Name = "layoutControlItem28";
			layoutControlItem46.Size = new System.Drawing.Size(226, 28);
			layoutControlItem46.Text = Resource.SchoolclassDialog_FieldName_Color;
			layoutControlItem46.TextSize = new System.Drawing.Size(65, 13);
			// 
			// layoutControlGroup9
			// 
			layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem4});
			layoutControlGroup9.Location = new System.Drawing.Point(0, 84);
			layoutControlGroup9.Name = "layoutControlGroup9";
			layoutControlGroup9.Size = new System.Drawing.Size(454, 178);
			layoutControlGroup9.Text = Resource.SchoolclassDetailsForm_Title_Teachers;
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = teacherEditorControl2;
			layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			layoutControlItem4.Name = "layoutControlItem26";
			layoutControlItem4.Size = new System.Drawing.Size(430, 129);
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// layoutControlGroup5
			// 
			layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
			layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem3});
			layoutControlGroup5.Location = new System.Drawing.Point(0, 262);
			layoutControlGroup5.Name = "layoutControlGroup5";
			layoutControlGroup5.Size = new System.Drawing.Size(454, 177);
			layoutControlGroup5.Text = Resource.SchoolclassDetailsForm_Title_TeachersH;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = teacherEditorControl1;
			layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			layoutControlItem3.Name = "layoutControlItem25";
			layoutControlItem3.Size = new System.Drawing.Size(430, 128);
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = this.txtSchuljahr;
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(454, 28);
			layoutControlItem1.Text = "Schuljahr";
			layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
			layoutControlItem1.TextSize = new System.Drawing.Size(65, 13);
			// 
			// layoutControlItem7
			// 
			layoutControlItem7.Control = this.txtRoom;
			layoutControlItem7.CustomizationFormText = "Standard Raum";
			layoutControlItem7.Location = new System.Drawing.Point(0, 28);
			layoutControlItem7.Name = "layoutControlItem4";
			layoutControlItem7.Size = new System.Drawing.Size(226, 28);
			layoutControlItem7.Text = Resource.Global_Room;
			layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
			layoutControlItem7.TextSize = new System.Drawing.Size(65, 13);
			// 
			// layoutControlItem50
			// 
			layoutControlItem50.Control = this.txtSortierindex;
			layoutControlItem50.Location = new System.Drawing.Point(226, 28);
			layoutControlItem50.Name = "layoutControlItem50";
			layoutControlItem50.Size = new System.Drawing.Size(228, 28);
			layoutControlItem50.Text = Resource.SchooclassDetailsForm_ColumnCaption_SortingIndex;
			layoutControlItem50.TextSize = new System.Drawing.Size(65, 13);
			// 
			// emptySpaceItem2
			// 
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.Location = new System.Drawing.Point(226, 56);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(228, 28);
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroup3
			// 
			layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Light;
			layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem11});
			layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup3.Name = "layoutControlGroup3";
			layoutControlGroup3.Size = new System.Drawing.Size(454, 439);
			layoutControlGroup3.Text = Resource.Global_Uat_Title;
			layoutControlGroup3.TextLocation = DevExpress.Utils.Locations.Default;
			// 
			// layoutControlItem11
			// 
			layoutControlItem11.Control = uatUsercontrol;
			layoutControlItem11.Location = new System.Drawing.Point(0, 0);
			layoutControlItem11.Name = "layoutControlItem14";
			layoutControlItem11.Size = new System.Drawing.Size(454, 439);
			layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem11.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			layoutControlItem8.Control = this.cmdCancel;
			layoutControlItem8.Location = new System.Drawing.Point(374, 502);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Size = new System.Drawing.Size(104, 26);
			layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem8.TextVisible = false;
			// 
			// layoutControlItem10
			// 
			layoutControlItem10.Control = cmd_Ok;
			layoutControlItem10.Location = new System.Drawing.Point(270, 502);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Size = new System.Drawing.Size(104, 26);
			layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem10.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(0, 502);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(270, 26);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// svgImageCollection1
			// 
			svgImageCollection1.Add(Resource.Global_Add, StringTable.GetString1618());
			svgImageCollection1.Add(Resource.Global_Edit, StringTable.GetString1620());
			svgImageCollection1.Add(Resource.Global_Delete, StringTable.GetString1622());
			// 
			// imageCollection
			// 
			imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection.ImageStream");
			// 
			// popupMenuList
			// 
			popupMenuList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd)});
			popupMenuList.Manager = this.barManager1;
			popupMenuList.Name = "popupMenu1";
			// 
			// popupMenuItem
			// 
			popupMenuItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.deleteButtonItemEdit),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
			popupMenuItem.Manager = this.barManager1;
			popupMenuItem.Name = "popupMenu2";
			// 
			// SchoolclassDetails
			// 
			this.AcceptButton = this.cmd_Ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(498, 548);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IconOptions.ShowIcon = false;
			this.MinimizeBox = false;
			this.Name = "SchoolclassDetails";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = Resource.SchoolclassEditingForm_Title;
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtTextcolor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tileView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(cboMarkschema.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSchuljahr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRoom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSortierindex.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tabbedControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem46)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem50)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(imageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(popupMenuItem)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
