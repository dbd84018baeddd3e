/*
 * Shows a modal dialog that creates or edits a single PupilEntry through an EntryEditor. The
 * editor supplies the category, subject and series lists and receives the edited values. Each of
 * the three static entry points prepares the entity, calls editor.Load and shows the form. It then
 * calls editor.Save only when the dialog returns OK, so cancelling leaves the entity unsaved by
 * this code. The constructor fills the combo boxes from the editor and binds every input control
 * to editor properties through one BindingSource, while event handlers enable or disable layout
 * items and adjust the text shown for undated series entries.
 */
using App.PupilMarks;
using App.Records;
using Entities;
using Category = Entities.Category;
using Flags;
using Localization;
using SeatingPlans;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selriro.Core;

namespace App.Classroom
{
  public class EntryEditForm : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Editor passed to the constructor; the series and category handlers read its SerialInputs and
    /// ClassentryTypes lists after the form is shown.
    /// </summary>
    private EntryEditor m_Editvalue;
    private IContainer components;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.SimpleButton cmd_Ok;
    private DevExpress.XtraEditors.SimpleButton cmdCancel;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private AttachmentControl uatUsercontrol;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraEditors.DateEdit txtTargetDate;
    private DevExpress.XtraEditors.TextEdit txtValue;
    private DevExpress.XtraEditors.DateEdit txtToDate;
    private DevExpress.XtraEditors.DateEdit txtDate;
    private DevExpress.XtraEditors.ImageComboBoxEdit cboSubject;
    private DevExpress.XtraEditors.ImageComboBoxEdit cboCategory;
    private DevExpress.XtraEditors.TextEdit txtTitle;
    private DevExpress.XtraEditors.CheckEdit chkExcused;
    private DevExpress.XtraEditors.CheckEdit chkCreateReminder;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToDate;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValue;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemErledigt;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemTargetDate;
    private DevExpress.XtraEditors.MemoEdit txtDescription;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHeader;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
    private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    private DevExpress.XtraEditors.GridLookUpEdit cboSeries;
    private DevExpress.XtraGrid.Views.Tile.TileView cboSeriesView;
    private DevExpress.XtraGrid.Columns.TileViewColumn dateColumn;
    private DevExpress.XtraGrid.Columns.TileViewColumn subjectColumn;
    private DevExpress.XtraGrid.Columns.TileViewColumn descriptionColumn;
    private DevExpress.XtraGrid.Columns.TileViewColumn titleColumn;
    private DevExpress.XtraGrid.Columns.TileViewColumn colorColumn;
    private DevExpress.XtraGrid.Columns.TileViewColumn categoryColumn;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;

    /// <summary>
    /// Opens the dialog for a new entry prefilled from source: values are copied, Id is set to -1,
    /// and the dates are reset to today and today plus 7 days. The new entity is only saved when
    /// the user confirms with OK.
    /// </summary>
    public static void ShowNewEntry(ControllerHub hub, PupilEntry source, IWin32Window owner)
    {
      PupilEntry entry = hub.CreateEntity<PupilEntry>();
      source.CopyTo(entry, default(CloneOptions));
      entry.Id = -1;
      entry.Date = DateTime.Today;
      entry.EndDate = DateTime.Today.AddDays(7.0);
      EntryEditor editor = new EntryEditor(hub);
      editor.Load(entry, false);
      using (EntryEditForm form = new EntryEditForm(editor))
      {
        if (form.ShowDialog(owner) == DialogResult.OK)
          editor.Save(entry);
      }
    }

    /// <summary>
    /// Opens the dialog for a new entry under categoryId, with Type set to the Id of the first
    /// ClassEntry category returned. Enumerable.First throws InvalidOperationException on an empty
    /// sequence, so at least one category of that kind must exist before calling.
    /// </summary>
    public static void ShowNewEntryForCategory(ControllerHub hub, int categoryId, IWin32Window owner)
    {
      PupilEntry entry = hub.CreateEntity<PupilEntry>();
      entry.E_cid = categoryId;
      entry.Date = DateTime.Today;
      entry.EndDate = DateTime.Today.AddDays(7.0);
      IEnumerable<Category> categories = hub.CategoryController.GetByKind(CategoryKind.ClassEntry);
      entry.Type = categories.First<Category>().Id;
      EntryEditor editor = new EntryEditor(hub);
      editor.Load(entry, false);
      using (EntryEditForm form = new EntryEditForm(editor))
      {
        if (form.ShowDialog(owner) == DialogResult.OK)
          editor.Save(entry);
      }
    }

    /// <summary>
    /// Edits the given entry rather than a new one, and passes true to Load where the two creating
    /// methods pass false.
    /// </summary>
    public static void ShowEntryEditor(ControllerHub hub, PupilEntry entry, IWin32Window owner)
    {
      EntryEditor editor = new EntryEditor(hub);
      editor.Load(entry, true);
      using (EntryEditForm form = new EntryEditForm(editor))
      {
        if (form.ShowDialog(owner) == DialogResult.OK)
          editor.Save(entry);
      }
    }

