/*
 * Wires the seating plan control's data bindings and bindable properties to its combos, menus and
 * diagram. It routes diagram clicks to mark, one-time entry, multi-entry or checklist handling
 * based on the current main mode, and it custom-paints the mark category combo with colour
 * swatches. Collection setters return early when given the same reference. The entry category and
 * checklist setters rebuild the seat plates, redraw the diagram and refresh data, in that order.
 * Selection changes call updateSelection and then onSelectedPupilChanged, which raises
 * SelectedPupilChanged before refreshData. The plan's zoom and scroll offset are applied in
 * readData and again on the first paint.
 */
using App.PupilMarks;
using App.Records;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Tile;
using Entities;
using Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Selriro.Core;

namespace SeatingPlans
{
  public partial class SeatingPlanControl : DevExpress.XtraEditors.XtraUserControl
  {
    private void mainDataSource_SelectedPupilNameTypeChanged(object sender, PupilNameType e)
    {
      // The event argument is not used. The name mode is re-read from preference 1, and Value3 is
      // the fallback when nothing is stored.
      PupilNameType pupilTextMode = editValue.ControllerManager.PreferenceController.GetValue(1, PupilNameType.Value3);
      // Value5 and Value4 get 20 pt text, Value2 and Value1 get 18 pt, and every other mode,
      // including the Value3 default, gets 14 pt.
      if (pupilTextMode == PupilNameType.Value5 || pupilTextMode == PupilNameType.Value4)
        m_PupilFont = new Font(StringTable.GetString53(), 20f, FontStyle.Regular);
      else if (pupilTextMode == PupilNameType.Value2 || pupilTextMode == PupilNameType.Value1)
        m_PupilFont = new Font(StringTable.GetString53(), 18f, FontStyle.Regular);
      else
        m_PupilFont = new Font(StringTable.GetString53(), 14f, FontStyle.Regular);
      // Redraws the whole diagram so each seat plate picks up the new pupil font.
      updateDiagram(null);
    }

    private void MainDataSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
    }

