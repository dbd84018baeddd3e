/*
 * Shows a modal dialog bound to a ChecklistDialogModel and, when the user confirms with OK, writes
 * the result back through the ControllerManager controllers. EditChecklist loads an existing
 * Checklist into the model. After OK it copies the edited fields, rewrites the Chkl_pup_as value
 * of each row whose pupil selection changed, and recalculates Chkl_chke and Chkl_uchke.
 * CreateChecklist starts from an empty model dated now and, after OK, stores a new Checklist
 * followed by one row per pupil of the model. On Cancel neither method writes anything. The form
 * itself only binds its editors to the model; all saving happens in the two static methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using App.PupilMarks;
using App.Classroom;
using Selriro.Core;
using ClassBook.Forms;
using Entities;
using f = Entities.ChecklistPupil;
using Localization;

namespace App.Classroom
{
    /// <summary>
    /// The form is laid out by the designer: name and date at top left, description below, the
    /// pupil picker on the right, and OK and Cancel at bottom right. AcceptButton and CancelButton
    /// map Enter and Escape to those buttons.
    /// </summary>
    public class ChecklistEditor : DevExpress.XtraEditors.XtraForm
    {
        #region Init

        /// <summary>
        /// Title becomes the window caption and replaces the caption the designer sets.
        /// </summary>
        public ChecklistEditor(ChecklistDialogModel EditObject, string Title)
        {
            // Must run first, because the editors bound below are created here.
            InitializeComponent();

            CommonExtensions.DisableAllCustomization(this);

            this.Text = Title;

            //Eigenschaften 
            BindingSource objBindings = new BindingSource();
            // All editors share this one BindingSource, so they read and write the same EditObject
            // instance that the static methods inspect after the dialog closes.
            objBindings.DataSource = EditObject;
            // The true argument enables formatting, so values are converted between the editor and
            // property types when they are pushed and pulled.
            this.txtName.DataBindings.Add(new Binding(StringTable.GetString0(), objBindings, StringTable.GetString156(), true));
            this.txtTargetDate.DataBindings.Add(new Binding(StringTable.GetString0(), objBindings, StringTable.GetString1629(), true));
            this.txtDescription.DataBindings.Add(new Binding(StringTable.GetString0(), objBindings, StringTable.GetString260(), true));

            BindingHelper.BindComponent(selectPupilUsercontrol, StringTable.GetString102(), objBindings, StringTable.GetString102(), null);
            // The designer sets IsMultiSelect to false, and this overrides it so several pupils
            // can be picked.
            selectPupilUsercontrol.IsMultiSelect = true;
        }

        #endregion

        #region Events

        public static void EditChecklist(global::ClassBook.Forms.AppContext dataSource, Checklist checklist, IWin32Window owner)
        {
            ChecklistDialogModel EditObject = new ChecklistDialogModel(dataSource);
            EditObject.LoadFrom(checklist);

            // LoadFrom has already run, so the caption is the checklist's current title.
            ChecklistEditor Frm = new ChecklistEditor(EditObject, EditObject.Name);

            using (Frm)
            {
                if (Frm.ShowDialog(owner) == DialogResult.OK)
                {
                    // ApplyChanges copies the title, due date and description onto checklist
                    // before anything is saved. Its result alone decides whether those field edits
                    // are saved below.
                    bool blnChanged = EditObject.ApplyChanges(checklist);
                    bool blnChangedPupils = false;

                    IEnumerable<f> lstCLPupil = dataSource.ControllerManager.ChecklistPupilController.FindByChecklist(checklist.Id);
                    foreach (f ChecklistPupil in lstCLPupil)
                    {
                        int Assigned = ChecklistPupil.Chkl_pup_as;
                        // Pupils.IsChecked yields a bool here; mapping it to 1 or 0 lets it be compared
                        // directly with the stored integer Chkl_pup_as.
                        int NewAssigned = EditObject.Pupils.IsChecked(ChecklistPupil.Chkl_pup_p) ? 1 : 0;
                        // Only rows whose value differs get a new Chkl_pup_lc and are passed to
                        // ChecklistPupilController.Save; unchanged rows keep their timestamp.
                        if (Assigned != NewAssigned)
                        {
                            blnChangedPupils = true;
                            ChecklistPupil.Chkl_pup_lc = System.DateTime.Now;
                            ChecklistPupil.Chkl_pup_as = NewAssigned;
                            dataSource.ControllerManager.ChecklistPupilController.Save(ChecklistPupil);
                        }
                    }

                    // Nothing is written for the checklist itself if neither its fields nor any
                    // assignment changed.
                    if (blnChanged || blnChangedPupils)
                    {
                        checklist.LastChanged = System.DateTime.Now;

                        // Counts are recalculated only when assignments changed, so a title-only
                        // edit keeps the stored counts. Example: 5 rows with Chkl_pup_as 1, 2 of
                        // them with Chkl_pup_chks 1, give Chkl_chke 2 and Chkl_uchke 5 - 2 = 3.
                        if (blnChangedPupils)
                        {
                            IEnumerable<f> PupilsAssigned = DataCommands.Filter(lstCLPupil, delegate (f w) { return w.Chkl_pup_as == 1; });
                            IEnumerable<f> PupilsChecked = DataCommands.Filter(PupilsAssigned, delegate (f a) { return a.Chkl_pup_chks == 1; });

                            checklist.Chkl_chke = PupilsChecked.Count();
                            checklist.Chkl_uchke = PupilsAssigned.Count() - PupilsChecked.Count();
                        }

                        dataSource.ControllerManager.ChecklistController.Save(checklist);
                    }
                }
            }
        }

        public static void CreateChecklist(global::ClassBook.Forms.AppContext dataSource, IWin32Window owner, int Chkl_cl)
        {
            ChecklistDialogModel EditObject = new ChecklistDialogModel(dataSource);
            // Without this the date editor would start at DateTime's default value rather than the
            // current time.
            EditObject.TargetDate = System.DateTime.Now;

            ChecklistEditor Frm = new ChecklistEditor(EditObject, StringTable.CachedString1830());

            using (Frm)
            {
                if (Frm.ShowDialog(owner) == DialogResult.OK)
                {
                    // The new checklist belongs to the level passed in as Chkl_cl, and its
                    // Chkl_chke and Chkl_hchke counts start at zero.
                    Checklist clChecklist = dataSource.ControllerManager.CreateEntity<Checklist>();
                    clChecklist.Level = Chkl_cl;
                    clChecklist.CreatedDate = DateTime.Now;
                    clChecklist.DueDate = EditObject.TargetDate;
                    clChecklist.LastChanged = DateTime.Now;
                    clChecklist.Chkl_rem = EditObject.Description;
                    clChecklist.Title = EditObject.Name;
                    clChecklist.Chkl_chke = 0;
                    clChecklist.Chkl_uchke = EditObject.Pupils.GetCheckedValues().Count();
                    clChecklist.Chkl_hchke = 0;

                    // The int returned here is used as every row's Chkl_pup_chkl, so the checklist
                    // must be stored before the loop.
                    int intChecklistID = dataSource.ControllerManager.ChecklistController.Save(clChecklist);

                    // A row is created for every pupil in the collection, not only the selected
                    // ones, with Chkl_pup_as 1 or 0. Later edits then update these rows rather
                    // than adding new ones.
                    foreach (Pupil Pupil in EditObject.Pupils)
                    {
                        f clChecklistPupil = dataSource.ControllerManager.CreateEntity<f>();
                        clChecklistPupil.Chkl_pup_chkl = intChecklistID;
                        clChecklistPupil.Chkl_pup_p = Pupil.Id;
                        clChecklistPupil.Chkl_pup_r = StringTable.GetString34();
                        clChecklistPupil.Chkl_pup_lc = DateTime.Now;
                        clChecklistPupil.Chkl_pup_chks = 0;
                        clChecklistPupil.Chkl_pup_as = EditObject.Pupils.GetValue(Pupil) ? 1 : 0;

                        dataSource.ControllerManager.ChecklistPupilController.Save(clChecklistPupil);
                    }
                }
            }
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmd_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.selectPupilUsercontrol = new App.PupilMarks.SelectPupilControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtTargetDate = new DevExpress.XtraEditors.DateEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTargetDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTargetDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmd_Ok);
            this.layoutControl1.Controls.Add(this.cmdCancel);
            this.layoutControl1.Controls.Add(this.selectPupilUsercontrol);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtTargetDate);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = StringTable.GetString256();
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(883, 357, 450, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(957, 750);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = StringTable.GetString256();
            // 
            // cmd_Ok
            // 
            this.cmd_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmd_Ok.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmd_Ok.Location = new System.Drawing.Point(741, 716);
            this.cmd_Ok.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmd_Ok.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmd_Ok.Name = StringTable.GetString1521();
            this.cmd_Ok.Size = new System.Drawing.Size(100, 22);
            this.cmd_Ok.StyleController = this.layoutControl1;
            this.cmd_Ok.TabIndex = 2;
            this.cmd_Ok.Text = StringTable.GetString15();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.cmdCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmdCancel.Location = new System.Drawing.Point(845, 716);
            this.cmdCancel.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.Name = StringTable.GetString1520();
            this.cmdCancel.Size = new System.Drawing.Size(100, 22);
            this.cmdCancel.StyleController = this.layoutControl1;
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = StringTable.GetString13();
            // 
            // selectPupilUsercontrol
            // 
            this.selectPupilUsercontrol.IsMultiSelect = false;
            this.selectPupilUsercontrol.Location = new System.Drawing.Point(331, 24);
            this.selectPupilUsercontrol.Name = StringTable.CachedString1831();
            this.selectPupilUsercontrol.Pupils = null;
            this.selectPupilUsercontrol.Size = new System.Drawing.Size(602, 676);
            this.selectPupilUsercontrol.TabIndex = 12;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 76);
            this.txtDescription.Name = StringTable.GetString1523();
            this.txtDescription.Properties.MaxLength = 150;
            this.txtDescription.Size = new System.Drawing.Size(302, 636);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 11;
            // 
            // txtTargetDate
            // 
            this.txtTargetDate.EditValue = null;
            this.txtTargetDate.Location = new System.Drawing.Point(77, 36);
            this.txtTargetDate.Name = StringTable.GetString1632();
            this.txtTargetDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTargetDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTargetDate.Size = new System.Drawing.Size(173, 20);
            this.txtTargetDate.StyleController = this.layoutControl1;
            this.txtTargetDate.TabIndex = 10;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(77, 12);
            this.txtName.Name = StringTable.GetString1571();
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString101(), 8.25F, System.Drawing.FontStyle.Bold);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.MaxLength = 30;
            this.txtName.Size = new System.Drawing.Size(237, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutItemTargetDate,
            this.emptySpaceItem1,
            this.layoutControlGroup2,
            this.simpleSeparator1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Name = StringTable.GetString87();
            this.layoutControlGroup1.Size = new System.Drawing.Size(957, 750);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtName;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = StringTable.GetString92();
            this.layoutControlItem1.Size = new System.Drawing.Size(306, 24);
            this.layoutControlItem1.Text = StringTable.GetString156();
            this.layoutControlItem1.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtDescription;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(306, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(306, 36);
            this.layoutControlItem8.Name = StringTable.GetString1579();
            this.layoutControlItem8.Size = new System.Drawing.Size(306, 656);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = StringTable.GetString264();
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutItemTargetDate
            // 
            this.layoutItemTargetDate.Control = this.txtTargetDate;
            this.layoutItemTargetDate.Location = new System.Drawing.Point(0, 24);
            this.layoutItemTargetDate.Name = StringTable.GetString1637();
            this.layoutItemTargetDate.Size = new System.Drawing.Size(242, 24);
            this.layoutItemTargetDate.Text = StringTable.GetString1638();
            this.layoutItemTargetDate.TextSize = new System.Drawing.Size(53, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(242, 24);
            this.emptySpaceItem1.Name = StringTable.GetString93();
            this.emptySpaceItem1.Size = new System.Drawing.Size(64, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(307, 0);
            this.layoutControlGroup2.Name = StringTable.GetString338();
            this.layoutControlGroup2.Size = new System.Drawing.Size(630, 704);
            this.layoutControlGroup2.Text = StringTable.CachedString1832();
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.selectPupilUsercontrol;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = StringTable.GetString343();
            this.layoutControlItem2.Size = new System.Drawing.Size(606, 680);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(306, 0);
            this.simpleSeparator1.Name = StringTable.GetString1636();
            this.simpleSeparator1.Size = new System.Drawing.Size(1, 704);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cmdCancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(833, 704);
            this.layoutControlItem3.Name = StringTable.GetString344();
            this.layoutControlItem3.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmd_Ok;
            this.layoutControlItem4.Location = new System.Drawing.Point(729, 704);
            this.layoutControlItem4.Name = StringTable.GetString347();
            this.layoutControlItem4.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 704);
            this.emptySpaceItem2.Name = StringTable.GetString134();
            this.emptySpaceItem2.Size = new System.Drawing.Size(669, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ChecklistEditor
            // 
            this.AcceptButton = this.cmd_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(957, 750);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = StringTable.CachedString1833();
            this.ShowInTaskbar = false;
            this.Text = StringTable.CachedString1833();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTargetDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTargetDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.DateEdit txtTargetDate;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTargetDate;
        private DevExpress.XtraEditors.SimpleButton cmd_Ok;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Bound to the model's Pupils in the constructor and switched to multi-select there.
        /// </summary>
        private App.PupilMarks.SelectPupilControl selectPupilUsercontrol;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