    /// <summary>
    /// Private, so it is reached only through the static Show methods. Those methods load the
    /// editor before construction, so the lists and FormCaption read here are already filled.
    /// </summary>
    private EntryEditForm(EntryEditor dataSource)
    {
      this.InitializeComponent();
      CommonExtensions.DisableAllCustomization(this);
      this.m_Editvalue = dataSource;
      this.Text = StringTable.GetString1802();
      this.layoutControlItemHeader.Text = dataSource.FormCaption;
      // The factory reads dataSource.EntryId each time an attachment is created, not once here.
      // Each new attachment gets Id -1 and the current time.
      this.uatUsercontrol.CreateUserAttachmentFunc = new Func<UserAttachment>((Func<UserAttachment>) (() => new UserAttachment()
      {
        Id = -1,
        Access = dataSource.EntryId,
        AttachmentType = AttachmentOwnerType.ClassEntry,
        Date = DateTime.Now
      }));
      // num counts categories and is passed as each combo item's image index. Items are therefore
      // added in ClassentryTypes order, which cboCategory_SelectedIndexChanged relies on when it
      // maps the selected index back to a category.
      int num = 0;
      foreach (Category classEntryType in dataSource.ClassentryTypes)
      {
        Bitmap bitmap = new Bitmap(16, 16);
        Graphics graphics = Graphics.FromImage(bitmap);
        // CategoryColor holds a packed 0xRRGGBB value; for 0x3366CC, blue is 0xCC (204), green
        // 0x66 (102) and red 0x33 (51). Alpha is forced to 255 so the 16x16 swatch is opaque.
        int blue = classEntryType.CategoryColor & 255;
        int green = classEntryType.CategoryColor >> 8 & 255;
        int red = classEntryType.CategoryColor >> 16 & 255;
        Brush brush = new SolidBrush(Color.FromArgb(byte.MaxValue, red, green, blue));
        graphics.FillRectangle(brush, 0, 0, 16, 16);
        brush.Dispose();
        graphics.Dispose();
        this.imageCollection.AddImage(bitmap);
        this.cboCategory.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(classEntryType.Name, classEntryType.Id, num));
        ++num;
      }
      // The first subject item has value -1 and image index -1, giving a selectable choice with no
      // subject and no image.
      this.cboSubject.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.CachedString515(), -1, -1));
      foreach (SubjectInfo subject in dataSource.Subjects)
        this.cboSubject.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(subject.Subject, subject.Id, -1));
      this.cboSeries.Properties.DataSource = dataSource.SerialInputs;
      this.cboSeries.Properties.ValueMember = StringTable.GetString1453();
      this.cboSeries.Properties.DisplayMember = StringTable.GetString1114();
      this.uatUsercontrol.Uats = dataSource.Attachments;
      // One BindingSource over the editor feeds all the controls below. The final true argument of
      // each Binding enables formatting, so dates and numbers convert between control values and
      // property types.
      BindingSource bindingSource = new BindingSource();
      bindingSource.DataSource = dataSource;
      // The target date stays disabled until chkCreateReminder is checked.
      this.layoutItemTargetDate.Enabled = false;
      this.txtTitle.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString219(), true));
      this.txtDate.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString210(), true));
      this.txtTargetDate.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1803(), true));
      this.txtToDate.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1804(), true));
      this.txtDescription.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString260(), true));
      this.cboSubject.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1630(), true));
      this.cboSeries.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1805(), true));
      this.cboCategory.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1806(), true));
      this.txtValue.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1807(), true));
      this.chkExcused.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString137(), true));
      this.chkCreateReminder.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1808(), true));
    }

    private void chkCreateReminder_CheckedChanged(object sender, EventArgs e)
    {
      // Both the indeterminate and the unchecked state disable the target date.
      if (this.chkCreateReminder.CheckState == CheckState.Checked)
        this.layoutItemTargetDate.Enabled = true;
      else
        this.layoutItemTargetDate.Enabled = false;
    }

    /// <summary>
    /// Elements are addressed by their position in TileTemplate: index 4 is the colour swatch
    /// element and index 0 the date element. Rows with no colour value get a transparent swatch.
    /// </summary>
    private void cboSeriesView_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
    {
      DevExpress.XtraGrid.Views.Tile.TileView tileView = sender as DevExpress.XtraGrid.Views.Tile.TileView;
      object rowCellValue1 = tileView.GetRowCellValue(e.RowHandle, StringTable.GetString1104());
      if (rowCellValue1 != null)
      {
        Color color = (Color) rowCellValue1;
        e.Item.Elements[4].Appearance.Normal.BackColor = color;
      }
      else
        e.Item.Elements[4].Appearance.Normal.BackColor = Color.Transparent;
      object rowCellValue2 = tileView.GetRowCellValue(e.RowHandle, StringTable.GetString1115());
      // A null date leaves the tile unchanged. A date whose year is 1 or less, such as
      // DateTime.MinValue, is treated as undated, and its text is replaced with the same string
      // used as cboSeries NullText.
      if (rowCellValue2 == null || ((DateTime) rowCellValue2).Year > 1)
        return;
      e.Item.Elements[0].Text = StringTable.GetString34();
    }

    private void cboSeries_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
    {
      // Only display text equal to that marker string is rewritten. For a non-null value, the
      // DayName of the series item with the matching Id is shown; the loop does not stop, so the
      // last match wins, and the text stays unchanged when no Id matches.
      if (!(e.DisplayText == StringTable.GetString34()))
        return;
      if (e.Value != null)
      {
        int int32 = Convert.ToInt32(e.Value);
        foreach (SubjectInstance serialInput in this.m_Editvalue.SerialInputs)
        {
          if (serialInput.Id == int32)
            e.DisplayText = serialInput.DayName;
        }
      }
      else
        e.DisplayText = StringTable.GetString1809();
    }

    /// <summary>
    /// SelectedIndex must be a valid index into ClassentryTypes, which holds because items were
    /// added in that order in the constructor. A nonzero OnFinalOrder enables the end date. Option2
    /// and Option1 must be positive to enable the value field and the excused checkbox; zero or
    /// negative values disable them.
    /// </summary>
    private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (this.m_Editvalue.ClassentryTypes[this.cboCategory.SelectedIndex].OnFinalOrder != 0)
        this.layoutControlItemToDate.Enabled = true;
      else
        this.layoutControlItemToDate.Enabled = false;
      if (this.m_Editvalue.ClassentryTypes[this.cboCategory.SelectedIndex].Option2 > 0)
        this.layoutControlItemValue.Enabled = true;
      else
        this.layoutControlItemValue.Enabled = false;
      if (this.m_Editvalue.ClassentryTypes[this.cboCategory.SelectedIndex].Option1 > 0)
        this.layoutControlItemErledigt.Enabled = true;
      else
        this.layoutControlItemErledigt.Enabled = false;
    }

    /// <summary>
    /// Disposes the components container, which owns the image collection and the behavior manager
    /// created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and the tile template for the series popup. The order of items added to
    /// TileTemplate fixes the Elements indexes used in cboSeriesView_ItemCustomize, so reordering
    /// them changes which element receives the colour and date overrides.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof (EntryEditForm));
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition columnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition columnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition rowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition rowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition rowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement viewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement viewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement viewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement viewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement viewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement viewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      this.dateColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.subjectColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.titleColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.descriptionColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colorColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.categoryColumn = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
      this.cmd_Ok = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.uatUsercontrol = new AttachmentControl();
      this.txtTargetDate = new DevExpress.XtraEditors.DateEdit();
      this.txtValue = new DevExpress.XtraEditors.TextEdit();
      this.txtToDate = new DevExpress.XtraEditors.DateEdit();
      this.txtDate = new DevExpress.XtraEditors.DateEdit();
      this.cboSubject = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.cboCategory = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
      this.txtTitle = new DevExpress.XtraEditors.TextEdit();
      this.chkExcused = new DevExpress.XtraEditors.CheckEdit();
      this.chkCreateReminder = new DevExpress.XtraEditors.CheckEdit();
      this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
      this.cboSeries = new DevExpress.XtraEditors.GridLookUpEdit();
      this.cboSeriesView = new DevExpress.XtraGrid.Views.Tile.TileView();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemErledigt = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemHeader = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
      this.layoutItemTargetDate = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemToDate = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemValue = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
      this.layoutControl1.BeginInit();
      this.layoutControl1.SuspendLayout();
      this.txtTargetDate.Properties.CalendarTimeProperties.BeginInit();
      this.txtTargetDate.Properties.BeginInit();
      this.txtValue.Properties.BeginInit();
      this.txtToDate.Properties.CalendarTimeProperties.BeginInit();
      this.txtToDate.Properties.BeginInit();
      this.txtDate.Properties.CalendarTimeProperties.BeginInit();
      this.txtDate.Properties.BeginInit();
      this.cboSubject.Properties.BeginInit();
      this.cboCategory.Properties.BeginInit();
      this.imageCollection.BeginInit();
      this.txtTitle.Properties.BeginInit();
      this.chkExcused.Properties.BeginInit();
      this.chkCreateReminder.Properties.BeginInit();
      this.txtDescription.Properties.BeginInit();
      this.cboSeries.Properties.BeginInit();
      this.cboSeriesView.BeginInit();
      this.layoutControlGroup1.BeginInit();
      this.layoutControlGroup2.BeginInit();
      this.layoutControlItem11.BeginInit();
      this.emptySpaceItem4.BeginInit();
      this.layoutControlItem7.BeginInit();
      this.layoutControlItemErledigt.BeginInit();
      this.layoutControlItem10.BeginInit();
      this.layoutControlItem8.BeginInit();
      this.layoutControlItemHeader.BeginInit();
      this.simpleSeparator2.BeginInit();
      this.layoutItemTargetDate.BeginInit();
      this.layoutControlItem4.BeginInit();
      this.layoutControlItemToDate.BeginInit();
      this.layoutControlItemValue.BeginInit();
      this.emptySpaceItem1.BeginInit();
      this.emptySpaceItem2.BeginInit();
      this.emptySpaceItem3.BeginInit();
      this.layoutControlItem2.BeginInit();
      this.layoutControlItem3.BeginInit();
      this.simpleSeparator1.BeginInit();
      this.layoutControlItem1.BeginInit();
      this.simpleSeparator3.BeginInit();
      this.layoutControlItem12.BeginInit();
      this.layoutControlItem13.BeginInit();
      this.emptySpaceItem5.BeginInit();
      this.behaviorManager1.BeginInit();
      this.SuspendLayout();
      this.dateColumn.Caption = StringTable.GetString209();
      this.dateColumn.FieldName = StringTable.GetString1115();
      this.dateColumn.Name = StringTable.GetString239();
      this.dateColumn.Visible = true;
      this.dateColumn.VisibleIndex = 0;
      this.subjectColumn.Caption = StringTable.GetString212();
      this.subjectColumn.FieldName = StringTable.GetString213();
      this.subjectColumn.Name = StringTable.GetString240();
      this.subjectColumn.Visible = true;
      this.subjectColumn.VisibleIndex = 1;
      this.titleColumn.Caption = StringTable.GetString1113();
      this.titleColumn.FieldName = StringTable.GetString1114();
      this.titleColumn.Name = StringTable.GetString874();
      this.titleColumn.Visible = true;
      this.titleColumn.VisibleIndex = 3;
      this.descriptionColumn.Caption = StringTable.GetString1111();
      this.descriptionColumn.FieldName = StringTable.GetString1112();
      this.descriptionColumn.Name = StringTable.GetString873();
      this.descriptionColumn.Visible = true;
      this.descriptionColumn.VisibleIndex = 2;
      this.colorColumn.Caption = StringTable.GetString917();
      this.colorColumn.FieldName = StringTable.GetString1104();
      this.colorColumn.Name = StringTable.GetString957();
      this.colorColumn.Visible = true;
      this.colorColumn.VisibleIndex = 4;
      this.categoryColumn.Caption = StringTable.GetString1116();
      this.categoryColumn.FieldName = StringTable.GetString1117();
      this.categoryColumn.Name = StringTable.GetString1148();
      this.categoryColumn.Visible = true;
      this.categoryColumn.VisibleIndex = 5;
      this.layoutControl1.Controls.Add(this.cmdCancel);
      this.layoutControl1.Controls.Add(this.cmd_Ok);
      this.layoutControl1.Controls.Add(this.labelControl1);
      this.layoutControl1.Controls.Add(this.uatUsercontrol);
      this.layoutControl1.Controls.Add(this.txtTargetDate);
      this.layoutControl1.Controls.Add(this.txtValue);
      this.layoutControl1.Controls.Add(this.txtToDate);
      this.layoutControl1.Controls.Add(this.txtDate);
      this.layoutControl1.Controls.Add(this.cboSubject);
      this.layoutControl1.Controls.Add(this.cboCategory);
      this.layoutControl1.Controls.Add(this.txtTitle);
      this.layoutControl1.Controls.Add(this.chkExcused);
      this.layoutControl1.Controls.Add(this.chkCreateReminder);
      this.layoutControl1.Controls.Add(this.txtDescription);
      this.layoutControl1.Controls.Add(this.cboSeries);
      this.layoutControl1.Dock = DockStyle.Fill;
      this.layoutControl1.Location = new Point(0, 0);
      this.layoutControl1.Name = StringTable.GetString256();
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle?(new Rectangle(1170, 403, 811, 549));
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new Size(812, 552);
      this.layoutControl1.TabIndex = 1;
      this.layoutControl1.Text = StringTable.GetString256();
      this.cmdCancel.DialogResult = DialogResult.Cancel;
      this.cmdCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
      this.cmdCancel.ImageOptions.SvgImageSize = new Size(16, 16);
      this.cmdCancel.Location = new Point(700, 518);
      this.cmdCancel.MaximumSize = new Size(100, 0);
      this.cmdCancel.MinimumSize = new Size(100, 0);
      this.cmdCancel.Name = StringTable.GetString1520();
      this.cmdCancel.Size = new Size(100, 22);
      this.cmdCancel.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.cmdCancel.TabIndex = 3;
      this.cmdCancel.Text = StringTable.GetString13();
      this.cmd_Ok.DialogResult = DialogResult.OK;
      this.cmd_Ok.ImageOptions.SvgImageSize = new Size(16, 16);
      this.cmd_Ok.Location = new Point(596, 518);
      this.cmd_Ok.MaximumSize = new Size(100, 0);
      this.cmd_Ok.MinimumSize = new Size(100, 0);
      this.cmd_Ok.Name = StringTable.GetString1521();
      this.cmd_Ok.Size = new Size(100, 22);
      this.cmd_Ok.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.cmd_Ok.TabIndex = 2;
      this.cmd_Ok.Text = StringTable.GetString15();
      this.labelControl1.Location = new Point(106, 12);
      this.labelControl1.Name = StringTable.GetString83();
      this.labelControl1.Size = new Size(694, 63);
      this.labelControl1.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.labelControl1.TabIndex = 16;
      this.uatUsercontrol.CopyAttachmentsToDocumentDirectory = false;
      this.uatUsercontrol.CreateUserAttachmentFunc = (Func<UserAttachment>) null;
      this.uatUsercontrol.Location = new Point(450, 100);
      this.uatUsercontrol.Name = StringTable.GetString1599();
      this.uatUsercontrol.Size = new Size(350, 414);
      this.uatUsercontrol.TabIndex = 15;
      this.uatUsercontrol.Uats = (List<UserAttachment>) null;
      this.txtTargetDate.EditValue = null;
      this.txtTargetDate.EnterMoveNextControl = true;
      this.txtTargetDate.Location = new Point(202, 261);
      this.txtTargetDate.Name = StringTable.GetString1632();
      this.txtTargetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.txtTargetDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.txtTargetDate.Size = new Size(144, 20);
      this.txtTargetDate.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.txtTargetDate.TabIndex = 10;
      this.txtValue.EditValue = 0.0f;
      this.txtValue.EnterMoveNextControl = true;
      this.txtValue.Location = new Point(379, 202);
      this.txtValue.Name = StringTable.GetString1810();
      this.txtValue.Properties.Appearance.Options.UseTextOptions = true;
      this.txtValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txtValue.Size = new Size(56, 20);
      this.txtValue.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.txtValue.TabIndex = 9;
      this.txtToDate.EditValue = null;
      this.txtToDate.EnterMoveNextControl = true;
      this.txtToDate.Location = new Point(289, 172);
      this.txtToDate.Name = StringTable.GetString1811();
      this.txtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.txtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.txtToDate.Size = new Size(146, 20);
      this.txtToDate.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.txtToDate.TabIndex = 8;
      this.txtDate.EditValue = null;
      this.txtDate.EnterMoveNextControl = true;
      this.txtDate.Location = new Point(92, 172);
      this.txtDate.Name = StringTable.GetString1524();
      this.txtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.txtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.txtDate.Size = new Size(141, 20);
      this.txtDate.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.txtDate.TabIndex = 7;
      this.cboSubject.EnterMoveNextControl = true;
      this.cboSubject.Location = new Point(92, 148);
      this.cboSubject.Name = StringTable.GetString1633();
      this.cboSubject.Properties.AppearanceDropDown.FontSizeDelta = 2;
      this.cboSubject.Properties.AppearanceDropDown.Options.UseFont = true;
      this.cboSubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.cboSubject.Size = new Size(343, 20);
      this.cboSubject.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.cboSubject.TabIndex = 6;
      this.cboCategory.Location = new Point(92, 124);
      this.cboCategory.Name = StringTable.GetString1062();
      this.cboCategory.Properties.AppearanceDropDown.FontSizeDelta = 2;
      this.cboCategory.Properties.AppearanceDropDown.Options.UseFont = true;
      this.cboCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.cboCategory.Properties.SmallImages = this.imageCollection;
      this.cboCategory.Size = new Size(343, 20);
      this.cboCategory.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.cboCategory.TabIndex = 5;
      this.cboCategory.SelectedIndexChanged += new EventHandler(this.cboCategory_SelectedIndexChanged);
      this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer) resources.GetObject(StringTable.GetString1481());
      this.txtTitle.EnterMoveNextControl = true;
      this.txtTitle.Location = new Point(92, 100);
      this.txtTitle.Name = StringTable.GetString1525();
      this.txtTitle.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
      this.txtTitle.Properties.Appearance.Options.UseFont = true;
      this.txtTitle.Properties.MaxLength = 60;
      this.txtTitle.Size = new Size(343, 20);
      this.txtTitle.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.txtTitle.TabIndex = 4;
      this.chkExcused.EnterMoveNextControl = true;
      this.chkExcused.Location = new Point(12, 226);
      this.chkExcused.Name = StringTable.GetString1812();
      this.chkExcused.Properties.Caption = StringTable.GetString933();
      this.chkExcused.Size = new Size(423, 20);
      this.chkExcused.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.chkExcused.TabIndex = 12;
      this.chkCreateReminder.EnterMoveNextControl = true;
      this.chkCreateReminder.Location = new Point(12, 261);
      this.chkCreateReminder.Name = StringTable.GetString1813();
      this.chkCreateReminder.Properties.AutoHeight = false;
      this.chkCreateReminder.Properties.Caption = StringTable.GetString1814();
      this.chkCreateReminder.Size = new Size(131, 20);
      this.chkCreateReminder.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.chkCreateReminder.TabIndex = 13;
      this.chkCreateReminder.CheckedChanged += new EventHandler(this.chkCreateReminder_CheckedChanged);
      this.txtDescription.Location = new Point(12, 312);
      this.txtDescription.Name = StringTable.GetString1523();
      this.txtDescription.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
      this.txtDescription.Properties.Appearance.FontSizeDelta = 2;
      this.txtDescription.Properties.Appearance.Options.UseFont = true;
      this.txtDescription.Size = new Size(423, 202);
      this.txtDescription.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.txtDescription.TabIndex = 11;
      this.cboSeries.Location = new Point(92, 202);
      this.cboSeries.Name = StringTable.GetString1815();
      this.cboSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.cboSeries.Properties.NullText = StringTable.GetString34();
      this.cboSeries.Properties.PopupView = (DevExpress.XtraGrid.Views.Base.ColumnView) this.cboSeriesView;
      this.cboSeries.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
      this.cboSeries.Properties.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.TileView;
      this.cboSeries.Size = new Size(254, 20);
      this.cboSeries.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.cboSeries.TabIndex = 14;
      this.cboSeries.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.cboSeries_CustomDisplayText);
      this.cboSeriesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[6]
      {
        (DevExpress.XtraGrid.Columns.GridColumn) this.dateColumn,
        (DevExpress.XtraGrid.Columns.GridColumn) this.subjectColumn,
        (DevExpress.XtraGrid.Columns.GridColumn) this.descriptionColumn,
        (DevExpress.XtraGrid.Columns.GridColumn) this.titleColumn,
        (DevExpress.XtraGrid.Columns.GridColumn) this.categoryColumn,
        (DevExpress.XtraGrid.Columns.GridColumn) this.colorColumn
      });
      this.cboSeriesView.Name = StringTable.GetString1816();
      this.cboSeriesView.OptionsBehavior.AllowMousePanning = false;
      this.cboSeriesView.OptionsBehavior.AllowSmoothScrolling = true;
      this.cboSeriesView.OptionsTiles.AllowPressAnimation = false;
      this.cboSeriesView.OptionsTiles.GroupTextPadding = new Padding(12, 8, 12, 8);
      this.cboSeriesView.OptionsTiles.IndentBetweenGroups = 0;
      this.cboSeriesView.OptionsTiles.IndentBetweenItems = 0;
      this.cboSeriesView.OptionsTiles.ItemSize = new Size(248, 82);
      this.cboSeriesView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
      this.cboSeriesView.OptionsTiles.Orientation = Orientation.Vertical;
      this.cboSeriesView.OptionsTiles.Padding = new Padding(0);
      this.cboSeriesView.OptionsTiles.RowCount = 0;
      this.cboSeriesView.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
      columnDefinition1.Length.Value = 45.0;
      columnDefinition2.Length.Value = 179.0;
      this.cboSeriesView.TileColumns.Add(columnDefinition1);
      this.cboSeriesView.TileColumns.Add(columnDefinition2);
      rowDefinition1.Length.Value = 31.0;
      rowDefinition2.Length.Value = 21.0;
      rowDefinition3.Length.Value = 14.0;
      this.cboSeriesView.TileRows.Add(rowDefinition1);
      this.cboSeriesView.TileRows.Add(rowDefinition2);
      this.cboSeriesView.TileRows.Add(rowDefinition3);
      tableSpan1.ColumnSpan = 2;
      tableSpan1.RowIndex = 2;
      tableSpan2.ColumnSpan = 2;
      tableSpan2.RowIndex = 1;
      tableSpan3.ColumnSpan = 2;
      this.cboSeriesView.TileSpans.Add(tableSpan1);
      this.cboSeriesView.TileSpans.Add(tableSpan2);
      this.cboSeriesView.TileSpans.Add(tableSpan3);
      viewItemElement1.Column = (DevExpress.XtraGrid.Columns.GridColumn) this.dateColumn;
      viewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      viewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      viewItemElement1.Text = StringTable.GetString239();
      viewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
      viewItemElement2.Appearance.Normal.FontSizeDelta = 1;
      viewItemElement2.Appearance.Normal.FontStyleDelta = FontStyle.Bold;
      viewItemElement2.Appearance.Normal.Options.UseFont = true;
      viewItemElement2.Column = (DevExpress.XtraGrid.Columns.GridColumn) this.subjectColumn;
      viewItemElement2.ColumnIndex = 1;
      viewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      viewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      viewItemElement2.Text = StringTable.GetString240();
      viewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
      viewItemElement3.Appearance.Normal.FontSizeDelta = 2;
      viewItemElement3.Appearance.Normal.FontStyleDelta = FontStyle.Bold;
      viewItemElement3.Appearance.Normal.Options.UseFont = true;
      viewItemElement3.Column = (DevExpress.XtraGrid.Columns.GridColumn) this.titleColumn;
      viewItemElement3.ColumnIndex = 1;
      viewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      viewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      viewItemElement3.RowIndex = 1;
      viewItemElement3.Text = StringTable.GetString874();
      viewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      viewItemElement4.Column = (DevExpress.XtraGrid.Columns.GridColumn) this.descriptionColumn;
      viewItemElement4.ColumnIndex = 1;
      viewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      viewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      viewItemElement4.RowIndex = 2;
      viewItemElement4.Text = StringTable.GetString873();
      viewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      viewItemElement5.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Center;
      viewItemElement5.AnchorElementIndex = 5;
      viewItemElement5.AnchorOffset = new Point(0, 3);
      viewItemElement5.Column = (DevExpress.XtraGrid.Columns.GridColumn) this.colorColumn;
      viewItemElement5.ColumnIndex = 3;
      viewItemElement5.Height = 8;
      viewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      viewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      viewItemElement5.Text = StringTable.GetString957();
      viewItemElement5.TextVisible = false;
      viewItemElement5.Width = 16;
      viewItemElement6.Column = (DevExpress.XtraGrid.Columns.GridColumn) this.categoryColumn;
      viewItemElement6.ColumnIndex = 1;
      viewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      viewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      viewItemElement6.Text = StringTable.GetString1148();
      viewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
      this.cboSeriesView.TileTemplate.Add(viewItemElement1);
      this.cboSeriesView.TileTemplate.Add(viewItemElement2);
      this.cboSeriesView.TileTemplate.Add(viewItemElement3);
      this.cboSeriesView.TileTemplate.Add(viewItemElement4);
      this.cboSeriesView.TileTemplate.Add(viewItemElement5);
      this.cboSeriesView.TileTemplate.Add(viewItemElement6);
      this.cboSeriesView.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.cboSeriesView_ItemCustomize);
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[22]
      {
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlGroup2,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem7,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItemErledigt,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem10,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem8,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItemHeader,
        (DevExpress.XtraLayout.BaseLayoutItem) this.simpleSeparator2,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutItemTargetDate,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem4,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItemToDate,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItemValue,
        (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem1,
        (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem2,
        (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem3,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem2,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem3,
        (DevExpress.XtraLayout.BaseLayoutItem) this.simpleSeparator1,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem1,
        (DevExpress.XtraLayout.BaseLayoutItem) this.simpleSeparator3,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem12,
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem13,
        (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem5
      });
      this.layoutControlGroup1.Name = StringTable.GetString87();
      this.layoutControlGroup1.Size = new Size(812, 552);
      this.layoutControlGroup1.TextVisible = false;
      this.layoutControlGroup2.GroupBordersVisible = false;
      this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[2]
      {
        (DevExpress.XtraLayout.BaseLayoutItem) this.layoutControlItem11,
        (DevExpress.XtraLayout.BaseLayoutItem) this.emptySpaceItem4
      });
      this.layoutControlGroup2.Location = new Point(428, 88);
      this.layoutControlGroup2.Name = StringTable.GetString338();
      this.layoutControlGroup2.Size = new Size(364, 418);
      this.layoutControlGroup2.Text = StringTable.GetString1817();
      this.layoutControlGroup2.TextVisible = false;
      this.layoutControlItem11.Control = this.uatUsercontrol;
      this.layoutControlItem11.Location = new Point(10, 0);
      this.layoutControlItem11.Name = StringTable.GetString1582();
      this.layoutControlItem11.Size = new Size(354, 418);
      this.layoutControlItem11.TextSize = new Size(0, 0);
      this.layoutControlItem11.TextVisible = false;
      this.emptySpaceItem4.AllowHotTrack = false;
      this.emptySpaceItem4.Location = new Point(0, 0);
      this.emptySpaceItem4.MaxSize = new Size(10, 0);
      this.emptySpaceItem4.MinSize = new Size(10, 10);
      this.emptySpaceItem4.Name = StringTable.GetString1818();
      this.emptySpaceItem4.Size = new Size(10, 418);
      this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem4.TextSize = new Size(0, 0);
      this.layoutControlItem7.Control = this.cboSeries;
      this.layoutControlItem7.Location = new Point(0, 190);
      this.layoutControlItem7.Name = StringTable.GetString1580();
      this.layoutControlItem7.Size = new Size(338, 24);
      this.layoutControlItem7.Text = StringTable.GetString1110();
      this.layoutControlItem7.TextSize = new Size(68, 13);
      this.layoutControlItemErledigt.Control = this.chkExcused;
      this.layoutControlItemErledigt.Location = new Point(0, 214);
      this.layoutControlItemErledigt.Name = StringTable.GetString1819();
      this.layoutControlItemErledigt.Size = new Size(427, 24);
      this.layoutControlItemErledigt.Text = StringTable.GetString933();
      this.layoutControlItemErledigt.TextSize = new Size(0, 0);
      this.layoutControlItemErledigt.TextVisible = false;
      this.layoutControlItem10.Control = this.chkCreateReminder;
      this.layoutControlItem10.ControlAlignment = ContentAlignment.MiddleLeft;
      this.layoutControlItem10.Location = new Point(0, 249);
      this.layoutControlItem10.Name = StringTable.GetString1581();
      this.layoutControlItem10.Size = new Size(135, 24);
      this.layoutControlItem10.Text = StringTable.GetString1814();
      this.layoutControlItem10.TextSize = new Size(0, 0);
      this.layoutControlItem10.TextVisible = false;
      this.layoutControlItem8.Control = this.txtDescription;
      this.layoutControlItem8.Location = new Point(0, 284);
      this.layoutControlItem8.MaxSize = new Size(427, 0);
      this.layoutControlItem8.MinSize = new Size(427, 40);
      this.layoutControlItem8.Name = StringTable.GetString1579();
      this.layoutControlItem8.Size = new Size(427, 222);
      this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem8.Text = StringTable.GetString264();
      this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem8.TextSize = new Size(68, 13);
      this.layoutControlItemHeader.AppearanceItemCaption.FontSizeDelta = 4;
      this.layoutControlItemHeader.AppearanceItemCaption.FontStyleDelta = FontStyle.Bold;
      this.layoutControlItemHeader.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItemHeader.Control = this.labelControl1;
      this.layoutControlItemHeader.ImageOptions.SvgImage = SvgImageResources.main_classentry;
      this.layoutControlItemHeader.Location = new Point(0, 0);
      this.layoutControlItemHeader.MaxSize = new Size(0, 67);
      this.layoutControlItemHeader.MinSize = new Size(253, 67);
      this.layoutControlItemHeader.Name = StringTable.GetString1820();
      this.layoutControlItemHeader.Size = new Size(792, 67);
      this.layoutControlItemHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemHeader.Text = StringTable.GetString1821();
      this.layoutControlItemHeader.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItemHeader.TextSize = new Size(89, 32);
      this.layoutControlItemHeader.TextToControlDistance = 5;
      this.simpleSeparator2.AllowHotTrack = false;
      this.simpleSeparator2.Location = new Point(0, 67);
      this.simpleSeparator2.Name = StringTable.GetString1822();
      this.simpleSeparator2.Size = new Size(792, 21);
      this.simpleSeparator2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
      this.layoutItemTargetDate.Control = this.txtTargetDate;
      this.layoutItemTargetDate.Location = new Point(135, 249);
      this.layoutItemTargetDate.Name = StringTable.GetString1637();
      this.layoutItemTargetDate.Size = new Size(203, 24);
      this.layoutItemTargetDate.Text = StringTable.GetString1638();
      this.layoutItemTargetDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutItemTargetDate.TextSize = new Size(50, 13);
      this.layoutItemTargetDate.TextToControlDistance = 5;
      this.layoutControlItem4.Control = this.txtDate;
      this.layoutControlItem4.Location = new Point(0, 160);
      this.layoutControlItem4.Name = StringTable.GetString347();
      this.layoutControlItem4.Size = new Size(225, 30);
      this.layoutControlItem4.Text = StringTable.GetString209();
      this.layoutControlItem4.TextSize = new Size(68, 13);
      this.layoutControlItemToDate.Control = this.txtToDate;
      this.layoutControlItemToDate.ImageOptions.Alignment = ContentAlignment.TopLeft;
      this.layoutControlItemToDate.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
      this.layoutControlItemToDate.Location = new Point(225, 160);
      this.layoutControlItemToDate.MinSize = new Size(107, 30);
      this.layoutControlItemToDate.Name = StringTable.GetString1823();
      this.layoutControlItemToDate.Size = new Size(202, 30);
      this.layoutControlItemToDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemToDate.Text = StringTable.GetString915();
      this.layoutControlItemToDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItemToDate.TextSize = new Size(47, 13);
      this.layoutControlItemToDate.TextToControlDistance = 5;
      this.layoutControlItemValue.Control = this.txtValue;
      this.layoutControlItemValue.Location = new Point(338, 190);
      this.layoutControlItemValue.Name = StringTable.GetString1824();
      this.layoutControlItemValue.Size = new Size(89, 24);
      this.layoutControlItemValue.Text = StringTable.GetString1825();
      this.layoutControlItemValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItemValue.TextSize = new Size(24, 13);
      this.layoutControlItemValue.TextToControlDistance = 5;
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new Point(0, 273);
      this.emptySpaceItem1.MaxSize = new Size(427, 11);
      this.emptySpaceItem1.MinSize = new Size(427, 11);
      this.emptySpaceItem1.Name = StringTable.GetString93();
      this.emptySpaceItem1.Size = new Size(427, 11);
      this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem1.TextSize = new Size(0, 0);
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new Point(0, 238);
      this.emptySpaceItem2.MaxSize = new Size(0, 10);
      this.emptySpaceItem2.MinSize = new Size(10, 10);
      this.emptySpaceItem2.Name = StringTable.GetString134();
      this.emptySpaceItem2.Size = new Size(427, 10);
      this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem2.TextSize = new Size(0, 0);
      this.emptySpaceItem3.AllowHotTrack = false;
      this.emptySpaceItem3.Location = new Point(338, 249);
      this.emptySpaceItem3.Name = StringTable.GetString1669();
      this.emptySpaceItem3.Size = new Size(89, 24);
      this.emptySpaceItem3.TextSize = new Size(0, 0);
      this.layoutControlItem2.Control = this.cboCategory;
      this.layoutControlItem2.Location = new Point(0, 112);
      this.layoutControlItem2.Name = StringTable.GetString343();
      this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
      this.layoutControlItem2.Size = new Size(427, 24);
      this.layoutControlItem2.Text = StringTable.GetString270();
      this.layoutControlItem2.TextSize = new Size(68, 13);
      this.layoutControlItem3.Control = this.cboSubject;
      this.layoutControlItem3.Location = new Point(0, 136);
      this.layoutControlItem3.Name = StringTable.GetString344();
      this.layoutControlItem3.Size = new Size(427, 24);
      this.layoutControlItem3.Text = StringTable.GetString212();
      this.layoutControlItem3.TextSize = new Size(68, 13);
      this.simpleSeparator1.AllowHotTrack = false;
      this.simpleSeparator1.Location = new Point(0, 248);
      this.simpleSeparator1.Name = StringTable.GetString1636();
      this.simpleSeparator1.Size = new Size(427, 1);
      this.layoutControlItem1.Control = this.txtTitle;
      this.layoutControlItem1.Location = new Point(0, 88);
      this.layoutControlItem1.Name = StringTable.GetString92();
      this.layoutControlItem1.Size = new Size(427, 24);
      this.layoutControlItem1.Text = StringTable.GetString219();
      this.layoutControlItem1.TextSize = new Size(68, 13);
      this.simpleSeparator3.AllowHotTrack = false;
      this.simpleSeparator3.Location = new Point(427, 88);
      this.simpleSeparator3.Name = StringTable.GetString1826();
      this.simpleSeparator3.Size = new Size(1, 418);
      this.layoutControlItem12.Control = this.cmd_Ok;
      this.layoutControlItem12.Location = new Point(584, 506);
      this.layoutControlItem12.Name = StringTable.GetString1607();
      this.layoutControlItem12.Size = new Size(104, 26);
      this.layoutControlItem12.TextSize = new Size(0, 0);
      this.layoutControlItem12.TextVisible = false;
      this.layoutControlItem13.Control = this.cmdCancel;
      this.layoutControlItem13.Location = new Point(688, 506);
      this.layoutControlItem13.Name = StringTable.GetString1686();
      this.layoutControlItem13.Size = new Size(104, 26);
      this.layoutControlItem13.TextSize = new Size(0, 0);
      this.layoutControlItem13.TextVisible = false;
      this.emptySpaceItem5.AllowHotTrack = false;
      this.emptySpaceItem5.Location = new Point(0, 506);
      this.emptySpaceItem5.Name = StringTable.GetString1827();
      this.emptySpaceItem5.Size = new Size(584, 26);
      this.emptySpaceItem5.TextSize = new Size(0, 0);
      this.AcceptButton = this.cmd_Ok;
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.CancelButton = this.cmdCancel;
      this.ClientSize = new Size(812, 552);
      this.Controls.Add(this.layoutControl1);
      this.IconOptions.ShowIcon = false;
      this.MinimizeBox = false;
      this.Name = StringTable.GetString1828();
      this.ShowInTaskbar = false;
      this.SizeGripStyle = SizeGripStyle.Show;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = StringTable.GetString1828();
      this.layoutControl1.EndInit();
      this.layoutControl1.ResumeLayout(false);
      this.txtTargetDate.Properties.CalendarTimeProperties.EndInit();
      this.txtTargetDate.Properties.EndInit();
      this.txtValue.Properties.EndInit();
      this.txtToDate.Properties.CalendarTimeProperties.EndInit();
      this.txtToDate.Properties.EndInit();
      this.txtDate.Properties.CalendarTimeProperties.EndInit();
      this.txtDate.Properties.EndInit();
      this.cboSubject.Properties.EndInit();
      this.cboCategory.Properties.EndInit();
      this.imageCollection.EndInit();
      this.txtTitle.Properties.EndInit();
      this.chkExcused.Properties.EndInit();
      this.chkCreateReminder.Properties.EndInit();
      this.txtDescription.Properties.EndInit();
      this.cboSeries.Properties.EndInit();
      this.cboSeriesView.EndInit();
      this.layoutControlGroup1.EndInit();
      this.layoutControlGroup2.EndInit();
      this.layoutControlItem11.EndInit();
      this.emptySpaceItem4.EndInit();
      this.layoutControlItem7.EndInit();
      this.layoutControlItemErledigt.EndInit();
      this.layoutControlItem10.EndInit();
      this.layoutControlItem8.EndInit();
      this.layoutControlItemHeader.EndInit();
      this.simpleSeparator2.EndInit();
      this.layoutItemTargetDate.EndInit();
      this.layoutControlItem4.EndInit();
      this.layoutControlItemToDate.EndInit();
      this.layoutControlItemValue.EndInit();
      this.emptySpaceItem1.EndInit();
      this.emptySpaceItem2.EndInit();
      this.emptySpaceItem3.EndInit();
      this.layoutControlItem2.EndInit();
      this.layoutControlItem3.EndInit();
      this.simpleSeparator1.EndInit();
      this.layoutControlItem1.EndInit();
      this.simpleSeparator3.EndInit();
      this.layoutControlItem12.EndInit();
      this.layoutControlItem13.EndInit();
      this.emptySpaceItem5.EndInit();
      this.behaviorManager1.EndInit();
      this.ResumeLayout(false);
    }
  }
}
