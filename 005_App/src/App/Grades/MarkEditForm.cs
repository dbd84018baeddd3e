/*
 * Shows the modal dialog for creating or editing one pupil mark, and holds the static entry points
 * that drive it. Each entry point gets a MarkEntry (newly created, fetched by id, passed in, or
 * produced by CommonExtensions.NewInitialized), wraps it with its pupil and subject in a
 * MarkEditViewModel, and shows MarkEditForm modally. Afterwards AssignTo copies the view model
 * back onto the mark, and some paths also save it through MarkController. The constructor binds
 * the editors to the view model through one BindingSource, and the event handlers write the mark,
 * subject, category and decimal grade choices into it. The category combo draws its own colour
 * bars and names, both in the drop-down and in the closed editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;

using AppContext = ClassBook.Forms.AppContext;
using CategoryBindingList = SeatingPlans.CategoryBindingList;
using Entities;
using Category = Entities.Category;
using SeatingPlans;
using App.PupilMarks;
using App.Records;
using Selriro.Core;
using Localization;

namespace App.Grades
{
  public partial class MarkEditForm : XtraForm
  {
    /// <summary>
    /// Set once by the constructor. When true, the subject, category, date, weight, text and note
    /// group is hidden, the short remarks editor is shown, and picking a mark closes the dialog
    /// with OK straight away.
    /// </summary>
    bool m_IsCompact;
    /// <summary>
    /// Backing field for SubjectList; the setter rebuilds cboSubject's items only when a different
    /// list is assigned.
    /// </summary>
    CategoryBindingList subjectList;
    /// <summary>
    /// Backing field for MarkCategoryItemList; it is handled the same way as subjectList, but for
    /// cboCategory.
    /// </summary>
    MarkCategoryItemList markCategoryItemList;
    /// <summary>
    /// The view model that the BindingSource wraps. The event handlers write to this same instance,
    /// so the bound editors and the handlers always share one state.
    /// </summary>
    MarkEditViewModel m_editValue;
    /// <summary>
    /// Ratio of the form's DPI to 96, used to scale every pixel size in the owner drawing. At 144
    /// DPI it is 1.5, so the 40 px drop-down item height becomes 60.
    /// </summary>
    float m_DPIScale;
    /// <summary>
    /// Skin text colour, read once in the constructor, so both drawing handlers write category
    /// names in the current skin's colour.
    /// </summary>
    Color m_SkinTextColor;

    /// <summary>
    /// Runs the new-mark dialog and returns its result, the filled-in mark and the view model's
    /// delete flag without saving anything, so the caller decides what to store or delete.
    /// </summary>
    public static ( DialogResult DialogResult , MarkEntry Mark , bool DeleteMark )
      AddMarkWithDeleteFlag( AppContext _controller ,
                             Pupil _pupil ,
                             SubjectInfo _subject ,
                             Category _category ,
                             DateTime _selectedDate ,
                             string _description ,
                             string _note ,
                             bool _compactVersion = false ,
                             IWin32Window _owner = null )
    {
      var rslt = RunNewMarkDialog( _controller ,
                                   _pupil ,
                                   _subject ,
                                   _category ,
                                   _selectedDate ,
                                   _description ,
                                   _note ,
                                   _compactVersion ,
                                   _owner );

      // RunNewMarkDialog has already called AssignTo whatever the dialog result was, so Mark holds
      // the entered values even after Cancel or delete.
      return ( rslt.DialogResult , rslt.Mark , rslt.ViewModel.IsDeleteMark );
    }

    /// <summary>
    /// Edits through RunEditMarkDialog, which stores nothing, and passes the delete flag back to
    /// the caller.
    /// </summary>
    public static ( DialogResult DialogResult , MarkEntry Mark , bool DeleteMark )
      EditMarkWithDeleteFlag( AppContext _controller ,
                              MarkEntry _mark , 
                              IWin32Window _owner = null )
    {
      var rslt = RunEditMarkDialog( _controller , _mark , _owner );
      return ( rslt.DialogResult , rslt.Mark , rslt.ViewModel.IsDeleteMark );
    }

    /// <summary>
    /// Shows the new-mark dialog and saves the mark, but only when the user confirms with OK.
    /// </summary>
    public static DialogResult AddMark( AppContext _controller ,
                                        Pupil _pupil ,
                                        SubjectInfo _subject ,
                                        Category _category ,
                                        DateTime _selectedDate ,
                                        string _description ,
                                        string _note ,
                                        IWin32Window _owner = null )
    {
      var rslt = RunNewMarkDialog( _controller ,
                                   _pupil ,
                                   _subject ,
                                   _category ,
                                   _selectedDate ,
                                   _description ,
                                   _note ,
                                   false ,
                                   _owner );

      // Cancel and the delete button (DialogResult.No) both skip the save, so nothing reaches the
      // store in those cases.
      if( rslt.DialogResult == DialogResult.OK ) _controller.ControllerManager.MarkController.Save( rslt.Mark );

      return rslt.DialogResult;
    }

    /// <summary>
    /// Builds a new MarkEntry for the pupil, date and category, shows it, and returns the result
    /// together with the mark and the view model. It never saves. _category is read without a null
    /// check in both branches, so it must be supplied.
    /// </summary>
    public static ( DialogResult DialogResult , MarkEntry Mark , MarkEditViewModel ViewModel )
      RunNewMarkDialog( AppContext _controller ,
                        Pupil _pupil ,
                        SubjectInfo _subject ,
                        Category _category ,
                        DateTime _selectedDate ,
                        string _description ,
                        string _note ,
                        bool _compactVersion = false ,
                        IWin32Window _owner = null )
    {
      var markValue = _controller.ControllerManager.CreateNew<MarkEntry>();
      markValue.Date = _selectedDate;
      // A root category fills only Kind, while a subcategory also fills Subkind with its own Id.
      // For example, CategoryId 3 gives Kind 3 and Subkind 0 for a root, and with Id 7 a
      // subcategory gives Kind 3 and Subkind 7.
      if( _category.IsRoot() == true )
      {
        markValue.Kind = _category.CategoryId;
        markValue.Subkind = 0;
      }
      else
      {
        markValue.Kind = _category.CategoryId;
        markValue.Subkind = _category.Id;
      }

      markValue.Pupil_id = _pupil.Id;
      // A null description or note leaves whatever CreateNew put into those fields.
      if( _description != null ) markValue.Description = _description;
      if( _note != null ) markValue.Note = _note;
      markValue.Weight = -1;
      markValue.Status = 0;

      var viewModel = new MarkEditViewModel( _controller ,
                                             markValue ,
                                             _pupil ,
                                             _subject );


      // The third argument puts the form into compact layout on every call, so _compactVersion
      // here decides only whether the delete button is shown.
      using( MarkEditForm frm = new MarkEditForm( viewModel , _controller , true , _compactVersion ) )
      {
        var rslt = frm.ShowDialog( _owner );
        // A mark named NotAvailableMarkName gets weight 0, whatever the weight field held, before
        // the values are copied back. This and AssignTo run for every dialog result, not just OK.
        if( viewModel.Markname == MarkSchemaMapper.NotAvailableMarkName ) viewModel.Weight = 0;

        viewModel.AssignTo( markValue );
        return ( rslt , markValue , viewModel );
      }
    }

    /// <summary>
    /// Like AddMark, but the date is DateTime.Now and the category may be null, in which case Kind
    /// and Subkind stay 0. It uses the full layout with no delete button and saves only on OK.
    /// </summary>
    public static DialogResult AddMarkToday( AppContext _controller ,
                                             Pupil _pupil ,
                                             SubjectInfo _subject ,
                                             Category _category ,
                                             IWin32Window _owner = null )
    {
      var markValue = _controller.ControllerManager.CreateNew<MarkEntry>();
      markValue.Date = DateTime.Now;
      markValue.Kind = 0;
      markValue.Subkind = 0;
      if( _category != null )
      {
        if( _category.IsRoot() == true )
        {
          markValue.Kind = _category.CategoryId;
          markValue.Subkind = 0;
        }
        else
        {
          markValue.Kind = _category.CategoryId;
          markValue.Subkind = _category.Id;
        }
      }
      markValue.Pupil_id = _pupil.Id;
      markValue.Weight = -1;
      markValue.Status = 0;

      var viewModel = new MarkEditViewModel( _controller , 
                                             markValue , 
                                             _pupil , 
                                             _subject );

      using( MarkEditForm frm = new MarkEditForm( viewModel , _controller ) )
      {
        DialogResult rslt = frm.ShowDialog( _owner );
        if( rslt == DialogResult.OK )
        {
          if( viewModel.Markname == MarkSchemaMapper.NotAvailableMarkName ) viewModel.Weight = 0;

          viewModel.AssignTo( markValue );
         _controller.ControllerManager.MarkController.Save( markValue );
        }
        return rslt;
      }
    }


    /// <summary>
    /// Edits the object that CommonExtensions.NewInitialized returns for _mark, not _mark itself.
    /// It is shown in compact layout with the delete button and never saved, and that object is
    /// returned for the caller to use.
    /// </summary>
    public static ( DialogResult DialogResult , MarkEntry Mark , MarkEditViewModel ViewModel ) RunEditMarkDialog( AppContext _controller ,
                                                                    MarkEntry _mark , 
                                                                    IWin32Window _owner = null )
    {
      var markValue = CommonExtensions.NewInitialized<MarkEntry>( _mark );

     var  modalRslt  = ShowMarkDialog( _controller , markValue , true , true , _owner );
     return ( modalRslt.DialogResult , markValue , modalRslt.ViewModel );
    }

    /// <summary>
    /// Loads the mark by id and opens it in the full layout with the delete button. On OK,
    /// ShowMarkDialog saves it.
    /// </summary>
    public static DialogResult EditMarkById( AppContext _controller ,
                                             int _markId ,
                                             IWin32Window _owner = null )
    {
      var markValue = _controller.ControllerManager.MarkController.FetchById( _markId );
      return ShowMarkDialog( _controller , markValue , false , false , _owner ).DialogResult;
    }

    /// <summary>
    /// Edits the given mark in place. On OK the view model's values are written into _mark and
    /// saved; on any other result _mark is left untouched.
    /// </summary>
    public static DialogResult EditMark( AppContext _controller ,
                                         MarkEntry _mark ,
                                         IWin32Window _owner = null )
    {
      var rslt = ShowMarkDialog( _controller , 
                                 _mark ,
                                 false ,
                                 false ,
                                 _owner );
      return rslt.DialogResult;
    }

    /// <summary>
    /// Shared edit path. It loads the pupil and subject from the ids stored on the mark, marks the
    /// view model as already having a selected mark, and always shows the delete button.
    /// _isTemplate picks the compact layout, and _noDatabaseStorage stops the save.
    /// </summary>
    public static ( DialogResult DialogResult , MarkEditViewModel ViewModel )
      ShowMarkDialog( AppContext _controller ,
                      MarkEntry _mark , 
                      bool _isTemplate = false , 
                      bool _noDatabaseStorage = false , 
                      IWin32Window _owner = null )
    {

      var pupil = _controller.ControllerManager.PupilController.FetchById( _mark.Pupil_id );
      var subject = _controller.ControllerManager.SubjectController.FetchById( _mark.Subject );

      var viewModel = new MarkEditViewModel( _controller , 
                                             _mark , 
                                             pupil , 
                                             subject );
      viewModel.IsMarkSelected = true;

      using( MarkEditForm frm = new MarkEditForm( viewModel , _controller , _isTemplate , true ) )
      {
        // ShowDialog blocks until a button or handler sets DialogResult: OK from cmd_Ok or a
        // compact mark pick, Cancel from cmdCancel, No from the delete button.
        var rslt = frm.ShowDialog( _owner );

        // Only OK writes back. Callers find out about a delete from ViewModel.IsDeleteMark, since
        // that path closes with No.
        if( rslt == DialogResult.OK )
        {
          if( viewModel.Markname == MarkSchemaMapper.NotAvailableMarkName ) viewModel.Weight = 0;
          viewModel.AssignTo( _mark );
          if( _noDatabaseStorage == false )
          {
            _controller.ControllerManager.MarkController.Save( _mark );
          }
        }
        return ( rslt , viewModel );
      }
    }
    /// <summary>
    /// InitializeComponent must run first, because every later line touches controls it creates.
    /// The DPI scale is computed before it is used for DropDownItemHeight. The binding property
    /// names all come from StringTable.
    /// </summary>
    public MarkEditForm( MarkEditViewModel _editValue ,
                         AppContext _controller , 
                         bool _isComapct = false , 
                         bool _isDeleteButtonNeeded = false )
    {
      InitializeComponent();
      CommonExtensions.DisableAllCustomization( this );

      m_IsCompact = _isComapct;


      // DeviceDpi is the form's current DPI, so the owner drawing matches the monitor the dialog
      // opens on.
      m_DPIScale = DeviceDpi / 96f;
      Skin currentSkin = CommonSkins.GetSkin( LookAndFeel );
      m_SkinTextColor = currentSkin.Colors[CommonColors.WindowText];


      cboCategory.Properties.DropDownItemHeight = (int)( 40 * m_DPIScale );

      // The calendar style follows the global DevExpress touch setting and overrides the Vista
      // view set in the designer.
      if( DevExpress.XtraEditors.WindowsFormsSettings.TouchUIMode == TouchUIMode.True )
      {
        txtDate.Properties.CalendarView = CalendarView.TouchUI;
      }
      else
      {
        txtDate.Properties.CalendarView = CalendarView.Vista;
      }

      Text = StringTable.GetString34();
      m_editValue = _editValue;
      // A single BindingSource over the view model, so every bound editor reads and writes the
      // same object that m_editValue points to.
      var bindingSource = new BindingSource();
      bindingSource.DataSource = _editValue;

      txtDescription.DataBindings.Add( new Binding( StringTable.GetString0() , bindingSource , StringTable.GetString260() , true ) );
      txtDate.DataBindings.Add( new Binding( StringTable.GetString0() , bindingSource , StringTable.GetString210() , true ) );


      txtNote.DataBindings.Add( new Binding( StringTable.GetString0() , bindingSource , StringTable.NotePropertyName() , true ) );
      lblPupilname.DataBindings.Add( new Binding( StringTable.GetString825() , bindingSource , StringTable.PupilNamePropertyName() , true ) );
      picPupil.DataBindings.Add( new Binding( StringTable.GetString0() , bindingSource , StringTable.GetString152() , true ) );
      lblMark.DataBindings.Add( new Binding( StringTable.GetString825() , bindingSource , StringTable.GetString201() , true ) );

      txtWeight.DataBindings.Add( new Binding( StringTable.GetString0() , bindingSource , StringTable.WeightPropertyName() , true ) );
      // BindingHelper.AddBinding binds a property of the form itself, not of a single editor, to a
      // view model property.
      BindingHelper.AddBinding( this , StringTable.CachedString565() , bindingSource , StringTable.CachedString519() , null ); 


      cboSubject.DataBindings.Add( new Binding( StringTable.GetString0() , bindingSource , StringTable.GetString144() , true ) );
      BindingHelper.AddBinding( this , StringTable.GetString1041() , bindingSource , StringTable.GetString1041() , null );

      // Unlike the other editor bindings, this one is created without formatting enabled.
      cboCategory.DataBindings.Add( new Binding( StringTable.GetString0() , bindingSource , StringTable.CachedString527() ) );

      // Hides the whole layout item, not just the button, so no empty slot is left where the
      // delete button would be.
      layoutControlItem10.Visibility = _isDeleteButtonNeeded ? LayoutVisibility.Always : LayoutVisibility.Never;

      // The mark picker gets its schema from the view model and starts with an empty MarkOption,
      // not the mark's current value.
      selectMarkUsercontrol.MarkControlViewModel = _editValue.Markschema;
      selectMarkUsercontrol.SelectedMark = new MarkOption();

      if( m_IsCompact == true )
      {
        compactRemarksLayoutControlItem.Visibility = LayoutVisibility.Always;
        layoutControlGroup3.Visibility = LayoutVisibility.Never;
        // In compact mode the note is bound twice, to txtNote inside the hidden group and to
        // txtCompactNote. Both write the same view model property.
        txtCompactNote.DataBindings.Add( new Binding( StringTable.GetString0() , bindingSource , StringTable.NotePropertyName() , true ) );

      }
      else
      {
        compactRemarksLayoutControlItem.Visibility = LayoutVisibility.Never;
      }
      // Binds a property of cmd_Ok to a view model property, so the OK button's state follows the
      // view model as the user edits.
      BindingHelper.AddBinding( cmd_Ok , StringTable.GetString4() , bindingSource , StringTable.IsOkEnabledPropertyName() , null );

      // Picks the starting grade editor from the view model's category: a spin edit for decimal
      // grades, otherwise the mark picker. cboCategory_SelectedIndexChanged repeats this switch
      // when the category changes.
      if( m_editValue.SelectedMarkCategoryViewModel.UseDecimalGrade == true )
      {
        DecimalGrade.Visibility = LayoutVisibility.Always;
        GradeControl.Visibility = LayoutVisibility.Never;
      }
      else
      {
        DecimalGrade.Visibility = LayoutVisibility.Never;
        GradeControl.Visibility = LayoutVisibility.Always;
      }


    }

    /// <summary>
    /// Assigning the same list again does nothing. Assigning null keeps the old combo items. Each
    /// item shows the subject name, carries the SubjectInfo as its value, and has no image (-1).
    /// </summary>
    public CategoryBindingList SubjectList
    {
      get
      {
        return subjectList;
      }
      set
      {
        if( subjectList != value )
        {
          subjectList = value;

          if( subjectList != null )
          {
            cboSubject.Properties.Items.Clear();
            // The foreach casts each element to SubjectInfo, so a list holding any other type
            // throws InvalidCastException here.
            foreach( SubjectInfo subjectitem in subjectList )
            {
              cboSubject.Properties.Items.Add( new ImageComboBoxItem( subjectitem.Subject , subjectitem , -1 ) );
            }
          }
        }
      }
    }

    /// <summary>
    /// Rebuilds cboCategory's items when a different list is assigned. Every item gets the same
    /// caption, because cboCategory_DrawItem paints the real names over it.
    /// </summary>
    public MarkCategoryItemList MarkCategoryItemList
    {
      get
      {
        return markCategoryItemList;
      }
      set
      {
        if( markCategoryItemList != value )
        {
          markCategoryItemList = value;

          if( markCategoryItemList != null )
          {
            cboCategory.Properties.Items.Clear();
            foreach( MarkCategory markitem in markCategoryItemList )
            {
              cboCategory.Properties.Items.Add( new ImageComboBoxItem( StringTable.GetString34() , markitem , -1 ) );
            }
          }
        }
      }
    }

    /// <summary>
    /// Copies the picked mark's name and value into the view model. In compact mode this click also
    /// ends the dialog with OK, so the callers' OK branches run AssignTo and, where they do, save.
    /// </summary>
    private void selectMarkUsercontrol_ButtonClick( object sender , EventArgs e )
    {
      m_editValue.Markname = selectMarkUsercontrol.SelectedMark.Markname;
      m_editValue.Mark_value = selectMarkUsercontrol.SelectedMark.Markvalue;

      if( m_IsCompact == true )
      {
        this.DialogResult = ( DialogResult.OK );
        this.Close();
      }
    }

    private void cboSubject_SelectedIndexChanged( object sender , EventArgs e )
    {
      // The as-cast yields null when no SubjectInfo is selected, and that null goes to the view
      // model as well.
      m_editValue.SelectedSubject = cboSubject.EditValue as SubjectInfo;
    }

    /// <summary>
    /// Stores the chosen category and switches between the decimal spin edit and the mark picker.
    /// selectedValue is dereferenced, so this handler expects a MarkCategory to be selected.
    /// </summary>
    private void cboCategory_SelectedIndexChanged( object sender , EventArgs e )
    {
      MarkCategory selectedValue = cboCategory.EditValue as MarkCategory;
      m_editValue.SelectedMarkCategoryViewModel = selectedValue;

      if( selectedValue.UseDecimalGrade == true )
      {
        DecimalGrade.Visibility = LayoutVisibility.Always;
        GradeControl.Visibility = LayoutVisibility.Never;
      }
      else
      {
        DecimalGrade.Visibility = LayoutVisibility.Never;
        GradeControl.Visibility = LayoutVisibility.Always;
      }
    }

    /// <summary>
    /// Paints each drop-down entry. The default drawing runs first and is then painted over with
    /// colour bars and names. A main-only category gets one 20×40 bar and its name at 20 pt. A
    /// subcategory gets the main bar, the main name at 8 pt italic, an inner 10×30 bar in the
    /// subcategory colour and the subcategory name at 16 pt.
    /// </summary>
    private void cboCategory_DrawItem( object sender , ListBoxDrawItemEventArgs e )
    {
      MarkCategory markViewModel = ( e.Item as ImageComboBoxItem ).Value as MarkCategory;
      e.DefaultDraw();

      if( markViewModel.Subcategory == null )
      {
        // CategoryColor packs blue in the low byte, green in the next and red in the one above.
        // For example, 0x336699 gives r 51, g 102, b 153, drawn fully opaque.
        int b = markViewModel.Maincategory.CategoryColor & 255;
        int g = ( markViewModel.Maincategory.CategoryColor >> 8 ) & 255;
        int r = ( markViewModel.Maincategory.CategoryColor >> 16 ) & 255;

        Brush backBrush = new SolidBrush( Color.FromArgb( 255 , r , g , b ) );
        e.Cache.Graphics.FillRectangle( backBrush , e.Bounds.Left , e.Bounds.Top , 20 * m_DPIScale , 40 * m_DPIScale );
        backBrush.Dispose();
        e.Cache.Graphics.DrawRectangle( Pens.White , e.Bounds.Left , e.Bounds.Top , 20 * m_DPIScale , 40 * m_DPIScale );
        Rectangle textRect = new Rectangle( e.Bounds.Left + (int)( 20 * m_DPIScale ) , e.Bounds.Top + (int)( 5 * m_DPIScale ) , e.Bounds.Width - (int)( 20 * m_DPIScale ) , e.Bounds.Height - (int)( 5 * m_DPIScale ) );
        using( Font font = new Font( StringTable.GetString101() , 20 , FontStyle.Regular ) ) using( Brush textBrush = new SolidBrush( m_SkinTextColor ) ) e.Cache.Graphics.DrawString( markViewModel.Maincategory.Name , font , textBrush , textRect );
      }
      else
      {
        int b = markViewModel.Maincategory.CategoryColor & 255;
        int g = ( markViewModel.Maincategory.CategoryColor >> 8 ) & 255;
        int r = ( markViewModel.Maincategory.CategoryColor >> 16 ) & 255;
        Brush backBrush = new SolidBrush( Color.FromArgb( 255 , r , g , b ) );
        e.Cache.Graphics.FillRectangle( backBrush , e.Bounds.Left , e.Bounds.Top , 20 * m_DPIScale , 40 * m_DPIScale );
        backBrush.Dispose();
        e.Cache.Graphics.DrawRectangle( Pens.White , e.Bounds.Left , e.Bounds.Top , 20 * m_DPIScale , 40 * m_DPIScale );
        // The text starts 50 scaled pixels in, past both bars, and the subcategory name further
        // down sits 13 px lower, below the small main name.
        Rectangle textRect = new Rectangle( e.Bounds.Left + (int)( 50 * m_DPIScale ) , e.Bounds.Top + (int)( 2 * m_DPIScale ) , e.Bounds.Width - (int)( 50 * m_DPIScale ) , e.Bounds.Height - (int)( 2 * m_DPIScale ) );
        using( Font font = new Font( StringTable.GetString101() , 8 , FontStyle.Italic ) ) using( Brush textBrush = new SolidBrush( m_SkinTextColor ) ) e.Cache.Graphics.DrawString( markViewModel.Maincategory.Name , font , textBrush , textRect );

        b = markViewModel.Subcategory.CategoryColor & 255;
        g = ( markViewModel.Subcategory.CategoryColor >> 8 ) & 255;
        r = ( markViewModel.Subcategory.CategoryColor >> 16 ) & 255;
        backBrush = new SolidBrush( Color.FromArgb( 255 , r , g , b ) );
        e.Cache.Graphics.FillRectangle( backBrush , e.Bounds.Left + (int)( 10 * m_DPIScale ) , e.Bounds.Top + (int)( 10 * m_DPIScale ) , 10 * m_DPIScale , 30 * m_DPIScale );
        backBrush.Dispose();
        e.Cache.Graphics.DrawRectangle( Pens.White , e.Bounds.Left + (int)( 10 * m_DPIScale ) , e.Bounds.Top + (int)( 10 * m_DPIScale ) , 10 * m_DPIScale , 30 * m_DPIScale );
        textRect = new Rectangle( e.Bounds.Left + (int)( 50 * m_DPIScale ) , e.Bounds.Top + (int)( 13 * m_DPIScale ) , e.Bounds.Width - (int)( 50 * m_DPIScale ) , e.Bounds.Height - (int)( 13 * m_DPIScale ) );
        using( Font font = new Font( StringTable.GetString101() , 16 , FontStyle.Regular ) ) using( Brush textBrush = new SolidBrush( m_SkinTextColor ) ) e.Cache.Graphics.DrawString( markViewModel.Subcategory.Name , font , textBrush , textRect );
      }
      // Marks the item as handled, so the default drawing does not run again over the custom
      // painting.
      e.Handled = true;
    }

    /// <summary>
    /// Paints the selected category over the closed editor, using the clip rectangle as the area to
    /// draw in. At scale 1 with a 40 px tall clip, the outer bar is 12 wide and 32 tall, starting 4
    /// px in.
    /// </summary>
    private void cboCategory_Paint( object sender , PaintEventArgs e )
    {
      // Only repaints whose clip starts at the left edge are drawn, because every position below
      // is measured from the clip rectangle's left side.
      if( e.ClipRectangle.X > 0 ) return;

      MarkCategory markViewModel = cboCategory.EditValue as MarkCategory;
      // With no category selected the editor keeps its default look.
      if( markViewModel == null ) return;

      if( markViewModel.Subcategory == null )
      {
        int b = markViewModel.Maincategory.CategoryColor & 255;
        int g = ( markViewModel.Maincategory.CategoryColor >> 8 ) & 255;
        int r = ( markViewModel.Maincategory.CategoryColor >> 16 ) & 255;
        Brush backBrush = new SolidBrush( Color.FromArgb( 255 , r , g , b ) );
        e.Graphics.FillRectangle( backBrush , e.ClipRectangle.Left + (int)( 4 * m_DPIScale ) , e.ClipRectangle.Top + (int)( 4 * m_DPIScale ) , 12 * m_DPIScale , e.ClipRectangle.Height - 8 * m_DPIScale );
        backBrush.Dispose();
        e.Graphics.DrawRectangle( Pens.White , e.ClipRectangle.Left + (int)( 4 * m_DPIScale ) , e.ClipRectangle.Top + (int)( 4 * m_DPIScale ) , 12 * m_DPIScale , e.ClipRectangle.Height - 8 * m_DPIScale );
        Rectangle textRect = new Rectangle( e.ClipRectangle.Left + (int)( 20 * m_DPIScale ) , e.ClipRectangle.Top + (int)( 2 * m_DPIScale ) , e.ClipRectangle.Width - (int)( 20 * m_DPIScale ) , e.ClipRectangle.Height - (int)( 2 * m_DPIScale ) );
        using( Font font = new Font( StringTable.GetString101() , 20 , FontStyle.Regular ) ) using( Brush textBrush = new SolidBrush( m_SkinTextColor ) ) e.Graphics.DrawString( markViewModel.Maincategory.Name , font , textBrush , textRect );
      }
      else
      {
        int b = markViewModel.Maincategory.CategoryColor & 255;
        int g = ( markViewModel.Maincategory.CategoryColor >> 8 ) & 255;
        int r = ( markViewModel.Maincategory.CategoryColor >> 16 ) & 255;
        Brush backBrush = new SolidBrush( Color.FromArgb( 255 , r , g , b ) );
        e.Graphics.FillRectangle( backBrush , e.ClipRectangle.Left + (int)( 4 * m_DPIScale ) , e.ClipRectangle.Top + (int)( 4 * m_DPIScale ) , 12 * m_DPIScale , e.ClipRectangle.Height - 8 * m_DPIScale );
        backBrush.Dispose();
        e.Graphics.DrawRectangle( Pens.White , e.ClipRectangle.Left + (int)( 4 * m_DPIScale ) , e.ClipRectangle.Top + (int)( 4 * m_DPIScale ) , 12 * m_DPIScale , e.ClipRectangle.Height - 8 * m_DPIScale );
        Rectangle textRect = new Rectangle( e.ClipRectangle.Left + (int)( 20 * m_DPIScale ) , e.ClipRectangle.Top + (int)( 2 * m_DPIScale ) , e.ClipRectangle.Width - (int)( 20 * m_DPIScale ) , e.ClipRectangle.Height - (int)( 2 * m_DPIScale ) );
        using( Font font = new Font( StringTable.GetString101() , 8 , FontStyle.Italic ) ) using( Brush textBrush = new SolidBrush( m_SkinTextColor ) ) e.Graphics.DrawString( markViewModel.Maincategory.Name , font , textBrush , textRect );

        b = markViewModel.Subcategory.CategoryColor & 255;
        g = ( markViewModel.Subcategory.CategoryColor >> 8 ) & 255;
        r = ( markViewModel.Subcategory.CategoryColor >> 16 ) & 255;
        backBrush = new SolidBrush( Color.FromArgb( 255 , r , g , b ) );
        // The inner subcategory bar sits 10 px in and is 14 scaled px shorter than the clip. At
        // scale 1 and height 40 it is 6×26, inside the 12×32 main bar.
        e.Graphics.FillRectangle( backBrush , e.ClipRectangle.Left + (int)( 10 * m_DPIScale ) , e.ClipRectangle.Top + (int)( 10 * m_DPIScale ) , 6 * m_DPIScale , e.ClipRectangle.Height - 14 * m_DPIScale );
        backBrush.Dispose();
        e.Graphics.DrawRectangle( Pens.White , e.ClipRectangle.Left + (int)( 10 * m_DPIScale ) , e.ClipRectangle.Top + (int)( 10 * m_DPIScale ) , 6 * m_DPIScale , e.ClipRectangle.Height - 14 * m_DPIScale );
        textRect = new Rectangle( e.ClipRectangle.Left + (int)( 20 * m_DPIScale ) , e.ClipRectangle.Top + (int)( 10 * m_DPIScale ) , e.ClipRectangle.Width - (int)( 20 * m_DPIScale ) , e.ClipRectangle.Height - (int)( 10 * m_DPIScale ) );
        using( Font font = new Font( StringTable.GetString101() , 16 , FontStyle.Regular ) ) using( Brush textBrush = new SolidBrush( m_SkinTextColor ) ) e.Graphics.DrawString( markViewModel.Subcategory.Name , font , textBrush , textRect );
      }
    }

    /// <summary>
    /// Flags the mark for deletion and closes with No rather than OK, so no OK branch writes back
    /// or saves. The *WithDeleteFlag methods pass the flag on.
    /// </summary>
    private void handleDeleteMarkButtonClicked( object sender , EventArgs e )
    {
      m_editValue.IsDeleteMark = true;
      this.DialogResult = ( DialogResult.No );
      this.Close();
    }

    /// <summary>
    /// Wired to the spin edit's EditValueChanged event. It does nothing unless the selected
    /// category uses decimal grades.
    /// </summary>
    private void txtDecimalGrade_Leave( object sender , EventArgs e )
    {
      if( m_editValue.SelectedMarkCategoryViewModel.UseDecimalGrade == false ) return;

      // decimal.ToString() uses the current culture, so under a German culture 2.5 becomes "2,5"
      // in Markname, while Mark_value holds 2.5 as a double.
      m_editValue.Markname = spinEditDecimalGrade.Value.ToString();
      m_editValue.Mark_value = (double)spinEditDecimalGrade.Value;
    }

    private void txtNote_TextChanged( object sender , EventArgs e )
    {
      // Shows a vertical scrollbar only when the text needs more height than the editor has. For
      // example, a preferred height of 300 in a 260 px editor turns it on.
      int preferredHeight = this.txtNote.CalcAutoHeight();
      this.txtNote.Properties.ScrollBars = preferredHeight > this.txtNote.Height ?
        ScrollBars.Vertical : ScrollBars.None;
    }

    /// <summary>
    /// Repeats the same check when the editor is resized, because a change in size can flip the
    /// result without any change to the text.
    /// </summary>
    private void txtNote_SizeChanged( object sender , EventArgs e )
    {
      int preferredHeight = this.txtNote.CalcAutoHeight();
      this.txtNote.Properties.ScrollBars = preferredHeight > this.txtNote.Height ?
        ScrollBars.Vertical : ScrollBars.None;
    }
  }
}
