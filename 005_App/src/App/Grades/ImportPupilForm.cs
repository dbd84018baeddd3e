/*
 * Lets the user build a list of pupils in an editable grid, optionally cut face photos out of a
 * group picture, and then saves the confirmed rows as pupils of one class. ImportPupils opens the
 * form modally and only writes data after it closes with OK, reading the rows through Data. Inside
 * the form, m_RowData is the grid's data source and is shared by the paste, delete and picture
 * handlers. Face detection runs first, filling m_SrcImage and m_FaceRects; drawFaces then reads
 * both to draw the boxes and fill the toolbox. Toolbox pictures move between the toolbox and the
 * rows by drag and drop or double click.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System.IO;
using System.Reflection;



using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Export;

using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using App.PupilMarks;
using Entities;
using Localization;
using AppContext = ClassBook.Forms.AppContext;

namespace App.Grades
{

	public partial class ImportPupilForm : DevExpress.XtraEditors.XtraForm
	{
		public static void ImportPupils(int schoolclassId, AppContext dataSource, IWin32Window parent)
		{
			List<Pupil> existingPupils = dataSource.ControllerManager.PupilController.GetAll().ToList();
			// Each existing pupil is keyed by Id to a lower-cased "lastname_firstname" string,
			// with null names treated as empty, so "Meier, Anna" becomes "meier_anna".
			var existingPupilLoginNames = new Dictionary<int, string>();

			foreach (var pupil in existingPupils) {
				existingPupilLoginNames.Add(pupil.Id, (pupil.LastName ?? "").ToLower ()+"_"+(pupil.FirstName ?? "").ToLower ());
			}
			using (ImportPupilForm form = new ImportPupilForm(existingPupils, dataSource))
			{
				if (form.ShowDialog(parent) == DialogResult.OK)
				{
					// Every row is saved between the begin and end bulk-update calls; the end call
					// also runs after a Cancel breaks out of the loop.
					dataSource.RaiseBeginBulkUpdate();
					foreach (var rowData in form.Data)
					{
						Stopwatch watch = new Stopwatch();
						watch.Start();

						// Names are trimmed and null becomes empty before the duplicate key is
						// built, so " Anna " and "Anna" match the same existing pupil.
						rowData.Vorname = (rowData.Vorname ?? "").Trim();
						rowData.Nachname = (rowData.Nachname ?? "").Trim();

						string currentnamestring = rowData.Nachname.ToLower() + "_" + rowData.Vorname.ToLower();
						bool savePupil = true;
						// Only pupils that existed before the dialog opened are checked, because
						// saved rows are never added to the dictionary. Yes imports anyway, No
						// skips this row, and Cancel stops the import, but rows saved before that
						// stay saved.
						if (existingPupilLoginNames.ContainsValue(currentnamestring))
						{
							XtraMessageBoxArgs messageBoxArgs = new XtraMessageBoxArgs();
							messageBoxArgs.Caption = "Konflikt " + rowData.Nachname + ", " + rowData.Vorname + StringTable.GetString1045();
							messageBoxArgs.Text = "Es gibt bereits eine(n) Schüler(in) mit diesem Namen! Wollen Sie dennoch importieren?";
							messageBoxArgs.Buttons =  new DialogResult[] {DialogResult.Yes,DialogResult.No,DialogResult.Cancel};
							DialogResult dialogResult= XtraMessageBox.Show(messageBoxArgs);
							if (dialogResult== DialogResult.No )
							{
								savePupil = false;
							} else if (dialogResult== DialogResult.Cancel)
							{
								break;
							}

						}
						if (savePupil == true) {


							var pupil = dataSource.ControllerManager.CreateNewItem<Pupil>();
							pupil.ClassId = schoolclassId;

							pupil.NullableBirthday = null;
							pupil.FirstName = rowData.Vorname;
							pupil.LastName = rowData.Nachname;
							pupil.NullableBirthday = rowData.Geburtstag;

							// Gender comes from the one-letter cell, compared case-insensitively:
							// "M" gives 0, "w" gives 1, "d" or "y" gives 2, and anything else,
							// including empty or null, gives -1.
							var selectedgender = (rowData.Geschlecht ?? "").ToLower();
							if (selectedgender == "m")
							{
								pupil.Gender = 0;
							}
							else if (selectedgender == "w")
							{
								pupil.Gender = 1;
							}
							else if (selectedgender == "d" || selectedgender == "y")
							{
								pupil.Gender = 2;
							}
							else
							{
								pupil.Gender = -1;
							}

							pupil.Reminder = rowData.Notiz;
							pupil.Training = rowData.Ausbildungsbetrieb;
							pupil.Note = rowData.Bemerkung;

							dataSource.ControllerManager.PupilController.SaveItem(pupil);



							// The class link is built from pupil.Id after the pupil has been
							// saved, and it is stamped with the current local time.
							var pupilSchoolclass = dataSource.ControllerManager.CreateNewItem<PupilClassLink>();
							pupilSchoolclass.PupilId = pupil.Id;
							pupilSchoolclass.ClassId = schoolclassId;
							pupilSchoolclass.AddedAt = DateTime.Now;
							dataSource.ControllerManager.PupilSchoolclassController.SaveItem(pupilSchoolclass);

						}

					}
					dataSource.RaiseEndBulkUpdate();

				}
			}
		}

		/// <summary>
		/// Rows edited in the grid; ImportPupils reads them through Data after the dialog closes.
		/// </summary>
		private BindingList<PersonRecord> m_RowData;
		private List<Pupil> m_ExistingPupils;
		private AppContext m_Datasource;
		/// <summary>
		/// Set by DragItemMove and read by DragItemDrop, so a drop only counts if the last move was
		/// over the grid.
		/// </summary>
		private bool allowDrop = false;
		/// <summary>
		/// Hit information from the last drag move, which DragItemDrop uses to find the target row.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;


		// opencvsharp
		private Rect[] m_FaceRects;
		/// <summary>
		/// The loaded group photo; drawFaces crops from it and draws on a clone of it, so the
		/// source stays unmarked.
		/// </summary>
		private Mat m_SrcImage;
		private List<NamedPicture> m_Images;
		private string m_ImageFilename;
		/// <summary>
		/// Percentage by which each face box is enlarged; the designer limits the trackbar to 1 to
		/// 40, and a newly opened picture starts at 5.
		/// </summary>
		private int m_RectSize;


		public ImportPupilForm(List<Pupil> existingPupils, AppContext datasource)
		{
			InitializeComponent();
			CommonExtensions.DisableAllCustomization(this);
			m_RowData = new BindingList<PersonRecord>();
			gridControl1.DataSource = m_RowData;
			m_ExistingPupils = existingPupils;
			m_RectSize = 5;
			m_Datasource = datasource;
		}


		public BindingList<PersonRecord> Data => m_RowData;

		private void gridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete) {
				deleteSelection();
			}
		}

		#region Toolbox / Image Drag n Drop 

		void toolboxControl1_DragItemStart(object sender, DevExpress.XtraToolbox.ToolboxDragItemStartEventArgs e)
		{
			e.Image = ((DevExpress.XtraToolbox.ToolboxItem)e.Item).ImageOptions.Image;
		}

		private void toolboxControl1_DragItemMove(object sender, DevExpress.XtraToolbox.ToolboxDragItemMoveEventArgs e)
		{
			this.allowDrop = false;
			// The screen position of the drag is turned into grid coordinates before the hit test.
			hitInfo = gridView1.CalcHitInfo(gridControl1.PointToClient(new System.Drawing.Point(e.Location.X, e.Location.Y)));
			if (gridControl1.DisplayRectangle.Contains(hitInfo.HitPoint))
			{
				this.allowDrop = true;
				e.DragDropEffects = DragDropEffects.Copy;
				// Focusing the hovered row shows the user where the picture will land; outside the
				// grid, focus is set to -1.
				gridView1.FocusedRowHandle = hitInfo.RowHandle;
			}
			else
			{
				e.DragDropEffects = DragDropEffects.None;
				gridView1.FocusedRowHandle = -1;
			}
		}

		private void toolboxControl1_DragItemDrop(object sender, DevExpress.XtraToolbox.ToolboxDragItemDropEventArgs e)
		{
			if (allowDrop)
			{
				var item = (DevExpress.XtraToolbox.ToolboxItem)e.Item;

				// A non-negative handle is a data row. Other positions, such as the new-item row
				// or empty grid space, fall through and append a new record.
				if (hitInfo.RowHandle >= 0)
				{
					int rowIndex = gridView1.GetDataSourceRowIndex(hitInfo.RowHandle);
					// If the row already has a picture, the two images are swapped so neither is
					// lost. Otherwise the row takes the image and the item is taken out of the
					// toolbox.
					if (m_RowData.ElementAt(rowIndex).Picture != null)
					{
						Image tempImage = m_RowData.ElementAt(rowIndex).Picture;
						m_RowData.ElementAt(rowIndex).Picture = item.Image;
						item.ImageOptions.Image = tempImage;
						gridView1.RefreshRow(gridView1.FocusedRowHandle);
					}
					else
					{
						m_RowData.ElementAt(rowIndex).Picture = item.Image;
						toolboxControl1.Groups[0].Items.Remove(item);
						gridView1.RefreshRow(gridView1.FocusedRowHandle);
					}
					gridView1.FocusInvalidRow();
					return;
				}



				// Names start as empty strings rather than null, so deleteSelection's empty-row
				// sweep does not remove this record at once.
				PersonRecord tempRow = new PersonRecord();
				tempRow.Vorname = "";
				tempRow.Nachname = "";
				tempRow.Picture = (Image)item.Image.Clone();
				m_RowData.Add(tempRow);
				toolboxControl1.Groups[0].Items.Remove(item);
				gridView1.FocusInvalidRow();

			}
		}


		private void toolboxControl1_ItemDoubleClick(object sender, DevExpress.XtraToolbox.ToolboxItemDoubleClickEventArgs e)
		{
			// Same placement rules as a drop, but the target is the focused row; a negative index
			// appends a new record.
			int rowIndex = gridView1.GetDataSourceRowIndex(gridView1.FocusedRowHandle);
			var item = (DevExpress.XtraToolbox.ToolboxItem)e.Item;

			if (rowIndex >= 0)
			{
				if (m_RowData.ElementAt(rowIndex).Picture != null)
				{
					Image tempImage = m_RowData.ElementAt(rowIndex).Picture;
					m_RowData.ElementAt(rowIndex).Picture = item.Image;
					item.ImageOptions.Image = tempImage;
					gridView1.RefreshRow(gridView1.FocusedRowHandle);
				}
				else
				{
					m_RowData.ElementAt(rowIndex).Picture = item.Image;
					toolboxControl1.Groups[0].Items.Remove(item);
					gridView1.RefreshRow(gridView1.FocusedRowHandle);
				}
				gridView1.FocusInvalidRow();
				return;
			}


			PersonRecord tempRow = new PersonRecord();
			tempRow.Vorname = "";
			tempRow.Nachname = "";
			tempRow.Picture = (Image)item.Image.Clone();
			m_RowData.Add(tempRow);
			toolboxControl1.Groups[0].Items.Remove(item);
			gridView1.FocusInvalidRow();
		}

		private void drawFaces(int size, bool extract)
		{
			var color = Scalar.FromRgb(0, 255, 0);
			var targetsize = new OpenCvSharp.Size(90, 120);

			// The size value is a percentage: with size 5, a box 100 wide and 133 high is inflated
			// by 5 and 6 pixels on each side, giving 110 by 145.
			float roundingfactor = (float)size / 100f;

			int counter = 0;
			if (extract)
			{
				// Extraction rebuilds the toolbox from scratch, so each call with extract true
				// replaces every toolbox picture with a fresh crop of every detected face.
				m_Images = new List<NamedPicture>();
				toolboxGroup1.Items.Clear();
			}

			List<OpenCvSharp.Rect> rectangles = new List<OpenCvSharp.Rect>();
			foreach (var rect in m_FaceRects)
			{
				counter++;
				var rec = SquareToRectangle(rect);

				rec.Inflate((int)(rec.Width * (float)roundingfactor), (int)(rec.Height * roundingfactor));
				// The box is clamped to the image so the Mat crop below stays inside the source
				// picture.
				if (rec.Left < 0)
					rec.Left = 0;
				if (rec.Left + rec.Width > m_SrcImage.Width)
					rec.Width = m_SrcImage.Width - rec.Left;
				if (rec.Top < 0)
					rec.Top = 0;
				if (rec.Top + rec.Height > m_SrcImage.Height)
					rec.Height = m_SrcImage.Height - rec.Top;

				rectangles.Add(rec);

				if (extract)
				{
					var croppedImage = new Mat(m_SrcImage, rec);
					// Crops are scaled to 90 by 120, the same 3:4 ratio that SquareToRectangle
					// produces, and numbered from 1 in detection order.
					Cv2.Resize(croppedImage, croppedImage, targetsize);

					NamedPicture rowimage = new NamedPicture(croppedImage.ToBitmap(), counter.ToString());
					DevExpress.XtraToolbox.ToolboxItem item = new DevExpress.XtraToolbox.ToolboxItem();
					item.ImageOptions.Image = rowimage.Image;
					toolboxGroup1.Items.Add(item);
					m_Images.Add(rowimage);
				}
			}

			var img = m_SrcImage.Clone();

			foreach (var rect in rectangles)
				Cv2.Rectangle(img, rect, color, 2);

			// All boxes are drawn in green, 2 pixels wide, on a copy, and that copy replaces the
			// preview image.
			pictureEdit1.Image = img.ToBitmap();
		}

		private void detectFaces(int size, string picturefilename)
		{
			// The Haar cascade file has to sit in the same folder as the executing assembly.
			var faceCascade = new OpenCvSharp.CascadeClassifier(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "haarcascade_frontalface_default.xml"));
			m_SrcImage = new Mat(picturefilename, ImreadModes.Unchanged);
			using (var srcGray = new Mat())
			{
				// The grey conversion uses the BGRA code on the image loaded with
				// ImreadModes.Unchanged; detection then uses scale step 1.1 and at least 3
				// neighbours.
				Cv2.CvtColor(m_SrcImage, srcGray, ColorConversionCodes.BGRA2GRAY);
				m_FaceRects = faceCascade.DetectMultiScale(srcGray, 1.1, 3);
			}

		}

		/// <summary>
		/// Turns a square detection into a 3:4 portrait box of the same width, moved so it keeps
		/// the face inside. Example: square (200,150,100,100) gives height 133 and y = 150 + (100 -
		/// 133) / 1.5 = 128, so (200,128,100,133).
		/// </summary>
		private OpenCvSharp.Rect SquareToRectangle(Rect square)
		{
			double width = square.Width;
			var height = width * 4.0 / 3.0;



			float x = square.X;
			float y = square.Y + (square.Height - (int)height) / 1.5f;

			OpenCvSharp.Rect r = new Rect((int)x, (int)y, (int)width, (int)height);
			return r;
		}

		#endregion

		/// <summary>
		/// This handler is wired to the open button. It shows the chosen file at once, then runs
		/// detection and extraction with the box size reset to 5.
		/// </summary>
		private void pictureEdit1_Click(object sender, EventArgs e) {
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			if (xtraOpenFileDialog1.ShowDialog() == DialogResult.OK) {
				var filename = xtraOpenFileDialog1.FileName;
				pictureEdit1.Image = Image.FromFile(filename);
				this.m_ImageFilename = filename;
				this.m_RectSize = 5;
				this.detectFaces(m_RectSize, m_ImageFilename);
				this.drawFaces(m_RectSize, true);
				// Moving the slider to match can raise its buffered change event, which redraws
				// once more with the same size.
				trackBarControl1.Value = m_RectSize;

			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;


		}

		private void toolboxControl1_SizeChanged(object sender, EventArgs e)
		{
			// One toolbox column per 135 pixels of width, with at least one; a width of 416 gives
			// 3 columns.
			int cols = toolboxControl1.Width / 135;
			if (cols < 1)
				cols = 1;
			toolboxControl1.OptionsView.ColumnCount = cols;
		}

		private void trackBarControl1_EditValueChanged(object sender, EventArgs e)
		{
			this.m_RectSize = trackBarControl1.Value;
			if (m_ImageFilename != null)
				this.drawFaces(this.m_RectSize, true);
		}
		private void gridView1_ClipboardRowPasting(object sender, ClipboardRowPastingEventArgs e)
		{
			GridColumn geburtsDatumColumn = gridView1.Columns[StringTable.GetString1502()];
			GridColumn sortIndexColumn = gridView1.Columns[StringTable.GetString1465()];
			// Birthday or sort-index values that cannot be parsed are replaced with
			// DateTime.MinValue and -999, so the rest of the row can still be pasted.
			if (e.GetInvalidValues().ContainsKey(geburtsDatumColumn))
			{
				e.Values[geburtsDatumColumn] = DateTime.MinValue;
			}
			if (e.GetInvalidValues().ContainsKey(sortIndexColumn))
			{
				e.Values[sortIndexColumn] = -999;
			}
			// The paste mode is switched for each row: pasting onto an existing row updates it,
			// while pasting below the data appends new rows.
			if (e.RowHandle >= 0)
			{
				gridView1.OptionsClipboard.PasteMode = PasteMode.Update;
			}
			else
			{
				gridView1.OptionsClipboard.PasteMode = PasteMode.Append;

			}
		}

		private void barButtonTogglePictureimport_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			layoutGroupFotoimport.Visibility = (barButtonTogglePictureimport.Down) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		private void barButtonCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gridView1.CopyToClipboard();
		}

		private void barButtonPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gridView1.PasteFromClipboard();
			
		}

		private void barButtonCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Cut copies first and then clears the cells, so the clipboard holds the values before
			// they are removed.
			gridView1.CopyToClipboard();
			deleteSelection();
		}

		private void deleteSelection() {
			foreach (GridCell cell in gridView1.GetSelectedCells()) {
				// A picture in a cleared cell goes back into the toolbox before the cell is set to
				// null, so it can be assigned again.
				if (cell.Column.Name == StringTable.GetString2401() && m_RowData[gridView1.GetDataSourceRowIndex(cell.RowHandle)].Picture != null)
				{
					DevExpress.XtraToolbox.ToolboxItem item = new DevExpress.XtraToolbox.ToolboxItem();
					item.ImageOptions.Image = m_RowData[gridView1.GetDataSourceRowIndex(cell.RowHandle)].Picture;
					toolboxGroup1.Items.Add(item);
				}
				gridView1.SetRowCellValue(cell.RowHandle, cell.Column, null);
			}
			//Remove empty rows
			for (int i = m_RowData.Count - 1; i >= 0; i--)
			{
				if (m_RowData[i].Vorname == null && m_RowData[i].Nachname == null)
				{
					m_RowData.RemoveAt(i);
				}
			}
		}

		private void barButtonHeaderKontakt1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// All 33 contact columns, eleven for each of the three contacts, follow the check
			// state of the one toggle button.
			colKontakt1Anrede.Visible = barButtonHeaderKontakt.Down;
			colKontakt1Nachname.Visible = barButtonHeaderKontakt.Down;
			colKontakt1Vorname.Visible = barButtonHeaderKontakt.Down;
			colKontakt1eMail.Visible = barButtonHeaderKontakt.Down;
			colKontakt1Straße.Visible = barButtonHeaderKontakt.Down;
			colKontakt1Hausnr.Visible = barButtonHeaderKontakt.Down;
			colKontakt1PLZ.Visible = barButtonHeaderKontakt.Down;
			colKontakt1Ort.Visible = barButtonHeaderKontakt.Down;
			colKontakt1TelNr.Visible = barButtonHeaderKontakt.Down;
			colKontakt1TelNr2.Visible = barButtonHeaderKontakt.Down;
			colKontakt1TelNr3.Visible = barButtonHeaderKontakt.Down;

			colKontakt2Anrede.Visible = barButtonHeaderKontakt.Down;
			colKontakt2Nachname.Visible = barButtonHeaderKontakt.Down;
			colKontakt2Vorname.Visible = barButtonHeaderKontakt.Down;
			colKontakt2eMail.Visible = barButtonHeaderKontakt.Down;
			colKontakt2Straße.Visible = barButtonHeaderKontakt.Down;
			colKontakt2Hausnr.Visible = barButtonHeaderKontakt.Down;
			colKontakt2PLZ.Visible = barButtonHeaderKontakt.Down;
			colKontakt2Ort.Visible = barButtonHeaderKontakt.Down;
			colKontakt2TelNr.Visible = barButtonHeaderKontakt.Down;
			colKontakt2TelNr2.Visible = barButtonHeaderKontakt.Down;
			colKontakt2TelNr3.Visible = barButtonHeaderKontakt.Down;

			colKontakt3Anrede.Visible = barButtonHeaderKontakt.Down;
			colKontakt3Nachname.Visible = barButtonHeaderKontakt.Down;
			colKontakt3Vorname.Visible = barButtonHeaderKontakt.Down;
			colKontakt3eMail.Visible = barButtonHeaderKontakt.Down;
			colKontakt3Straße.Visible = barButtonHeaderKontakt.Down;
			colKontakt3Hausnr.Visible = barButtonHeaderKontakt.Down;
			colKontakt3PLZ.Visible = barButtonHeaderKontakt.Down;
			colKontakt3Ort.Visible = barButtonHeaderKontakt.Down;
			colKontakt3TelNr.Visible = barButtonHeaderKontakt.Down;
			colKontakt3TelNr2.Visible = barButtonHeaderKontakt.Down;
			colKontakt3TelNr3.Visible = barButtonHeaderKontakt.Down;
		}

		private void barButtonSelectColDialog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// This is a check button, so its Down state decides whether the column chooser is
			// opened or closed.
			if (barButtonSelectColDialog.Down)
				gridView1.ShowCustomization();
			else
				gridView1.HideCustomization();
		}



		private void ImportPupilForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// A warning is shown only when rows exist and the form is closing with a Cancel
			// result, which includes the window close box. Answering Cancel keeps the form open.
			if (m_RowData.Count > 0 && this.DialogResult == DialogResult.Cancel)
			{
				if (XtraMessageBox.Show("Wenn Sie das Fenster jetzt schließen, geht der bisherige Lernfortschritt verloren! Es erfolgt KEINE automatische Datenspeicherung! Wollen Sie dennoch das Fenster schließen?", "Achtung Datenverlust!", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) {
					e.Cancel = true;
				}
			}
		}
	}
}