    private void initializeDataBindings()
    {
      // Each call binds a control property to a bindingSource member, both named by StringTable
      // entries. Several bind a property to a member of the same name.
      BindingHelper.Bind(this, StringTable.CachedString499(), bindingSource, StringTable.CachedString500(), null);
      BindingHelper.Bind(this, StringTable.GetString1039(), bindingSource, StringTable.CachedString519(), null);
      BindingHelper.Bind(this, StringTable.GetString1040(), bindingSource, StringTable.GetString1041(), null);
      BindingHelper.Bind(this, StringTable.CachedString523(), bindingSource, StringTable.CachedString523(), null);
      BindingHelper.Bind(this, StringTable.CachedString525(), bindingSource, StringTable.CachedString525(), null);
      BindingHelper.Bind(this, StringTable.GetString1042(), bindingSource, StringTable.CachedString528(), null);
      // The three bar edit items bind with formatting enabled, so the bindingSource value goes
      // through the binding's format and parse step. The cboCategory binding below is created
      // without it.
      barEditItemSubjects.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString144(), true));
      barEditItemSeatinplans.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.CachedString501(), true));
      barEditItemDate.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.CachedString521(), true));
      cboCategory.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.CachedString527()));
      BindingHelper.Bind(this, StringTable.CachedString529(), bindingSource, StringTable.CachedString529(), null);
      BindingHelper.Bind(this, StringTable.GetString176(), bindingSource, StringTable.GetString176(), null);
      BindingHelper.Bind(gridControlEntries, StringTable.GetString140(), bindingSource, StringTable.CachedString523(), null);
      BindingHelper.Bind(gridControlUB, StringTable.GetString140(), bindingSource, StringTable.CachedString525(), null);
      BindingHelper.Bind(gridControlChecklists, StringTable.GetString140(), bindingSource, StringTable.CachedString528(), null);
      // The plan menu is rebuilt only after the bindings are in place, from whatever the
      // controllers return at this point.
      InitSeatingplanList();
    }

    private void InitSeatingplanList()
    {
      // Every plan from the controller is cached sorted by name, so menu positions follow
      // alphabetical order rather than storage order.
      m_AllSeatingplans = new SeatingplanList(EditValue.ControllerManager.SeatingplanController.GetAll().OrderBy<ClassPlacement, string>((Func<ClassPlacement, string>) (i => i.Name)));
      Dictionary<int, string> classNames = new Dictionary<int, string>();
      // Dictionary.Add throws if two classes share an Id, so class Ids must be unique.
      foreach (SchoolClass schoolClass in EditValue.ControllerManager.ClassController.GetAll())
        classNames.Add(schoolClass.Id, schoolClass.Name);
      barButtonItemAddNewSP.Strings.Clear();
      // A fixed first entry comes before the plans, so the plan at m_AllSeatingplans index i
      // appears at menu string index i + 1.
      barButtonItemAddNewSP.Strings.Add(StringTable.GetString1043());
      for (int index = 0; index < m_AllSeatingplans.Count; ++index)
      {
        // When the plan's ClassId matches no known class, the default suffix is used instead of
        // the class name wrapped in the two StringTable strings.
        string str1 = StringTable.GetString34();
        if (classNames.ContainsKey(m_AllSeatingplans[index].ClassId))
          str1 = StringTable.GetString1044() + classNames[m_AllSeatingplans[index].ClassId] + StringTable.GetString1045();
        barButtonItemAddNewSP.Strings.Add(m_AllSeatingplans[index].Name + str1);
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Bindable(true)]
    public Pupil SelectedPupil
    {
      get => selectedPupil;
      set
      {
        // A null value is ignored, so the selection cannot be cleared through this setter.
        if (value == null)
          return;
        foreach (Pupil pupil in editValue.SelectedClassPupils)
        {
          // Matching is by Id, and the stored object is the class's own Pupil instance, not the
          // one passed in. A value with no matching Id leaves the selection unchanged and raises
          // nothing. Assigning the already selected pupil still re-runs the update and raises the
          // event.
          if (pupil.Id == value.Id)
          {
            selectedPupil = pupil;
            updateSelection();
            onSelectedPupilChanged();
            break;
          }
        }
      }
    }

    public SeatingplanList SelectedSchoolClassSeatingList
    {
      get => selectedSchoolClassSeatingList;
      set
      {
        if (selectedSchoolClassSeatingList == value)
          return;
        // The combo is cleared before the null check, so assigning null empties the plan combo.
        // The subject setter below keeps its old items on null.
        repositoryItemSeatingplansCombo.Items.Clear();
        selectedSchoolClassSeatingList = value;
        if (selectedSchoolClassSeatingList == null)
          return;
        // Each item shows the plan's name and carries the ClassPlacement itself as its value.
        foreach (ClassPlacement plan in selectedSchoolClassSeatingList)
          repositoryItemSeatingplansCombo.Items.Add((object) new ImageComboBoxItem(plan.Name, plan));
      }
    }

    public CategoryBindingList SelectedSubjectList
    {
      get => selectedSubjectList;
      set
      {
        if (selectedSubjectList == value)
          return;
        selectedSubjectList = value;
        if (selectedSubjectList == null)
          return;
        // Clearing happens only for a non-null list, so setting null keeps the previous subjects
        // in the combo while the field is null.
        repositoryItemSubjectCombo.Items.Clear();
        foreach (SubjectInfo subject in selectedSubjectList)
          repositoryItemSubjectCombo.Items.Add((object) new ImageComboBoxItem(subject.Subject, subject));
      }
    }

    public TypedBindingList OnetimeEntrycategoryList
    {
      get => onetimeEntrycategoryList;
      set
      {
        if (onetimeEntrycategoryList == value)
          return;
        onetimeEntrycategoryList = value;
        if (onetimeEntrycategoryList == null)
          return;
        // Seat plates are rebuilt first, then the diagram is redrawn, then data is refreshed. A
        // null list is stored without any rebuild.
        initSeatingplates();
        updateDiagram(null);
        refreshData();
      }
    }

    public TypedBindingList MultiEntrycategoryList
    {
      get => multiEntrycategoryList;
      set
      {
        if (multiEntrycategoryList == value)
          return;
        multiEntrycategoryList = value;
        if (multiEntrycategoryList == null)
          return;
        // Same rebuild order as OnetimeEntrycategoryList, and a null list is likewise stored
        // silently.
        initSeatingplates();
        updateDiagram(null);
        refreshData();
      }
    }

    public ChecklistBindingList SelectedListofChecklists
    {
      get => selectedListOfChecklists;
      set
      {
        if (selectedListOfChecklists == value)
          return;
        // Only stores the list. Unlike the entry category setters, it triggers no rebuild or
        // redraw.
        selectedListOfChecklists = value;
      }
    }

    public Checklist SelectedChecklist
    {
      get => m_SelectedChecklist;
      set
      {
        if (value != null)
        {
          // The same checklist is skipped unless m_Reload is set, which forces the per-pupil
          // lookup to be reloaded for an unchanged reference.
          if (m_SelectedChecklist == value && !m_Reload)
            return;
          m_SelectedChecklist = value;
          // The lookup is keyed by each record's Chkl_pup_p value. Dictionary.Add throws if two
          // records of the checklist share that value.
          m_PupilChecklistDict = new Dictionary<int, ChecklistPupil>();
          foreach (ChecklistPupil checklistPupil in EditValue.ControllerManager.ChecklistPupilController.GetByChecklist(m_SelectedChecklist.Id))
            m_PupilChecklistDict.Add(checklistPupil.Chkl_pup_p, checklistPupil);
          initSeatingplates();
          updateDiagram(null);
          refreshData();
        }
        else
        {
          // Clearing an already empty selection does nothing. Otherwise the checklist and its
          // lookup are dropped and the plates are rebuilt without them.
          if (m_SelectedChecklist == null)
            return;
          m_SelectedChecklist = (Checklist) null;
          m_PupilChecklistDict = (Dictionary<int, ChecklistPupil>) null;
          initSeatingplates();
          updateDiagram(null);
          refreshData();
        }
      }
    }

    public MarkCategoryItemList SelectedMarkCategoryItemList
    {
      get => selectedMarkCategoryItemList;
      set
      {
        if (selectedMarkCategoryItemList == value)
          return;
        selectedMarkCategoryItemList = value;
        if (selectedMarkCategoryItemList == null)
          return;
        cboCategory.Properties.Items.Clear();
        foreach (MarkCategory markCategory in selectedMarkCategoryItemList)
          cboCategory.Properties.Items.Add((object) new ImageComboBoxItem(StringTable.GetString34(), markCategory));
      }
    }

    public event EventHandler SelectedPupilChanged
    {
      // Handlers are stored in the control's Events list under _selectedPupilChangedEventKey and
      // are invoked from onSelectedPupilChanged.
      add => Events.AddHandler(_selectedPupilChangedEventKey, value);
      remove => Events.RemoveHandler(_selectedPupilChangedEventKey, value);
    }

    private void diagram_CustomDrawBackground(
      object sender,
      DevExpress.XtraDiagram.CustomDrawBackgroundEventArgs e)
    {
      if (m_SelectedSeatingplan == null)
        return;
      // Color.FromArgb(int) takes alpha from the top byte of Backcolor, unlike the category
      // swatches, which force alpha to 255.
      SolidBrush solidBrush = new SolidBrush(Color.FromArgb(m_SelectedSeatingplan.Backcolor));
      e.Graphics.FillRectangle(solidBrush, e.ContentBounds);
      solidBrush.Dispose();
    }

    private void diagram_MouseClick(object sender, MouseEventArgs e)
    {
      // A click counts only if the pointer moved at most 2 pixels on each axis since MouseDown.
      // For example, a press at (100,100) and a release at (103,100) differ by 3 on X, so it is
      // treated as a drag and ignored.
      if (Math.Abs(e.Location.X - m_DiagramMouseDownLocation.X) > 2 || Math.Abs(e.Location.Y - m_DiagramMouseDownLocation.Y) > 2)
        return;
      bool flag = false;
      DevExpress.XtraDiagram.DiagramItem diagramItem = diagram.CalcHitItem((PointF) e.Location);
      if (diagramItem == null)
        return;
      if (!(diagramItem.Tag is DiagramItemProps tag))
        return;
      Seatplate plate = tag.Plate;
      if (e.Button == MouseButtons.Right)
      {
        if (tag.Kind == DiagramItemKind.Value0)
        {
          if (EditValue.SelectedMainMode == EditorModel.MainMode.OnetimeEntry)
          {
            clickOnetimeEntryPlate(plate);
            // The selection is updated only when the plate's pupil differs, so a right-click on
            // the already selected pupil raises no event.
            if (plate.Pupil != selectedPupil)
            {
              selectedPupil = plate.Pupil;
              updateSelection();
              onSelectedPupilChanged();
            }
            return;
          }
        }
        else
          flag = true;
      }
      // Besides filtering buttons, this drops clicks on plates that have no pupil before anything
      // is selected or edited.
      if (e.Button != MouseButtons.Left && !flag || plate == null || plate.Pupil == null)
        return;
      if (plate.Pupil != selectedPupil)
      {
        selectedPupil = plate.Pupil;
        updateSelection();
        onSelectedPupilChanged();
      }
      // Value2 and Value1 items go to editOnetimeEntry whatever the main mode. The mode checks
      // below apply only to other item kinds.
      if (tag.Kind == DiagramItemKind.Value2 || tag.Kind == DiagramItemKind.Value1)
      {
        editOnetimeEntry(tag, plate);
      }
      else
      {
        if (EditValue.SelectedMainMode == EditorModel.MainMode.OnetimeEntry && m_SelectedOnetimeCategory != null)
        {
          updateOrCreateOnetimeEntry(plate);
          return;
        }
        if (EditValue.SelectedMainMode == EditorModel.MainMode.MultiEntry && m_SelectedMultientryCategory != null)
        {
          updateOrCreateMultiEntry(plate);
          return;
        }
        if (EditValue.SelectedMainMode == EditorModel.MainMode.Checklist)
        {
          clickChecklistPlate(plate);
          return;
        }
        if (EditValue.SelectedMainMode != EditorModel.MainMode.Mark)
          return;
        // On a Value4 item, editMark opens the item's associated mark, or creates one if the item
        // has none. Any other item in Mark mode creates a new mark for the plate's pupil.
        if (tag.Kind == DiagramItemKind.Value4)
          editMark(tag, plate);
        else
          createMark(plate);
      }
    }

    /// <summary>
    /// Records where the press happened so diagram_MouseClick can tell a click from a drag.
    /// </summary>
    private void diagram_MouseDown(object sender, MouseEventArgs e) => m_DiagramMouseDownLocation = e.Location;

    private void handleEditValueSeatsChanged(object sender, System.ComponentModel.ListChangedEventArgs e) => updateDiagram(null);

    private void handleSelectedPupilChanged(object sender, System.ComponentModel.ListChangedEventArgs e) => updateDiagram(null);

    private void initializeDiagram() => updateDiagram(null);

    private void tileView1_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
    {
      TileView tileView = sender as TileView;
      // The colour column holds a packed ARGB int, with -1 meaning no colour. Element 1 gets that
      // colour, or Transparent for -1.
      int rowCellValue = (int) tileView.GetRowCellValue(e.RowHandle, StringTable.GetString1046());
      if (rowCellValue != -1)
      {
        Color backColor = Color.FromArgb(rowCellValue);
        e.Item.Elements[1].Appearance.Normal.BackColor = backColor;
      }
      else
        e.Item.Elements[1].Appearance.Normal.BackColor = Color.Transparent;
      // A negative value in this column means no image. Otherwise it indexes the shared image
      // collection, and the image is placed on element 4.
      int rowCellValue1 = (int) tileView.GetRowCellValue(e.RowHandle, StringTable.GetString1047());
      if (rowCellValue1 < 0)
        return;
      e.Item.Elements[4].Image = sharedImageCollection1.ImageSource.Images[rowCellValue1];
    }

    private void cboCategory_DrawItem(object sender, ListBoxDrawItemEventArgs e)
    {
      MarkCategory tag = ((ImageComboBoxItem) e.Item).Value as MarkCategory;
      // The default rendering is drawn first and the swatch and text are painted over it.
      // e.Handled is set at the end so the default drawing is not repeated.
      e.DefaultDraw();
      if (tag.Subcategory == null)
      {
        // CategoryColor is unpacked as 0xRRGGBB with the low byte as blue, and alpha is forced to
        // 255. For example, 0x336699 gives R=51, G=102, B=153.
        int num1 = tag.Maincategory.CategoryColor & 0xFF;
        int num2 = tag.Maincategory.CategoryColor >> 8 & 0xFF;
        int num3 = tag.Maincategory.CategoryColor >> 16 & 0xFF;
        SolidBrush brush = new SolidBrush(Color.FromArgb(byte.MaxValue, num3, num2, num1));
        // Swatch and text offsets scale with m_DPIScale. At a scale of 1.5, this swatch is 30 by
        // 60 and the name starts 30 pixels in.
        e.Cache.Graphics.FillRectangle(brush, (float) e.Bounds.Left, (float) e.Bounds.Top, 20f * m_DPIScale, 40f * m_DPIScale);
        brush.Dispose();
        e.Cache.Graphics.DrawRectangle(Pens.White, (float) e.Bounds.Left, (float) e.Bounds.Top, 20f * m_DPIScale, 40f * m_DPIScale);
        Rectangle bounds = e.Bounds;
        int x = bounds.Left + (int) (20.0 * m_DPIScale);
        bounds = e.Bounds;
        int y = bounds.Top + (int) (5.0 * m_DPIScale);
        bounds = e.Bounds;
        int width = bounds.Width - (int) (20.0 * m_DPIScale);
        bounds = e.Bounds;
        int height = bounds.Height - (int) (5.0 * m_DPIScale);
        Rectangle layoutRectangle = new Rectangle(x, y, width, height);
        using (Font textFont = new Font(StringTable.GetString101(), 14f, FontStyle.Bold))
        using (SolidBrush textBrush = new SolidBrush(m_SkinTextColor))
          e.Cache.Graphics.DrawString(tag.Maincategory.Name, textFont, textBrush, (RectangleF) layoutRectangle);
      }
      else
      {
        // With a subcategory, the item shows the main colour bar with the sub colour bar nested
        // inside it, a small italic main name at the top and the sub name in 14 pt below.
        int num4 = tag.Maincategory.CategoryColor & 0xFF;
        int num5 = tag.Maincategory.CategoryColor >> 8 & 0xFF;
        int num6 = tag.Maincategory.CategoryColor >> 16 & 0xFF;
        SolidBrush brush1 = new SolidBrush(Color.FromArgb(byte.MaxValue, num6, num5, num4));
        e.Cache.Graphics.FillRectangle(brush1, (float) e.Bounds.Left, (float) e.Bounds.Top, 20f * m_DPIScale, 40f * m_DPIScale);
        brush1.Dispose();
        e.Cache.Graphics.DrawRectangle(Pens.White, (float) e.Bounds.Left, (float) e.Bounds.Top, 20f * m_DPIScale, 40f * m_DPIScale);
        Rectangle bounds = e.Bounds;
        int x1 = bounds.Left + (int) (50.0 * m_DPIScale);
        bounds = e.Bounds;
        int y1 = bounds.Top + (int) (2.0 * m_DPIScale);
        bounds = e.Bounds;
        int width1 = bounds.Width - (int) (50.0 * m_DPIScale);
        bounds = e.Bounds;
        int height1 = bounds.Height - (int) (2.0 * m_DPIScale);
        Rectangle layoutRectangle1 = new Rectangle(x1, y1, width1, height1);
        using (Font textFont = new Font(StringTable.GetString101(), 8f, FontStyle.Italic))
        using (SolidBrush textBrush = new SolidBrush(m_SkinTextColor))
          e.Cache.Graphics.DrawString(tag.Maincategory.Name, textFont, textBrush, (RectangleF) layoutRectangle1);
        int num7 = tag.Subcategory.CategoryColor & 0xFF;
        int num8 = tag.Subcategory.CategoryColor >> 8 & 0xFF;
        int num9 = tag.Subcategory.CategoryColor >> 16 & 0xFF;
        SolidBrush brush2 = new SolidBrush(Color.FromArgb(byte.MaxValue, num9, num8, num7));
        // The sub swatch sits 10 scaled pixels in from the left and top, inside the 20 by 40 main
        // swatch, and is 10 by 30.
        e.Cache.Graphics.FillRectangle(brush2, (float) (e.Bounds.Left + (int) (10.0 * m_DPIScale)), (float) (e.Bounds.Top + (int) (10.0 * m_DPIScale)), 10f * m_DPIScale, 30f * m_DPIScale);
        brush2.Dispose();
        e.Cache.Graphics.DrawRectangle(Pens.White, (float) (e.Bounds.Left + (int) (10.0 * m_DPIScale)), (float) (e.Bounds.Top + (int) (10.0 * m_DPIScale)), 10f * m_DPIScale, 30f * m_DPIScale);
        bounds = e.Bounds;
        int x2 = bounds.Left + (int) (50.0 * m_DPIScale);
        bounds = e.Bounds;
        int y2 = bounds.Top + (int) (13.0 * m_DPIScale);
        bounds = e.Bounds;
        int width2 = bounds.Width - (int) (50.0 * m_DPIScale);
        bounds = e.Bounds;
        int height2 = bounds.Height - (int) (13.0 * m_DPIScale);
        Rectangle layoutRectangle2 = new Rectangle(x2, y2, width2, height2);
        using (Font textFont = new Font(StringTable.GetString101(), 14f, FontStyle.Regular))
        using (SolidBrush textBrush = new SolidBrush(m_SkinTextColor))
          e.Cache.Graphics.DrawString(tag.Subcategory.Name, textFont, textBrush, (RectangleF) layoutRectangle2);
      }
      e.Handled = true;
    }

    private void cboCategory_Paint(object sender, PaintEventArgs e)
    {
      Rectangle clipRectangle = e.ClipRectangle;
      // Painting happens only when the invalidated region starts at the control's left edge. All
      // positions below are measured from e.ClipRectangle, not from the control's bounds.
      if (clipRectangle.X > 0)
        return;
      if (!(((BaseEdit) cboCategory).EditValue is MarkCategory editValue) || editValue == null)
        return;
      // Same layout idea as cboCategory_DrawItem, sized to the edit box. With a 40 pixel clip
      // height at scale 1, the swatch is drawn at (4,4) with a size of 12 by 32.
      if (editValue.Subcategory == null)
      {
        int num1 = editValue.Maincategory.CategoryColor & 0xFF;
        int num2 = editValue.Maincategory.CategoryColor >> 8 & 0xFF;
        int num3 = editValue.Maincategory.CategoryColor >> 16 & 0xFF;
        SolidBrush solidBrush = new SolidBrush(Color.FromArgb(byte.MaxValue, num3, num2, num1));
        Graphics graphics1 = e.Graphics;
        SolidBrush solidBrush1 = solidBrush;
        clipRectangle = e.ClipRectangle;
        double num4 = (double) (clipRectangle.Left + (int) (4.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num5 = (double) (clipRectangle.Top + (int) (4.0 * m_DPIScale));
        double num6 = 12.0 * m_DPIScale;
        clipRectangle = e.ClipRectangle;
        double num7 = (double) clipRectangle.Height - 8.0 * m_DPIScale;
        graphics1.FillRectangle(solidBrush1, (float) num4, (float) num5, (float) num6, (float) num7);
        solidBrush.Dispose();
        Graphics graphics2 = e.Graphics;
        Pen white = Pens.White;
        clipRectangle = e.ClipRectangle;
        double num8 = (double) (clipRectangle.Left + (int) (4.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num9 = (double) (clipRectangle.Top + (int) (4.0 * m_DPIScale));
        double num10 = 12.0 * m_DPIScale;
        clipRectangle = e.ClipRectangle;
        double num11 = (double) clipRectangle.Height - 8.0 * m_DPIScale;
        graphics2.DrawRectangle(white, (float) num8, (float) num9, (float) num10, (float) num11);
        clipRectangle = e.ClipRectangle;
        double num12 = (double) (clipRectangle.Left + (int) (20.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num13 = (double) (clipRectangle.Top + (int) (8.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num14 = (double) (clipRectangle.Width - (int) (20.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num15 = (double) (clipRectangle.Height - (int) (2.0 * m_DPIScale));
        Rectangle layoutRectangle = new Rectangle((int) num12, (int) num13, (int) num14, (int) num15);
        using (Font textFont = new Font(StringTable.GetString101(), 14f, FontStyle.Bold))
        using (SolidBrush textBrush = new SolidBrush(m_SkinTextColor))
          e.Graphics.DrawString(editValue.Maincategory.Name, textFont, textBrush, (RectangleF) layoutRectangle);
      }
      else
      {
        int num16 = editValue.Maincategory.CategoryColor & 0xFF;
        int num17 = editValue.Maincategory.CategoryColor >> 8 & 0xFF;
        int num18 = editValue.Maincategory.CategoryColor >> 16 & 0xFF;
        SolidBrush solidBrush2 = new SolidBrush(Color.FromArgb(byte.MaxValue, num18, num17, num16));
        Graphics graphics3 = e.Graphics;
        SolidBrush solidBrush3 = solidBrush2;
        clipRectangle = e.ClipRectangle;
        double num19 = (double) (clipRectangle.Left + (int) (4.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num20 = (double) (clipRectangle.Top + (int) (4.0 * m_DPIScale));
        double num21 = 12.0 * m_DPIScale;
        clipRectangle = e.ClipRectangle;
        double num22 = (double) clipRectangle.Height - 8.0 * m_DPIScale;
        graphics3.FillRectangle(solidBrush3, (float) num19, (float) num20, (float) num21, (float) num22);
        solidBrush2.Dispose();
        Graphics graphics4 = e.Graphics;
        Pen white = Pens.White;
        clipRectangle = e.ClipRectangle;
        double num23 = (double) (clipRectangle.Left + (int) (4.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num24 = (double) (clipRectangle.Top + (int) (4.0 * m_DPIScale));
        double num25 = 12.0 * m_DPIScale;
        clipRectangle = e.ClipRectangle;
        double num26 = (double) clipRectangle.Height - 8.0 * m_DPIScale;
        graphics4.DrawRectangle(white, (float) num23, (float) num24, (float) num25, (float) num26);
        clipRectangle = e.ClipRectangle;
        double num27 = (double) (clipRectangle.Left + (int) (20.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num28 = (double) (clipRectangle.Top + (int) (2.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num29 = (double) (clipRectangle.Width - (int) (20.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num30 = (double) (clipRectangle.Height - (int) (2.0 * m_DPIScale));
        Rectangle layoutRectangle1 = new Rectangle((int) num27, (int) num28, (int) num29, (int) num30);
        using (Font textFont = new Font(StringTable.GetString101(), 8f, FontStyle.Italic))
        using (SolidBrush textBrush = new SolidBrush(m_SkinTextColor))
          e.Graphics.DrawString(editValue.Maincategory.Name, textFont, textBrush, (RectangleF) layoutRectangle1);
        int num31 = editValue.Subcategory.CategoryColor & 0xFF;
        int num32 = editValue.Subcategory.CategoryColor >> 8 & 0xFF;
        int num33 = editValue.Subcategory.CategoryColor >> 16 & 0xFF;
        SolidBrush solidBrush4 = new SolidBrush(Color.FromArgb(byte.MaxValue, num33, num32, num31));
        Graphics graphics5 = e.Graphics;
        SolidBrush solidBrush5 = solidBrush4;
        clipRectangle = e.ClipRectangle;
        // The sub swatch is 6 wide at (10,10) and 14 scaled pixels shorter than the clip height,
        // so it sits inside the 12-wide main swatch. With a 40 pixel height at scale 1, it is 26
        // tall.
        double num34 = (double) (clipRectangle.Left + (int) (10.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num35 = (double) (clipRectangle.Top + (int) (10.0 * m_DPIScale));
        double num36 = 6.0 * m_DPIScale;
        clipRectangle = e.ClipRectangle;
        double num37 = (double) clipRectangle.Height - 14.0 * m_DPIScale;
        graphics5.FillRectangle(solidBrush5, (float) num34, (float) num35, (float) num36, (float) num37);
        solidBrush4.Dispose();
        Graphics graphics6 = e.Graphics;
        Pen white1 = Pens.White;
        clipRectangle = e.ClipRectangle;
        double num38 = (double) (clipRectangle.Left + (int) (10.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num39 = (double) (clipRectangle.Top + (int) (10.0 * m_DPIScale));
        double num40 = 6.0 * m_DPIScale;
        clipRectangle = e.ClipRectangle;
        double num41 = (double) clipRectangle.Height - 14.0 * m_DPIScale;
        graphics6.DrawRectangle(white1, (float) num38, (float) num39, (float) num40, (float) num41);
        clipRectangle = e.ClipRectangle;
        double num42 = (double) (clipRectangle.Left + (int) (20.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num43 = (double) (clipRectangle.Top + (int) (10.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num44 = (double) (clipRectangle.Width - (int) (20.0 * m_DPIScale));
        clipRectangle = e.ClipRectangle;
        double num45 = (double) (clipRectangle.Height - (int) (10.0 * m_DPIScale));
        Rectangle layoutRectangle2 = new Rectangle((int) num42, (int) num43, (int) num44, (int) num45);
        using (Font textFont = new Font(StringTable.GetString101(), 14f, FontStyle.Regular))
        using (SolidBrush textBrush = new SolidBrush(m_SkinTextColor))
          e.Graphics.DrawString(editValue.Subcategory.Name, textFont, textBrush, (RectangleF) layoutRectangle2);
      }
    }

    private void onSelectedPupilChanged()
    {
      // Subscribers are notified before refreshData runs, so they see the new selection but data
      // that has not been refreshed yet.
      if (Events[_selectedPupilChangedEventKey] is EventHandler eventHandler)
        eventHandler(this, EventArgs.Empty);
      refreshData();
    }

    private void readData()
    {
      m_SelectedSeatingplan = editValue.SelectedPlan;
      if (m_SelectedSeatingplan != null)
      {
        diagram.OptionsView.ZoomFactor = m_SelectedSeatingplan.Zoomfactor;
        // ScrollToPoint with Near and Top alignment puts the stored offset at the view's top-left
        // corner.
        diagram.ScrollToPoint(new PointFloat((float) m_SelectedSeatingplan.OffsetX, (float) m_SelectedSeatingplan.OffsetY), new HorzAlignment?(HorzAlignment.Near), new VertAlignment?(VertAlignment.Top));
      }
      PupilCollection selectedClassPupils = editValue.SelectedClassPupils;
      // A fresh lookup is built on every read. With no class pupils it stays empty, and duplicate
      // pupil Ids would make Dictionary.Add throw.
      m_PupilDict = new Dictionary<int, Pupil>();
      if (selectedClassPupils != null)
      {
        foreach (Pupil pupil in selectedClassPupils)
          m_PupilDict.Add(pupil.Id, pupil);
      }
      // The pupil lookup and seat list are set before initSeatingplates runs.
      m_SitzplanEntries = editValue.SelectedPlanSeats;
      initSeatingplates();
    }

    private void SelectedPupil_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => updateSelection();

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      // Zoom and offset are reapplied only on the first paint. hasInit is set even when no plan is
      // selected, so later plans get their view only through readData.
      if (hasInit)
        return;
      if (m_SelectedSeatingplan != null)
      {
        diagram.OptionsView.ZoomFactor = m_SelectedSeatingplan.Zoomfactor;
        diagram.ScrollToPoint(new PointFloat((float) m_SelectedSeatingplan.OffsetX, (float) m_SelectedSeatingplan.OffsetY), new HorzAlignment?(HorzAlignment.Near), new VertAlignment?(VertAlignment.Top));
      }
      hasInit = true;
    }

    protected override void OnVisibleChanged(EventArgs e) => base.OnVisibleChanged(e);
  }
}
