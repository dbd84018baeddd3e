/*
 * Shows the checklists of the bound ChecklistContext in one grid control that switches between a
 * tile view and a grid view, and turns toolbar and context-menu clicks into inserts, updates and
 * deletes through the context's controller manager. Setting EditValue builds the BindingSource on
 * first use and binds the grid to its FilteredChecklistList; later contexts are added to or
 * selected in that same source. Every row command reads the focused row of whichever view is
 * MainView at that moment, so ViewMode decides which view they act on. The check dialog path loads
 * a checklist's pupil rows, lets the user tick them, then writes back only the rows and counters
 * that changed. ViewMode, ControlOrientation and ShowToolbar are marked for DevExpress layout
 * serialization, so restoring a layout runs their setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Classroom;
using App.PupilMarks;
using PupilViewModel = App.PupilMarks.PupilViewModel;
using ClassBook.Forms;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using Entities;
using Localization;
using Selriro;
using Selriro.Core;

namespace SeatingPlans
{
	public partial class ChecklistsWidget : DevExpress.XtraEditors.XtraUserControl, IXtraSerializable
	{
		/// <summary>
		/// Key under which ControlOrientationChanged handlers are stored in the inherited Events
		/// list; being a private instance object, no other event can share it.
		/// </summary>
		private readonly object _controlOrientationChangedEventKey = new object();
		private BindingSource bindingSource;

		public ChecklistsWidget()
		{
			InitializeComponent();
			CommonExtensions.DisableAllCustomization(this);
			CommonExtensions.DisableAllCustomization(this);
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Bindable(true)]
		public ChecklistContext EditValue
		{
			get { return editValue; }
			set
			{
				// Null and the current instance are ignored, so assigning null never clears the
				// widget and reassigning the same context does no rebinding.
				if (ReferenceEquals(editValue, value) || value == null) return;
				editValue = value;
				if (bindingSource == null)
				{
					// First context: the source is built around it and the bindings are made once,
					// which must come after bindingSource exists.
					bindingSource = new BindingSource {editValue};
					initializeDataBindings();
					if (components == null)
						components = new System.ComponentModel.Container();
					// Adding the source to components ties its disposal to Dispose below; the
					// container is created here if none exists yet.
					components.Add(bindingSource);
				}
				else
				{
					// Later contexts reuse the same source: one already listed is selected by
					// index, a new one is appended and, since Add returns its index, becomes
					// current. Example: with two contexts listed, a third goes to index 2 and
					// Position becomes 2.
					bindingSource.Position = bindingSource.Contains(editValue)
					                         	? bindingSource.IndexOf(editValue)
					                         	: bindingSource.Add(editValue);
				}
			}
		}

		public bool IsHorizontalButtonChecked
		{
			get { return ControlOrientation == TileOrientation.Value0; }
		}
		
		private void initializeDataBindings()
		{
			// The grid's DataSource goes through bindingSource, so moving Position swaps the list
			// shown.
			BindingHelper.BindComponent(barButtonItemOrientation, "Down", this, "ControlOrientation", null);
			BindingHelper.BindComponent(gridControl, "DataSource", bindingSource, "FilteredChecklistList", null);
		}
		
		[XtraSerializableProperty]
		[DefaultValue(false)]
		public bool ShowToolbar
		{
			get { return barTools.Visible; }
			set { barTools.Visible = value; }
		}
		
		void tileView_MouseDown(object sender, MouseEventArgs e)
		{
			var enabled = false;
			// Only right clicks count; this handler serves MouseDown of both views, enabling the
			// four row commands only when the click lands on a grid row or a tile, then opening
			// the shared menu at the cursor.
			if (e.Button != MouseButtons.Right) return;
			if (ViewMode == ChecklistsViewMode.Value1)
				enabled = gridView.CalcHitInfo(e.Location).InRow;
			else
				enabled = tileView.CalcHitInfo(e.Location).InItem;
			barButtonItemEdit.Enabled = enabled;
			barButtonItemCopy.Enabled = enabled;
			barButtonItemDelete.Enabled = enabled;
			barButtonItemCheck.Enabled = enabled;
			popupMenuTileview.ShowPopup(Control.MousePosition);
		}

		private void tileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
		{
			// Expects a boxed Color in the row's cell for the column named by the string table
			// entry, so any other non-null type makes the cast throw; null falls back to
			// transparent. Index 6 is the seventh template element, tileViewItemElement7, bound to
			// the open count.
			var value = (sender as TileView).GetRowCellValue(e.RowHandle, StringTable.GetString861());
			if (value != null)
			{
				var color = (Color)value;
				e.Item.Elements[6].Appearance.Normal.BackColor = color;
			}
			else
				e.Item.Elements[6].Appearance.Normal.BackColor = Color.Transparent;
		}

		private void gridView_GroupLevelStyle(object sender, GroupLevelStyleEventArgs e)
		{
			// Level 0 keeps the designer's group row font (size +3, bold); deeper levels get +1
			// and regular style.
			if (e.Level < 1) return;
			e.LevelAppearance.FontSizeDelta = 1;
			e.LevelAppearance.FontStyleDelta = System.Drawing.FontStyle.Regular;
		}

		private void gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
		}

		// Add a checklist.
		private void barButtonItemAdd_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Failures from the editor are reported with this control as owner rather than
				// thrown.
				ChecklistEditor.CreateChecklist(editValue.MainDataSource, this, editValue.SelectedClassId);
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, this);
			}
		}
		
		// Edit
		private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
		{
			var columnView = gridControl.MainView as ColumnView;
			if (columnView != null)
			{
				// The cast yields null when no row is focused or the row is not a Checklist.
				var view = columnView.GetRow(columnView.FocusedRowHandle) as Checklist;
				try
				{
					ChecklistEditor.EditChecklist(editValue.MainDataSource, view, this);
				}
				catch (Exception ex)
				{
					SelriroApplication.ReportError(ex, this);
				}
			}
		}

		// Copy
		private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
		{
			var columnView = gridControl.MainView as ColumnView;
			if (columnView != null)
			{
				var view = (columnView.GetRow(columnView.FocusedRowHandle) as Checklist)?.NewInitialized();
				if (view == null) return;
				// The original id is kept because the focused Checklist instance itself is turned
				// into the new record: Id -1 and fresh timestamps are written into the object the
				// grid shows.
				var checklistId = view.Id;
				view.Id = -1;
				view.CreatedDate = DateTime.Now;
				view.LastChanged = DateTime.Now;
				// The clicked item's Name picks the branch, since the Copy button and both
				// drop-down entries share this handler.
				if (e.Item.Name == "barButtonItemCopy")
				{
					// copy a checklist.
					var pupilsChecked = EditValue.MainDataSource.ControllerManager.ChecklistPupilController.GetItems(checklistId);
					// Counts rows with Chkl_pup_as 1; the copy starts with none done and that many
					// open, while every row is copied with Chkl_pup_chks 0. Example: 25 rows, 22
					// of them with as 1, gives Chkl_chke 0 and Chkl_uchke 22.
					var checkedNumber = pupilsChecked.Where(pup => pup.Chkl_pup_as == 1).Count();
					view.Chkl_chke = 0;
					view.Chkl_uchke = (int)checkedNumber;
					// The checklist is inserted first because its returned id becomes
					// Chkl_pup_chkl of each copied pupil row.
					var newId = EditValue.MainDataSource.ControllerManager.ChecklistController.Insert(view);
					foreach (var item in pupilsChecked)
					{
						item.Id = -1;
						item.Chkl_pup_chkl = newId;
						item.Chkl_pup_lc = DateTime.Now;
						item.Chkl_pup_chks = 0;
						EditValue.MainDataSource.ControllerManager.ChecklistPupilController.Insert(item);
					}
				}
				else if (e.Item.Name == "barButtonItemCopyChecked")
				{
					// copy all present pupils.
					var pupilsChecked = EditValue.MainDataSource.ControllerManager.ChecklistPupilController.GetItems(checklistId);
					// This variant keeps the source counters and each row's Chkl_pup_chks, but
					// sets Chkl_pup_as to 1 on every copied row.
					var newId = EditValue.MainDataSource.ControllerManager.ChecklistController.Insert(view);
					foreach (var item in pupilsChecked)
					{
						item.Id = -1;
						item.Chkl_pup_chkl = newId;
						item.Chkl_pup_lc = DateTime.Now;
						item.Chkl_pup_as = 1;
						EditValue.MainDataSource.ControllerManager.ChecklistPupilController.Insert(item);
					}
				}
				else if (e.Item.Name == "barButtonItemCopyClasses")
				{
					// copy a checklist over all classes.
					var allClasses = ClassPickerForm.SelectClasses(EditValue.MainDataSource.ControllerManager.ClassController.GetItems());
					// Item2 of the picker result is the chosen class list; an empty choice copies
					// nothing.
					if (allClasses.Item2.Any())
					{
						foreach (var cl in allClasses.Item2)
						{
							// The same Checklist object is reinserted once per class, with Id
							// reset each pass and Level set to the class id; pupil rows are built
							// from the class's current pupils, not copied.
							view.Id = -1;
							view.Level = cl.Id;
							view.Chkl_chke = 0;
							var pupilsInClass = EditValue.MainDataSource.ControllerManager.PupilController.GetItems(cl.Id);
							// Everyone starts open: a class of 18 pupils gives 0 done and 18 open.
							view.Chkl_uchke = pupilsInClass.Count();
							var chklId = EditValue.MainDataSource.ControllerManager.ChecklistController.Insert(view);
							foreach (var pup in pupilsInClass)
							{
								var cp = EditValue.MainDataSource.ControllerManager.GetNewObject<ChecklistPupil>();
								cp.Chkl_pup_chkl = chklId;
								cp.Chkl_pup_p = pup.Id;
								cp.Chkl_pup_r = StringTable.GetString34();
								cp.Chkl_pup_lc = DateTime.Now;
								cp.Chkl_pup_chks = 0;
								cp.Chkl_pup_as = 1;
								EditValue.MainDataSource.ControllerManager.ChecklistPupilController.Insert(cp);
							}
						}
					}
				}
			}
		}

		// Delete
		private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
		{
			var columnView = gridControl.MainView as ColumnView;
			if (columnView != null)
			{
				var view = columnView.GetRow(columnView.FocusedRowHandle) as Checklist;
				if (view == null) return;
				EditValue.MainDataSource.ControllerManager.ChecklistController.Delete(view);
				EditValue.MainDataSource.ControllerManager.ChecklistPupilController.Delete(view.Id);
			}
		}

		// Mail
		private void barButtonItemMail_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (e.Item.Name == "barButtonItemMailAll")
				MessageBox.Show("all");
			else if (e.Item.Name == "barButtonItemMailUnchecked")
				MessageBox.Show("Unchecked");
			else if (e.Item.Name == "barButtonItemMailChecked")
				MessageBox.Show("Checked");
		}

		// Print
		private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				GridViewExtensions.ApplyOwnerWindow(gridControl.MainView, this);
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, null);
			}
		}

		private void barButtonItemView_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Any other item name leaves ViewMode unchanged.
			if (e.Item.Name == "barButtonItemViewTile")
				ViewMode = ChecklistsViewMode.Value0;
			else if (e.Item.Name == "barButtonItemViewGrid")
				ViewMode = ChecklistsViewMode.Value1;
		}

		private void barButtonItemOrientation_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The setter applies the toggled value to the tiles and raises
			// ControlOrientationChanged.
			if (ControlOrientation == TileOrientation.Value0)
				ControlOrientation = TileOrientation.Value1;
			else
				ControlOrientation = TileOrientation.Value0;
		}

		[XtraSerializableProperty]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ChecklistsViewMode ViewMode
		{
			get { return viewMode; }
			set
			{
				viewMode = value;
				// Swapping MainView changes which view the row commands read; orientation only
				// affects tiles, so its button is disabled in grid mode, and the View button
				// copies the chosen entry's caption and image.
				switch (viewMode)
				{
					case ChecklistsViewMode.Value0:
						gridControl.MainView = tileView;
						this.barButtonItemOrientation.Enabled = true;
						barButtonItemView.Caption = barButtonItemViewTile.Caption;
						barButtonItemView.ImageOptions.SvgImage = barButtonItemViewTile.ImageOptions.SvgImage;
						break;
					case ChecklistsViewMode.Value1:
						gridControl.MainView = gridView;
						this.barButtonItemOrientation.Enabled = false;
						barButtonItemView.Caption = barButtonItemViewGrid.Caption;
						barButtonItemView.ImageOptions.SvgImage = barButtonItemViewGrid.ImageOptions.SvgImage;
						break;
					default:
						// viewMode is already stored when an unknown value throws here.
						throw new ArgumentOutOfRangeException();
				}
			}
		}

		private void tileView_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
		{
			TileView view = sender as TileView;
			// The check dialog opens only when the view's data source is a BindingList<Checklist>;
			// other source types are ignored.
			if (view != null)
				if (view.DataSource is BindingList<Checklist>)
					try
					{
						var checkList = view.GetRow(e.Item.RowHandle) as Checklist;
						checkChecklist(checkList);
					}
					catch (Exception ex)
					{
						SelriroApplication.ReportError(ex, this);
					}
		}

		/// <summary>
		/// These callbacks do nothing; restoring relies on the property setters, which reapply
		/// MainView and tile orientation.
		/// </summary>
		public void OnStartSerializing()
		{ }

		public void OnEndSerializing()
		{ }
		
		public void OnStartDeserializing(DevExpress.Utils.LayoutAllowEventArgs e)
		{ }
		
		public void OnEndDeserializing(string restoredVersion)
		{ }
		
		[XtraSerializableProperty]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public TileOrientation ControlOrientation
		{
			get { return controlOrientation; }
			set
			{
				controlOrientation = value;
				switch (controlOrientation)
				{
					case TileOrientation.Value0:
						tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Horizontal;
						break;
					case TileOrientation.Value1:
						tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}
				// Raised on every set, even when the value is unchanged; an unknown value throws
				// before reaching it.
				OnControlOrientationChanged();
 			}
		}

		private void checkChecklist(Checklist checkList)
		{
			try
			{
				using (var fm = new CheckPupilCheckListForm())
				{
					// Only rows with Chkl_pup_as 1 are loaded; each pupil is fetched by Chkl_pup_p
					// and enters the collection checked when Chkl_pup_chks is 1.
					var pupilsChecked = EditValue.MainDataSource.ControllerManager.ChecklistPupilController.GetItems(checkList.Id).Where(cp => cp.Chkl_pup_as == 1);
					var lstBoolHelper = new PupilCollection(editValue.MainDataSource.ControllerManager.PictureController, editValue.MainDataSource.ControllerManager.PreferenceController);
					foreach (var item in pupilsChecked)
					{
						var pup = EditValue.MainDataSource.ControllerManager.PupilController.GetItem(item.Chkl_pup_p);
						lstBoolHelper.Add(pup);
						var check = item.Chkl_pup_chks == 1;
						lstBoolHelper.SetValue(pup, check);
					}
					var checkedData = new PupilViewModel {Pupils = lstBoolHelper};
					fm.EditValue = checkedData;
					fm.Text = StringTable.GetString193() + checkList.Title;
					// Chkl_hchke 1 hides checked pupils; any other value shows them.
					fm.EditValue.ShowCheckedPupils = checkList.Chkl_hchke != 1;
					// Nothing is saved unless the dialog returns OK.
					if (fm.ShowDialog() == DialogResult.OK)
					{
						foreach (var item in fm.EditValue.Pupils)
						{
							// Each stored row is found by checklist and pupil id and written only
							// when its state changed.
							var proxy = EditValue.MainDataSource.ControllerManager.ChecklistPupilController.GetItem(checkList.Id, item.Id);
							var value = fm.EditValue.Pupils.GetValue(item) ? 1 : 0;
							if (proxy.Chkl_pup_chks != value)
							{
								proxy.Chkl_pup_chks = value;
								proxy.Chkl_pup_lc = DateTime.Now;
								EditValue.MainDataSource.ControllerManager.ChecklistPupilController.Update(proxy);
							}
						}
						// mask pupils
						var iShowCheckedPupils = fm.EditValue.ShowCheckedPupils ? 0 : 1;
						if (checkList.Chkl_hchke != iShowCheckedPupils)
						{
							checkList.Chkl_hchke = iShowCheckedPupils;
							checkList.LastChanged = DateTime.Now;
							EditValue.MainDataSource.ControllerManager.ChecklistController.Update(checkList);
						}
						// Check number of checked pupils and the unchecked.
						var pupCount = fm.EditValue.Pupils.GetCheckedValues().Count();
						if (checkList.Chkl_chke != pupCount)
						{
							checkList.Chkl_chke = pupCount;
							checkList.Chkl_uchke = checkedData.Pupils.Count - pupCount;
							checkList.LastChanged = DateTime.Now;
							EditValue.MainDataSource.ControllerManager.ChecklistController.Update(checkList);
						}
					}
				}
			}
			catch (Exception ex)
			{
				SelriroApplication.ReportError(ex, this);
			}
		}

		private void barButtonItemCheck_ItemClick(object sender, ItemClickEventArgs e)
		{
			var columnView = gridControl.MainView as ColumnView;
			if (columnView != null)
			{
				var checklist = columnView.GetRow(columnView.FocusedRowHandle) as Checklist;
				// Same routine a tile double-click runs, on the current view's focused row.
				checkChecklist(checklist);
			}
		}

		public event EventHandler ControlOrientationChanged
		{
			add { Events.AddHandler(_controlOrientationChangedEventKey, value); }
			remove { Events.RemoveHandler(_controlOrientationChangedEventKey, value); }
		}

		protected virtual void OnControlOrientationChanged()
		{
			EventRaiser.RaiseEvent(Events, _controlOrientationChangedEventKey, this, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposing components also disposes the BindingSource added in the EditValue setter.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Template element order matters because tileView_ItemCustomize reaches the seventh
		/// element by index; both views' MouseDown go to one handler, and all three copy items to
		/// barButtonItemCopy_ItemClick.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
			DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			this.descriptionColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.titleColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.dateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.targetDateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.StateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.openColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.doneColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.barTools = new DevExpress.XtraBars.Bar();
			this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemOrientation = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuView = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barButtonItemViewTile = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemViewGrid = new DevExpress.XtraBars.BarButtonItem();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
			this.repositoryItemStatePictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemTitleTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.targetDateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.titleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colorGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.OpenGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.DoneGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.popupMenuTileview = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCheck = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuCopy = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barButtonItemCopyChecked = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemCopyClasses = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemEmail = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenuEmail = new DevExpress.XtraBars.PopupMenu(this.components);
			this.barButtonItemMailAll = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemMailUnchecked = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemMailChecked = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuCopy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatePictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuTileview)).BeginInit();
			this.SuspendLayout();
			// 
			// descriptionColumn
			// 
			this.descriptionColumn.Caption = "Description";
			this.descriptionColumn.FieldName = "Chkl_rem";
			this.descriptionColumn.MinWidth = 10;
			this.descriptionColumn.Name = "tileViewColumnCL_Chkl_d";
			this.descriptionColumn.Visible = true;
			this.descriptionColumn.VisibleIndex = 2;
			this.descriptionColumn.Width = 37;
			// 
			// titleColumn
			// 
			this.titleColumn.AppearanceCell.Options.UseTextOptions = true;
			this.titleColumn.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.titleColumn.Caption = "Title";
			this.titleColumn.FieldName = "Title";
			this.titleColumn.Name = "tileViewColumn_Chkl_n";
			this.titleColumn.Visible = true;
			this.titleColumn.VisibleIndex = 4;
			// 
			// dateColumn
			// 
			this.dateColumn.Caption = "Date";
			this.dateColumn.FieldName = "CreatedDate";
			this.dateColumn.MinWidth = 10;
			this.dateColumn.Name = "tileViewColumnDate";
			this.dateColumn.Visible = true;
			this.dateColumn.VisibleIndex = 1;
			this.dateColumn.Width = 37;
			// 
			// targetDateColumn
			// 
			this.targetDateColumn.Caption = "Target date";
			this.targetDateColumn.FieldName = "DueDate";
			this.targetDateColumn.MinWidth = 10;
			this.targetDateColumn.Name = "tileViewColumnTargetDate";
			this.targetDateColumn.Visible = true;
			this.targetDateColumn.VisibleIndex = 3;
			this.targetDateColumn.Width = 37;
			// 
			// StateColumn
			// 
			this.StateColumn.Caption = "State";
			this.StateColumn.FieldName = "Status";
			this.StateColumn.Name = "tileViewColumn";
			this.StateColumn.Visible = true;
			this.StateColumn.VisibleIndex = 0;
			// 
			// openColumn
			// 
			this.openColumn.Caption = "Open";
			this.openColumn.FieldName = "Chkl_uchke";
			this.openColumn.Name = "tileViewColumnOpen";
			this.openColumn.Visible = true;
			this.openColumn.VisibleIndex = 5;
			// 
			// doneColumn
			// 
			this.doneColumn.Caption = "Done";
			this.doneColumn.FieldName = "Chkl_chke";
			this.doneColumn.Name = "tileViewColumnDone";
			this.doneColumn.Visible = true;
			this.doneColumn.VisibleIndex = 6;
			// 
			// barTools
			// 
			this.barTools.BarItemHorzIndent = 5;
			this.barTools.BarName = "Custom 3";
			this.barTools.DockCol = 0;
			this.barTools.DockRow = 0;
			this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrientation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCheck, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEmail, true)});
			this.barTools.OptionsBar.AllowQuickCustomization = false;
			this.barTools.OptionsBar.DisableCustomization = true;
			this.barTools.OptionsBar.DrawBorder = false;
			this.barTools.OptionsBar.DrawDragBorder = false;
			this.barTools.OptionsBar.UseWholeRow = true;
			this.barTools.Text = "Custom 3";
			this.barTools.Visible = false;
			// 
			// barButtonItemPrint
			// 
			this.barButtonItemPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButtonItemPrint.Caption = "Print current view";
			this.barButtonItemPrint.Id = 17;
			this.barButtonItemPrint.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemPrint.ImageOptions.SvgImage = global::Flags.SvgImageResources.print;
			this.barButtonItemPrint.Name = "barButtonItemPrint";
			this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
			// 
			// barButtonItemAdd
			// 
			this.barButtonItemAdd.Caption = "Add new checklist";
			this.barButtonItemAdd.Hint = "Add a new checklist";
			this.barButtonItemAdd.Id = 13;
			this.barButtonItemAdd.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemAdd.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_add;
			this.barButtonItemAdd.Name = "barButtonItemAdd";
			this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
			// 
			// barButtonItemOrientation
			// 
			this.barButtonItemOrientation.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButtonItemOrientation.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemOrientation.Caption = "Change Orientation";
			this.barButtonItemOrientation.Id = 10;
			this.barButtonItemOrientation.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemOrientation.ImageOptions.SvgImage = global::Flags.SvgImageResources.richeditpageorientation;
			this.barButtonItemOrientation.Name = "barButtonItemOrientation";
			this.barButtonItemOrientation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOrientation_ItemClick);
			// 
			// barButtonItemView
			// 
			this.barButtonItemView.ActAsDropDown = true;
			this.barButtonItemView.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButtonItemView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemView.Caption = "View mode";
			this.barButtonItemView.DropDownControl = this.popupMenuView;
			this.barButtonItemView.Id = 18;
			this.barButtonItemView.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemView.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_view_tile;
			this.barButtonItemView.Name = "barButtonItemView";
			this.barButtonItemView.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			// 
			// popupMenuView
			// 
			this.popupMenuView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewTile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemViewGrid)});
			this.popupMenuView.Manager = this.barManager1;
			this.popupMenuView.Name = "popupMenuView";
			// 
			// barButtonItemViewTile
			// 
			this.barButtonItemViewTile.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButtonItemViewTile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemViewTile.Caption = "Tile view";
			this.barButtonItemViewTile.GroupIndex = 1;
			this.barButtonItemViewTile.Id = 15;
			this.barButtonItemViewTile.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemViewTile.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_view_tile;
			this.barButtonItemViewTile.Name = "barButtonItemViewTile";
			this.barButtonItemViewTile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
			// 
			// barButtonItemViewGrid
			// 
			this.barButtonItemViewGrid.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.barButtonItemViewGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItemViewGrid.Caption = "Grid view";
			this.barButtonItemViewGrid.GroupIndex = 1;
			this.barButtonItemViewGrid.Hint = "Open in grid";
			this.barButtonItemViewGrid.Id = 14;
			this.barButtonItemViewGrid.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemViewGrid.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_view_grid;
			this.barButtonItemViewGrid.Name = "barButtonItemViewGrid";
			this.barButtonItemViewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
			// 
			// gridControl
			// 
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.gridControl.Location = new System.Drawing.Point(0, 28);
			this.gridControl.MainView = this.tileView;
			this.gridControl.Margin = new System.Windows.Forms.Padding(2);
			this.gridControl.Name = "gridControlChecklistOverview";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemStatePictureEdit1,
            this.repositoryItemTitleTextEdit,
            this.repositoryItemDateEdit1});
			this.gridControl.Size = new System.Drawing.Size(645, 452);
			this.gridControl.TabIndex = 8;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView,
            this.gridView});
			// 
			// tileView
			// 
			this.tileView.Appearance.ItemSelected.BorderColor = System.Drawing.Color.Blue;
			this.tileView.Appearance.ItemSelected.Options.UseBorderColor = true;
			this.tileView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
			this.tileView.Appearance.ViewCaption.Options.UseForeColor = true;
			this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dateColumn,
            this.targetDateColumn,
            this.descriptionColumn,
            this.titleColumn,
            this.StateColumn,
            this.openColumn,
            this.doneColumn});
			this.tileView.DetailHeight = 175;
			this.tileView.GridControl = this.gridControl;
			this.tileView.Name = "tileView1";
			this.tileView.OptionsBehavior.AllowSmoothScrolling = true;
			this.tileView.OptionsTiles.AllowItemHover = true;
			this.tileView.OptionsTiles.AllowPressAnimation = false;
			this.tileView.OptionsTiles.HighlightFocusedTileStyle = DevExpress.XtraGrid.Views.Tile.HighlightFocusedTileStyle.Border;
			this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(248, 124);
			this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tileView.OptionsTiles.RowCount = 0;
			this.tileView.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
			this.tileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
			tableColumnDefinition1.Length.Value = 0D;
			tableColumnDefinition2.Length.Value = 2D;
			tableColumnDefinition3.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
			tableColumnDefinition3.Length.Value = 74D;
			tableColumnDefinition4.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
			tableColumnDefinition4.Length.Value = 20D;
			tableColumnDefinition5.Length.Value = 91D;
			tableColumnDefinition6.Length.Value = 37D;
			tableColumnDefinition7.Length.Value = 40D;
			this.tileView.TileColumns.Add(tableColumnDefinition1);
			this.tileView.TileColumns.Add(tableColumnDefinition2);
			this.tileView.TileColumns.Add(tableColumnDefinition3);
			this.tileView.TileColumns.Add(tableColumnDefinition4);
			this.tileView.TileColumns.Add(tableColumnDefinition5);
			this.tileView.TileColumns.Add(tableColumnDefinition6);
			this.tileView.TileColumns.Add(tableColumnDefinition7);
			tableRowDefinition1.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
			tableRowDefinition1.Length.Value = 28D;
			tableRowDefinition2.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Pixel;
			tableRowDefinition2.Length.Value = 8D;
			tableRowDefinition3.Length.Value = 30D;
			tableRowDefinition4.Length.Value = 51D;
			this.tileView.TileRows.Add(tableRowDefinition1);
			this.tileView.TileRows.Add(tableRowDefinition2);
			this.tileView.TileRows.Add(tableRowDefinition3);
			this.tileView.TileRows.Add(tableRowDefinition4);
			tableSpan1.ColumnIndex = 2;
			tableSpan1.ColumnSpan = 5;
			tableSpan1.RowIndex = 3;
			tableSpan2.ColumnIndex = 2;
			tableSpan2.ColumnSpan = 5;
			tableSpan2.RowIndex = 2;
			this.tileView.TileSpans.Add(tableSpan1);
			this.tileView.TileSpans.Add(tableSpan2);
			tileViewItemElement1.Column = this.descriptionColumn;
			tileViewItemElement1.ColumnIndex = 3;
			tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement1.RowIndex = 3;
			tileViewItemElement1.Text = "tileViewColumnCL_Chkl_d";
			tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			tileViewItemElement2.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			tileViewItemElement2.Appearance.Normal.Options.UseBackColor = true;
			tileViewItemElement2.ColumnIndex = 2;
			tileViewItemElement2.Height = 3;
			tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement2.RowIndex = 1;
			tileViewItemElement2.StretchHorizontal = true;
			tileViewItemElement2.Text = "tileViewItemElement2";
			tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement3.Appearance.Normal.FontSizeDelta = 2;
			tileViewItemElement3.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement3.Column = this.titleColumn;
			tileViewItemElement3.ColumnIndex = 2;
			tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement3.RowIndex = 2;
			tileViewItemElement3.Text = "tileViewColumn_Chkl_n";
			tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement4.Appearance.Normal.FontSizeDelta = -1;
			tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement4.Column = this.dateColumn;
			tileViewItemElement4.ColumnIndex = 2;
			tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement4.Text = "tileViewColumnDate";
			tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
			tileViewItemElement5.Appearance.Normal.FontSizeDelta = 1;
			tileViewItemElement5.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement5.Column = this.targetDateColumn;
			tileViewItemElement5.ColumnIndex = 2;
			tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement5.Text = "tileViewColumnTargetDate";
			tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
			tileViewItemElement6.Column = this.StateColumn;
			tileViewItemElement6.ColumnIndex = 3;
			tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement6.Text = "tileViewColumn";
			tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement7.Appearance.Normal.FontSizeDelta = 3;
			tileViewItemElement7.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			tileViewItemElement7.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement7.Column = this.openColumn;
			tileViewItemElement7.ColumnIndex = 5;
			tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement7.Text = "tileViewColumnOpen";
			tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
			tileViewItemElement7.TextLocation = new System.Drawing.Point(0, 2);
			tileViewItemElement8.Appearance.Normal.FontSizeDelta = 3;
			tileViewItemElement8.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
			tileViewItemElement8.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement8.Column = this.doneColumn;
			tileViewItemElement8.ColumnIndex = 6;
			tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement8.Text = "tileViewColumnDone";
			tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
			tileViewItemElement8.TextLocation = new System.Drawing.Point(0, 2);
			tileViewItemElement9.Appearance.Normal.FontSizeDelta = -2;
			tileViewItemElement9.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			tileViewItemElement9.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement9.Appearance.Normal.Options.UseForeColor = true;
			tileViewItemElement9.ColumnIndex = 5;
			tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement9.Text = "Open";
			tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
			tileViewItemElement10.Appearance.Normal.FontSizeDelta = -2;
			tileViewItemElement10.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			tileViewItemElement10.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement10.Appearance.Normal.Options.UseForeColor = true;
			tileViewItemElement10.ColumnIndex = 6;
			tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement10.Text = "Done";
			tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
			this.tileView.TileTemplate.Add(tileViewItemElement1);
			this.tileView.TileTemplate.Add(tileViewItemElement2);
			this.tileView.TileTemplate.Add(tileViewItemElement3);
			this.tileView.TileTemplate.Add(tileViewItemElement4);
			this.tileView.TileTemplate.Add(tileViewItemElement5);
			this.tileView.TileTemplate.Add(tileViewItemElement6);
			this.tileView.TileTemplate.Add(tileViewItemElement7);
			this.tileView.TileTemplate.Add(tileViewItemElement8);
			this.tileView.TileTemplate.Add(tileViewItemElement9);
			this.tileView.TileTemplate.Add(tileViewItemElement10);
			this.tileView.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemDoubleClick);
			this.tileView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileView_MouseDown);
			// 
			// repositoryItemStatePictureEdit1
			// 
			this.repositoryItemStatePictureEdit1.Name = "repositoryItemStatePictureEdit1";
			this.repositoryItemStatePictureEdit1.NullText = "Open";
			this.repositoryItemStatePictureEdit1.ReadOnly = true;
			this.repositoryItemStatePictureEdit1.SvgImageSize = new System.Drawing.Size(16, 16);
			// 
			// repositoryItemTitleTextEdit
			// 
			this.repositoryItemTitleTextEdit.AutoHeight = false;
			this.repositoryItemTitleTextEdit.MaxLength = 30;
			this.repositoryItemTitleTextEdit.Name = "repositoryItemTitleTextEdit";
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			this.repositoryItemDateEdit1.ShowWeekNumbers = true;
			this.repositoryItemDateEdit1.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridView
			// 
			this.gridView.Appearance.GroupRow.FontSizeDelta = 3;
			this.gridView.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.gridView.Appearance.GroupRow.Options.UseFont = true;
			this.gridView.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Silver;
			this.gridView.Appearance.ViewCaption.Options.UseForeColor = true;
			this.gridView.ColumnPanelRowHeight = 0;
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.targetDateGridColumn,
            this.titleGridColumn,
            this.dateGridColumn,
            this.colorGridColumn,
            this.OpenGridColumn,
            this.DoneGridColumn});
			this.gridView.DetailHeight = 175;
			this.gridView.FixedLineWidth = 1;
			this.gridView.FooterPanelHeight = 0;
			this.gridView.GridControl = this.gridControl;
			this.gridView.GroupFormat = " [#image]{1} {2}";
			this.gridView.GroupRowHeight = 0;
			this.gridView.LevelIndent = 0;
			this.gridView.Name = "gridView1";
			this.gridView.OptionsBehavior.AutoExpandAllGroups = true;
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsCustomization.AllowFilter = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsView.AutoCalcPreviewLineCount = true;
			this.gridView.OptionsView.ShowPreview = true;
			this.gridView.PreviewFieldName = "Chkl_rem";
			this.gridView.PreviewIndent = 60;
			this.gridView.RowHeight = 0;
			this.gridView.ViewCaptionHeight = 0;
			this.gridView.GroupLevelStyle += new DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler(this.gridView_GroupLevelStyle);
			this.gridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
			this.gridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tileView_MouseDown);
			// 
			// targetDateGridColumn
			// 
			this.targetDateGridColumn.Caption = "Target date";
			this.targetDateGridColumn.FieldName = "DueDate";
			this.targetDateGridColumn.MinWidth = 80;
			this.targetDateGridColumn.Name = "columnTargetDate";
			this.targetDateGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.targetDateGridColumn.OptionsColumn.FixedWidth = true;
			this.targetDateGridColumn.Visible = true;
			this.targetDateGridColumn.VisibleIndex = 0;
			this.targetDateGridColumn.Width = 80;
			// 
			// titleGridColumn
			// 
			this.titleGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.titleGridColumn.AppearanceCell.Options.UseFont = true;
			this.titleGridColumn.AppearanceCell.Options.UseTextOptions = true;
			this.titleGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.titleGridColumn.Caption = "Title";
			this.titleGridColumn.ColumnEdit = this.repositoryItemTitleTextEdit;
			this.titleGridColumn.FieldName = "Title";
			this.titleGridColumn.MinWidth = 10;
			this.titleGridColumn.Name = "columnTitle";
			this.titleGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.titleGridColumn.Visible = true;
			this.titleGridColumn.VisibleIndex = 1;
			// 
			// dateGridColumn
			// 
			this.dateGridColumn.Caption = "Date";
			this.dateGridColumn.FieldName = "CreatedDate";
			this.dateGridColumn.Name = "gridColumnDate";
			this.dateGridColumn.OptionsColumn.AllowEdit = false;
			this.dateGridColumn.OptionsColumn.FixedWidth = true;
			this.dateGridColumn.Width = 60;
			// 
			// colorGridColumn
			// 
			this.colorGridColumn.Caption = "State";
			this.colorGridColumn.ColumnEdit = this.repositoryItemStatePictureEdit1;
			this.colorGridColumn.FieldName = "Status";
			this.colorGridColumn.MaxWidth = 28;
			this.colorGridColumn.MinWidth = 28;
			this.colorGridColumn.Name = "gridColumnColor";
			this.colorGridColumn.OptionsColumn.AllowEdit = false;
			this.colorGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
			this.colorGridColumn.OptionsColumn.FixedWidth = true;
			this.colorGridColumn.OptionsColumn.ShowCaption = false;
			this.colorGridColumn.Visible = true;
			this.colorGridColumn.VisibleIndex = 2;
			this.colorGridColumn.Width = 28;
			// 
			// OpenGridColumn
			// 
			this.OpenGridColumn.AppearanceCell.FontSizeDelta = 2;
			this.OpenGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.OpenGridColumn.AppearanceCell.Options.UseFont = true;
			this.OpenGridColumn.AppearanceCell.Options.UseTextOptions = true;
			this.OpenGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.OpenGridColumn.Caption = "Open";
			this.OpenGridColumn.FieldName = "Chkl_uchke";
			this.OpenGridColumn.Name = "gridColumnOpen";
			this.OpenGridColumn.OptionsColumn.AllowEdit = false;
			this.OpenGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.OpenGridColumn.OptionsColumn.FixedWidth = true;
			this.OpenGridColumn.Visible = true;
			this.OpenGridColumn.VisibleIndex = 3;
			this.OpenGridColumn.Width = 40;
			// 
			// DoneGridColumn
			// 
			this.DoneGridColumn.AppearanceCell.FontSizeDelta = 2;
			this.DoneGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.DoneGridColumn.AppearanceCell.Options.UseFont = true;
			this.DoneGridColumn.AppearanceCell.Options.UseTextOptions = true;
			this.DoneGridColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DoneGridColumn.Caption = "Done";
			this.DoneGridColumn.FieldName = "Chkl_chke";
			this.DoneGridColumn.Name = "gridColumnDone";
			this.DoneGridColumn.OptionsColumn.AllowEdit = false;
			this.DoneGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.DoneGridColumn.OptionsColumn.FixedWidth = true;
			this.DoneGridColumn.Visible = true;
			this.DoneGridColumn.VisibleIndex = 4;
			this.DoneGridColumn.Width = 40;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTools});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemOrientation,
            this.barButtonItemAdd,
            this.barButtonItemViewGrid,
            this.barButtonItemViewTile,
            this.barButtonItemPrint,
            this.barButtonItemView,
            this.barButtonItemEdit,
            this.barButtonItemDelete,
            this.barButtonItemCheck,
            this.barButtonItemCopy,
            this.barButtonItemEmail,
            this.barButtonItemCopyChecked,
            this.barButtonItemCopyClasses,
            this.barButtonItemMailAll,
            this.barButtonItemMailUnchecked,
            this.barButtonItemMailChecked});
			this.barManager1.MaxItemId = 80;
			this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.WhenChildActivated;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(645, 28);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 480);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(645, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 452);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(645, 28);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 452);
			// 
			// popupMenuTileview
			// 
			this.popupMenuTileview.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrientation, true)});
			this.popupMenuTileview.Manager = this.barManager1;
			this.popupMenuTileview.Name = "popupMenuTileview";
			// 
			// barButtonItemEdit
			// 
			this.barButtonItemEdit.Caption = "Edit";
			this.barButtonItemEdit.Id = 26;
			this.barButtonItemEdit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemEdit.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_edit;
			this.barButtonItemEdit.Name = "barButtonItemEdit";
			this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
			// 
			// barButtonItemDelete
			// 
			this.barButtonItemDelete.Caption = "Delete";
			this.barButtonItemDelete.Id = 27;
			this.barButtonItemDelete.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemDelete.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_delete;
			this.barButtonItemDelete.Name = "barButtonItemDelete";
			this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
			// 
			// barButtonItemCheck
			// 
			this.barButtonItemCheck.Caption = "Check";
			this.barButtonItemCheck.Id = 28;
			this.barButtonItemCheck.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemCheck.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_check2;
			this.barButtonItemCheck.Name = "barButtonItemCheck";
			this.barButtonItemCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCheck_ItemClick);
			// 
			// barButtonItemCopy
			// 
			this.barButtonItemCopy.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemCopy.Caption = "Copy";
			this.barButtonItemCopy.DropDownControl = this.popupMenuCopy;
			this.barButtonItemCopy.Id = 29;
			this.barButtonItemCopy.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemCopy.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_copy;
			this.barButtonItemCopy.Name = "barButtonItemCopy";
			this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
			// 
			// popupMenuCopy
			// 
			this.popupMenuCopy.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyChecked),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCopyClasses)});
			this.popupMenuCopy.Manager = this.barManager1;
			this.popupMenuCopy.Name = "popupMenuCopy";
			// 
			// barButtonItemCopyChecked
			// 
			this.barButtonItemCopyChecked.Caption = "Copy including checked pupils";
			this.barButtonItemCopyChecked.Id = 31;
			this.barButtonItemCopyChecked.Name = "barButtonItemCopyChecked";
			this.barButtonItemCopyChecked.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
			// 
			// barButtonItemCopyClasses
			// 
			this.barButtonItemCopyClasses.Caption = "Copy to all classes";
			this.barButtonItemCopyClasses.Id = 33;
			this.barButtonItemCopyClasses.Name = "barButtonItemCopyClasses";
			this.barButtonItemCopyClasses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
			// 
			// barButtonItemEmail
			// 
			this.barButtonItemEmail.ActAsDropDown = true;
			this.barButtonItemEmail.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barButtonItemEmail.Caption = "Mail";
			this.barButtonItemEmail.DropDownControl = this.popupMenuEmail;
			this.barButtonItemEmail.Id = 30;
			this.barButtonItemEmail.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
			this.barButtonItemEmail.ImageOptions.SvgImage = global::Flags.SvgImageResources.misc_mail;
			this.barButtonItemEmail.Name = "barButtonItemEmail";
			this.barButtonItemEmail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// popupMenuEmail
			// 
			this.popupMenuEmail.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMailAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMailUnchecked),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMailChecked)});
			this.popupMenuEmail.Manager = this.barManager1;
			this.popupMenuEmail.Name = "popupMenuEmail";
			// 
			// barButtonItemMailAll
			// 
			this.barButtonItemMailAll.Caption = "Send an email to all pupils";
			this.barButtonItemMailAll.Id = 34;
			this.barButtonItemMailAll.Name = "barButtonItemMailAll";
			this.barButtonItemMailAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMail_ItemClick);
			// 
			// barButtonItemMailUnchecked
			// 
			this.barButtonItemMailUnchecked.Caption = "Send an email to all pupils without a check";
			this.barButtonItemMailUnchecked.Id = 35;
			this.barButtonItemMailUnchecked.Name = "barButtonItemMailUnchecked";
			this.barButtonItemMailUnchecked.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMail_ItemClick);
			// 
			// barButtonItemMailChecked
			// 
			this.barButtonItemMailChecked.Caption = "Send an email to all checked pupils";
			this.barButtonItemMailChecked.Id = 36;
			this.barButtonItemMailChecked.Name = "barButtonItemMailChecked";
			this.barButtonItemMailChecked.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMail_ItemClick);
			// 
			// ChecklistsWidget
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "FChecklistOverview";
			this.Size = new System.Drawing.Size(645, 480);
			((System.ComponentModel.ISupportInitialize)(this.popupMenuView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuCopy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemStatePictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTitleTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenuTileview)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
