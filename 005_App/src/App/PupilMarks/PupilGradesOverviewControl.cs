/*
 * Shows the bound model's PanelsList as tiles in a TileView grouped by the Student column, with a
 * subject tab strip above it that is visible only when more than one subject is selected. Setting
 * EditValue creates one BindingSource and binds the grid's data source and this control's comparer
 * and subject properties to the model. Tab changes write the chosen subject back to the model.
 * Tile clicks set the model's selected pupil and then open a dialog chosen by the row type. Item
 * events colour the tiles, apply the model's pupil order and rewrite the group headers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.Data.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using App.Classroom;
using App.Grades;
using App.Pupils;
using ClassBook.Forms;
using Entities;
using Localization;
using Selriro;
using Selriro.Core;
using Selriro.Source.UserInterface;

namespace App.PupilMarks
{
	public partial class PupilGradesOverviewControl : DevExpress.XtraEditors.XtraUserControl
	{
		#region Public Interfaces

		/// <summary>
		/// The sort handler reads the comparer from the model, so this setter mainly refreshes the
		/// data source when the bound comparer changes, which makes the grid re-run the custom
		/// sort.
		/// </summary>
		public StudentSortComparer PupilComparer {
			get { return pupilComparer; }
			set {
				if (pupilComparer == value) {
					return;
				}

				pupilComparer = value;
				gridControl.RefreshDataSource ();
			}
		}

		/// <summary>
		/// The page-changed handler is detached while the tabs are rebuilt, so the intermediate
		/// selections made by Clear and Add never reach the model. It is then called once by hand
		/// with the current page, so the model's subject matches the visible tab; with no pages
		/// that page is null and the model's subject is cleared. The tab row is hidden first and
		/// fillTabSubjects shows it again only for two or more subjects.
		/// </summary>
		public IEnumerable<SubjectInfo> SelectedSubjects {
			get { return selectedSubjects; }
			set {
				if (selectedSubjects == value) {
					return;
				}

				layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				selectedSubjects = value;
				tabSubjects.SelectedPageChanged -= tabSubjects_SelectedPageChanged;
				try {
					tabSubjects.TabPages.Clear ();
					fillTabSubjects ();
				} finally {
					tabSubjects.SelectedPageChanged += tabSubjects_SelectedPageChanged;
					tabSubjects_SelectedPageChanged (tabSubjects, new DevExpress.XtraTab.TabPageChangedEventArgs (null, tabSubjects.SelectedTabPage));
				}
			}
		}
		#endregion

		#region Private Fields
				PupilRowBase selectedItem;
		BindingSource bindingSource;
		PupilGradesOverviewModel editValue;
		StudentSortComparer pupilComparer;

		IEnumerable<SubjectInfo> selectedSubjects;
		SubjectInfo selectedSubject;

		readonly object _requestEditPupilGradeEventKey = new object ();
		readonly object _selectedPupilChangedEventKey = new object ();

		/// <summary>
		/// Each page's Tag holds its SubjectInfo, which SelectedSubject and the page-changed
		/// handler read back. Nothing is added for a null list, so the tab row stays hidden.
		/// </summary>
		void fillTabSubjects ()
		{
			if (selectedSubjects == null) {
				return;
			}


			foreach (SubjectInfo subject in selectedSubjects) {
				DevExpress.XtraTab.XtraTabPage tabPage = new DevExpress.XtraTab.XtraTabPage {
					Text = subject.Subject,
					Tag = subject
				};
				tabSubjects.TabPages.Add (tabPage);
			}

			if (selectedSubjects.Count () > 1) {
				layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
		}
		#endregion
		#region Public Constructors
		public PupilGradesOverviewControl ()
		{
			InitializeComponent ();
			CommonExtensions.DisableAllCustomization (this);
		}
		#endregion

		#region IBindableComponent
		/// <summary>
		/// Exposes a member to support design-time data bound component initialization.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden), Browsable (false), Bindable (true)]
		public PupilGradesOverviewModel EditValue
		{
			get { return editValue; }
			// Null and unchanged values are ignored. The first model creates the BindingSource,
			// binds to it and adds it to components so that Dispose releases it. Later models
			// reuse the same source, and the bindings follow its Position. Example: A is added at
			// index 0; setting B appends it at 1 and makes 1 the position; setting A again moves
			// the position back to 0.
			set {
				if (editValue != value && value != null) {
					editValue = value;
					if (bindingSource == null) {
						bindingSource = new System.Windows.Forms.BindingSource ();
						bindingSource.Add (editValue);
						initializeDataBindings ();
						if (components == null) {
							components = new System.ComponentModel.Container ();
						}

						components.Add (bindingSource);
					} else {
						bindingSource.Position = bindingSource.Contains (editValue)
							? bindingSource.IndexOf (editValue)
							: bindingSource.Add (editValue);
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// The tile is found by the first row whose Student value equals the preference
		/// controller's display name for the pupil, so that value must be formatted the same way. A
		/// non-null value requires EditValue to be set already.
		/// </summary>
		public PupilRowBase SelectedItem
		{
			get { return selectedItem; }
			set {
				selectedItem = value;
				if (value != null) {
					string name = EditValue.MainDataSource.ControllerManager.PreferenceController.GetPupilDisplayName (value.Pupil.FirstName, value.Pupil.LastName);
					tileView.FocusedRowHandle = tileView.LocateByValue (tileViewColumnPupilname.FieldName, name);
				}
			}
		}

		#region Backing Model
		/// <summary>
		/// The property names given here must match the model's members; the grid's DataSource
		/// takes the model's PanelsList.
		/// </summary>
		void initializeDataBindings ()
		{
			BindingHelper.BindComponent (gridControl, "DataSource", bindingSource, "PanelsList", null);
			BindingHelper.BindComponent (this, "PupilComparer", bindingSource, "PupilComparer", null);
			BindingHelper.BindComponent (this, "SelectedSubject", bindingSource, "SelectedSubject", null);
			BindingHelper.BindComponent (this, "SelectedSubjects", bindingSource, "SelectedSubjects", null);
		}
		#endregion

		/// <summary>
		/// Weighted brightness sqrt(0.241·R² + 0.691·G² + 0.068·B²), truncated and compared with
		/// 180. Pure green (0,255,0) gives 211 and counts as bright, so it gets black text. Pure
		/// red (255,0,0) gives 125 and counts as dark, so it gets white text.
		/// </summary>
		bool isBrightColor(System.Drawing.Color color)
		{
			bool bright = false;

			// Counting the perceptive luminance - human eye favors green color... 
			if((int)Math.Sqrt(color.R * color.R * .241 + color.G * color.G * .691 + color.B * color.B *.068) >= 180) // Color values for Red, Green and Blue use the sRGB color space where each value ranges between 0 (minimum) and 255 (maximum)
				bright = true;
			return bright;
		}

		/// <summary>
		/// Items with one element or fewer use the picture-only template and are skipped. Elements
		/// 0 to 2 follow the TileTemplate order: category, grade, count. Each element's background
		/// comes from a colour field of the row, and black or white text is chosen by
		/// isBrightColor. The row with handle 0 leaves its third element at the default appearance.
		/// </summary>
		void tileView_ItemCustomize (object sender, TileViewItemCustomizeEventArgs e)
		{
			if (e.Item.Elements.Count <= 1) {
				return;
			}

			TileView view = sender as TileView;
			Color color = (Color)view.GetRowCellValue (e.RowHandle, StringTable.GetString145 ());
			e.Item.Elements [0].Appearance.Normal.BackColor = color;
			if (isBrightColor (color))
			{
				e.Item.Elements[0].Appearance.Normal.ForeColor = Color.Black;
			}
			else
			{
				e.Item.Elements[0].Appearance.Normal.ForeColor = Color.White;
			}

			color = (Color)view.GetRowCellValue (e.RowHandle, StringTable.GetString146 ());
			e.Item.Elements [1].Appearance.Normal.BackColor = color;
			if (isBrightColor (color))
			{
				e.Item.Elements[1].Appearance.Normal.ForeColor = Color.Black;
			}
			else
			{
				e.Item.Elements[1].Appearance.Normal.ForeColor = Color.White;
			}

			if (e.RowHandle == 0) {
				return;
			}
			color = (Color)view.GetRowCellValue (e.RowHandle, StringTable.GetString147 ());
			e.Item.Elements [2].Appearance.Normal.BackColor = color;
			if (isBrightColor (color))
			{
				e.Item.Elements[2].Appearance.Normal.ForeColor = Color.Black;
				return;
			}
			e.Item.Elements [2].Appearance.Normal.ForeColor = Color.White;
		}


		/// <summary>
		/// The value is ignored if it is unchanged or has a negative Id, and the previous subject
		/// is kept. Selecting the matching tab by Id raises SelectedPageChanged, which writes the
		/// subject back to the model. If the value is null or no tab matches, it is stored but the
		/// tab is not changed.
		/// </summary>
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public SubjectInfo SelectedSubject
		{
			get { return selectedSubject; }
			set {
				if (selectedSubject == value) {
					return;
				}

				if (value?.Id < 0) {
					return;
				}
				selectedSubject = value;
				if (selectedSubject != null) {
					for (int i = 0; i < this.tabSubjects.TabPages.Count; i++) {
						if (((SubjectInfo)tabSubjects.TabPages [i].Tag).Id == selectedSubject.Id) {
							this.tabSubjects.SelectedTabPage = tabSubjects.TabPages [i];
							return;
						}
					}

				}
			}
		}

		/// <summary>
		/// The row is taken from the focused row, not from e.Item. The selected pupil is set before
		/// the switch because the entry dialog reads SelectedPupil.Id. Other row types only change
		/// the selected pupil. A null row throws when its Pupil is read, and the error is reported
		/// through the catch.
		/// </summary>
		void tileView_ItemClick (object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
		{
			PupilRowBase viewModel = tileView.GetFocusedRow () as PupilRowBase;
			try {
				// view Category of the selected pupil:
				EditValue.MainDataSource.SelectedPupil = viewModel.Pupil;
				switch (viewModel)
				{
					case PupilMarkRow pupilMarkRow:
						MarkEditForm.AddMarkToday(EditValue.MainDataSource, viewModel.Pupil, editValue.SelectedSubject, pupilMarkRow.Category, null);
						break;
					case CategoryPanelViewModel categoryPanel:
						PupilEntryDialog.AddEntry(editValue.MainDataSource.ControllerManager, editValue.MainDataSource.SelectedClass.Id, editValue.MainDataSource.SelectedPupil.Id, editValue.SelectedSubject, categoryPanel.Category, this);
						break;
					case PupilImagePanelViewModel _:
						PupilEditor.EditPupil(editValue.MainDataSource, viewModel.Pupil, this);
						break;
					case TotalWeightedAverageMarkPanelViewModel _:
						PlateActions.CreateFinalMark (editValue.MainDataSource, editValue.SelectedSubject, viewModel.Pupil, this);
						break;
					case MarkRowItem markRowItem:
						PlateActions.EditFinalMark(editValue.MainDataSource, markRowItem.FinalMark, this);
						break;
				}
			} catch (Exception ex) {
				SelriroApplication.ReportError (ex, this);
			}

		}

		/// <summary>
		/// A missing page, or a Tag that is not a SubjectInfo, clears the model's subject.
		/// </summary>
		void tabSubjects_SelectedPageChanged (object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			if (e.Page != null) {
				editValue.SelectedSubject = e.Page.Tag as SubjectInfo;
			} else {
				editValue.SelectedSubject = null;
			}
		}
		/// <summary>
		/// Image panel rows get the first custom template (picture only). All other rows keep the
		/// three-element TileTemplate that ItemCustomize colours.
		/// </summary>
		void handleCustomItemTemplate (object sender, TileViewCustomItemTemplateEventArgs e)
		{
			TileView tileView = sender as TileView;
			if (tileView == null)
				return;

			object result = tileView.GetRow (e.RowHandle);
			if (result is PupilImagePanelViewModel) {
				e.Template = e.Templates [0];
			}
		}

		/// <summary>
		/// Right-click only changes the selected pupil and opens no dialog.
		/// </summary>
		void tileView_ItemRightClick (object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
		{
			PupilRowBase viewModel = tileView.GetFocusedRow () as PupilRowBase;
			try {
				// view Category of the selected pupil:
				EditValue.MainDataSource.SelectedPupil = viewModel.Pupil;
			} catch (Exception ex) {
				SelriroApplication.ReportError (ex, this);
			}

		}
		/// <summary>
		/// The Student column uses custom sorting, so pupil groups are ordered by the model's
		/// comparer. If either row is not a PupilRowBase, or no comparer is set, the grid's default
		/// order is used.
		/// </summary>
		void tileView_CustomColumnSort (object sender, CustomColumnSortEventArgs e)
		{
			PupilRowBase element1 = e.RowObject1 as PupilRowBase;
			if (element1 == null) {
				return;
			}

			PupilRowBase element2 = e.RowObject2 as PupilRowBase;
			if (element2 == null) {
				return;
			}

			if (editValue.PupilComparer != null) {
				e.Result = editValue.PupilComparer.Compare (element1.Pupil, element2.Pupil);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Only group headers are changed. The header text is cut at a marker string, and the
		/// pupil's age is appended when the model's ShowPupilAge is set. The index check keeps
		/// PanelsList access in range.
		/// </summary>
		void tileView_CustomColumnDisplayText (object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
		{
			if (!e.IsForGroupRow) {
				return;
			}

			if (!editValue.PanelsList.IsValidIndex(e.ListSourceRowIndex)) {
				return;
			}

			bool showPupilAge = editValue.ShowPupilAge;
			Pupil pupil = editValue.PanelsList [e.ListSourceRowIndex].Pupil;
			if (showPupilAge) {
				String age = StringTable.GetString148 () + pupil.Age.ToString () + StringTable.GetString149 ();
				e.DisplayText = e.DisplayText.Substring (0, e.DisplayText.IndexOf (StringTable.GetString150 ())) + age;
			} else {
				e.DisplayText = e.DisplayText.Substring (0, e.DisplayText.IndexOf (StringTable.GetString150 ()));
			}
		}
		/// <summary>
		/// components also holds the BindingSource that EditValue added, so it is disposed here as
		/// well.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
	}
}
