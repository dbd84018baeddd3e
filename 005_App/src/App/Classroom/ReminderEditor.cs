/*
 * Shows a modal form that edits a PupilReminder through a ReminderViewModel. AddReminder and
 * EditReminder load the reminder into a view model and show the form. Only when it closes with OK
 * do they copy the values back with ApplyChanges and save through the reminder controller, so
 * cancelling leaves the reminder unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using App.PupilMarks;
using App.Records;
using Entities;
using Localization;

namespace App.Classroom
{
    public class ReminderEditor : XtraForm
    {
        /// <summary>
        /// Builds a fresh reminder with Id -1 and both Date and Targetdate set to the same current
        /// moment, so the target date starts at now unless the user changes it.
        /// </summary>
        public static void AddReminder(int type, int classId, int pupilId, ClassBook.Forms.AppContext context, IWin32Window owner)
        {
            PupilReminder reminder = new PupilReminder
            {
                Id = -1
            };
            reminder.Type = type;
            reminder.Class_id = classId;
            reminder.Date = DateTime.Now;
            reminder.Targetdate = reminder.Date;
            // Type 0 ignores pupilId and stores -1; any other type stores the given pupil, e.g.
            // type 1 with pupilId 42 gives Pupil_id 42.
            if (type == 0)
            {
                reminder.Pupil_id = -1;
            }
            else
            {
                reminder.Pupil_id = pupilId;
            }

            ReminderViewModel viewModel = new ReminderViewModel(context.ControllerManager);
            { viewModel.LoadReminder(reminder); }
            using (ReminderEditor dialog = new ReminderEditor(viewModel))
            {
                // cmd_Ok is the accept button with DialogResult OK, so Enter or OK confirms;
                // closing any other way skips both applying and saving.
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    { viewModel.ApplyChanges(reminder); }

                    context.ControllerManager.ReminderController.Save(reminder);
                }
            }
        }

        /// <summary>
        /// Same load, show, apply and save sequence as AddReminder, but the passed reminder is
        /// modified in place and only on confirmation.
        /// </summary>
        public static void EditReminder(PupilReminder reminder, IWin32Window owner, ControllerHub controllers)
        {
            ReminderViewModel viewModel = new ReminderViewModel(controllers);
            { viewModel.LoadReminder(reminder); }
            using (ReminderEditor dialog = new ReminderEditor(viewModel))
            {
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    { viewModel.ApplyChanges(reminder); }

                    controllers.ReminderController.Save(reminder);
                }
            }
        }

        public ReminderEditor(ReminderViewModel viewModel)
        {
            ReminderViewModel dataSource = viewModel;

            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);

            // ReminderType 0 selects one window title; every other value selects the other.
            if (dataSource.ReminderType == 0)
            {
                Text = StringTable.GetString1627();
            }
            else
            {
                Text = StringTable.GetString1628();
            }

            lblCaption.Text = dataSource.ReminderCaption;
            picReminder.Image = dataSource.ReminderImage;

            // Each item's value is the subject Id, so the bound SubjectId picks the entry by Id.
            foreach (SubjectInfo subject in dataSource.Subjects)
            {
                cboSubject.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(subject.Subject, subject.Id, -1));
            }

            // A SubjectId missing from a non-empty list becomes -1, e.g. ids {3, 5} with SubjectId
            // 7 gives -1; an empty list keeps the id. This runs before binding so the combo reads
            // the adjusted value.
            if (dataSource.Subjects.All(s => s.Id != dataSource.SubjectId) && !DataCommands.IsNullOrEmpty(dataSource.Subjects))
            {
                dataSource.SubjectId = -1;
            }

            {
                // Bindings run through a BindingSource over the view model with formatting
                // enabled; editors write back on validation, so the view model holds the edits
                // before ApplyChanges reads them.
                BindingSource bindingSource = new BindingSource();
                bindingSource.DataSource = dataSource;
                txtTitle.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString219(), true));
                txtTargetDate.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1629(), true));
                txtDescription.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString260(), true));
                cboSubject.DataBindings.Add(new Binding(StringTable.GetString0(), bindingSource, StringTable.GetString1630(), true));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor sits in a LayoutControlItem; BeginInit/EndInit and suspended layout hold off
        /// recalculation until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ReminderEditor));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            cmd_Ok = new DevExpress.XtraEditors.SimpleButton();
            cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            picReminder = new DevExpress.XtraEditors.PictureEdit();
            txtDescription = new DevExpress.XtraEditors.MemoEdit();
            txtTargetDate = new DevExpress.XtraEditors.DateEdit();
            cboSubject = new DevExpress.XtraEditors.ImageComboBoxEdit();
            txtTitle = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            lblCaption = new DevExpress.XtraLayout.SimpleLabelItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutItemTargetDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1))
                .BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picReminder.Properties))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTargetDate.Properties
                .CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTargetDate.Properties))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboSubject.Properties))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtTitle.Properties))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblCaption))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemTargetDate))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1))
                .BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(cmd_Ok);
            layoutControl1.Controls.Add(cmdCancel);
            layoutControl1.Controls.Add(picReminder);
            layoutControl1.Controls.Add(txtDescription);
            layoutControl1.Controls.Add(txtTargetDate);
            layoutControl1.Controls.Add(cboSubject);
            layoutControl1.Controls.Add(txtTitle);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = StringTable.GetString256();
            layoutControl1.OptionsCustomizationForm
                .DesignTimeCustomizationFormPositionAndSize =
                new Rectangle(1122, 148, 993, 823);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(491, 326);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = StringTable.GetString256();
            // 
            // cmd_Ok
            // 
            cmd_Ok.DialogResult = DialogResult.OK;
            cmd_Ok.ImageOptions.SvgImageSize = new Size(16, 16);
            cmd_Ok.Location = new Point(275, 292);
            cmd_Ok.MaximumSize = new Size(100, 0);
            cmd_Ok.MinimumSize = new Size(100, 0);
            cmd_Ok.Name = StringTable.GetString1521();
            cmd_Ok.Size = new Size(100, 22);
            cmd_Ok.StyleController = layoutControl1;
            cmd_Ok.TabIndex = 2;
            cmd_Ok.Text = StringTable.GetString15();
            // 
            // cmdCancel
            // 
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.ImageOptions.AllowGlyphSkinning =
                DevExpress.Utils.DefaultBoolean.True;
            cmdCancel.ImageOptions.SvgImageSize = new Size(16, 16);
            cmdCancel.Location = new Point(379, 292);
            cmdCancel.MaximumSize = new Size(100, 0);
            cmdCancel.MinimumSize = new Size(100, 0);
            cmdCancel.Name = StringTable.GetString1520();
            cmdCancel.Size = new Size(100, 22);
            cmdCancel.StyleController = layoutControl1;
            cmdCancel.TabIndex = 3;
            cmdCancel.Text = StringTable.GetString13();
            // 
            // picReminder
            // 
            picReminder.Location = new Point(12, 12);
            picReminder.Name = StringTable.GetString1631();
            picReminder.Properties.AllowFocused = false;
            picReminder.Properties.Appearance.BackColor = Color.Transparent;
            picReminder.Properties.Appearance.Options.UseBackColor = true;
            picReminder.Properties.ReadOnly = true;
            picReminder.Properties.ShowCameraMenuItem =
                DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            picReminder.Properties.SizeMode =
                DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            picReminder.Size = new Size(50, 50);
            picReminder.StyleController = layoutControl1;
            picReminder.TabIndex = 12;
            // 
            // txtDescription
            // 
            txtDescription.Location = new Point(12, 151);
            txtDescription.Name = StringTable.GetString1523();
            txtDescription.Properties.Appearance.FontSizeDelta = 2;
            txtDescription.Properties.Appearance.Options.UseFont = true;
            txtDescription.Size = new Size(467, 137);
            txtDescription.StyleController = layoutControl1;
            txtDescription.TabIndex = 11;
            // 
            // txtTargetDate
            // 
            txtTargetDate.EditValue = null;
            txtTargetDate.EnterMoveNextControl = true;
            txtTargetDate.Location = new Point(341, 111);
            txtTargetDate.Name = StringTable.GetString1632();
            txtTargetDate.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            txtTargetDate.Properties.CalendarTimeProperties.Buttons.AddRange(
                new[]
                {
                    new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                });
            txtTargetDate.Size = new Size(138, 20);
            txtTargetDate.StyleController = layoutControl1;
            txtTargetDate.TabIndex = 10;
            // 
            // cboSubject
            // 
            cboSubject.EnterMoveNextControl = true;
            cboSubject.Location = new Point(52, 111);
            cboSubject.Name = StringTable.GetString1633();
            cboSubject.Properties.AppearanceDropDown.FontSizeDelta = 2;
            cboSubject.Properties.AppearanceDropDown.Options.UseFont = true;
            cboSubject.Properties.Buttons.AddRange(new[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            cboSubject.Size = new Size(205, 20);
            cboSubject.StyleController = layoutControl1;
            cboSubject.TabIndex = 6;
            // 
            // txtTitle
            // 
            txtTitle.EnterMoveNextControl = true;
            txtTitle.Location = new Point(52, 87);
            txtTitle.Name = StringTable.GetString1525();
            txtTitle.Properties.Appearance.FontStyleDelta = FontStyle.Bold;
            txtTitle.Properties.Appearance.Options.UseFont = true;
            txtTitle.Properties.MaxLength = 80;
            txtTitle.Size = new Size(427, 20);
            txtTitle.StyleController = layoutControl1;
            txtTitle.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Items.AddRange(
                new DevExpress.XtraLayout.BaseLayoutItem[]
                { layoutControlItem1, layoutControlItem3,
                layoutControlItem2, lblCaption, simpleSeparator1,
                layoutItemTargetDate, layoutControlItem8,
                layoutControlItem4, layoutControlItem5,
                emptySpaceItem1 });
            layoutControlGroup1.Name = StringTable.GetString87();
            layoutControlGroup1.Size = new Size(491, 326);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtTitle;
            layoutControlItem1.Location = new Point(0, 75);
            layoutControlItem1.Name = StringTable.GetString92();
            layoutControlItem1.Size = new Size(471, 24);
            layoutControlItem1.Text = StringTable.GetString218();
            layoutControlItem1.TextAlignMode =
                DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem1.TextSize = new Size(40, 13);
            layoutControlItem1.TextToControlDistance = 0;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cboSubject;
            layoutControlItem3.Location = new Point(0, 99);
            layoutControlItem3.Name = StringTable.GetString344();
            layoutControlItem3.Size = new Size(249, 24);
            layoutControlItem3.Text = StringTable.GetString212();
            layoutControlItem3.TextAlignMode =
                DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem3.TextSize = new Size(40, 13);
            layoutControlItem3.TextToControlDistance = 0;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = picReminder;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.MaxSize = new Size(54, 54);
            layoutControlItem2.MinSize = new Size(54, 54);
            layoutControlItem2.Name = StringTable.GetString343();
            layoutControlItem2.Size = new Size(54, 54);
            layoutControlItem2.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.Text = StringTable.GetString1634();
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // lblCaption
            // 
            lblCaption.AllowHotTrack = false;
            lblCaption.AppearanceItemCaption.FontSizeDelta = 4;
            lblCaption.AppearanceItemCaption.FontStyleDelta = FontStyle.Bold;
            lblCaption.AppearanceItemCaption.Options.UseFont = true;
            lblCaption.AppearanceItemCaption.Options.UseTextOptions = true;
            lblCaption.AppearanceItemCaption.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            lblCaption.Location = new Point(54, 0);
            lblCaption.MinSize = new Size(111, 17);
            lblCaption.Name = StringTable.GetString1635();
            lblCaption.Size = new Size(417, 54);
            lblCaption.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lblCaption.Text = StringTable.GetString1635();
            lblCaption.TextSize = new Size(83, 19);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new Point(0, 54);
            simpleSeparator1.Name = StringTable.GetString1636();
            simpleSeparator1.Size = new Size(471, 21);
            simpleSeparator1.Spacing = new DevExpress.XtraLayout.Utils.Padding(
            0, 0, 10, 10);
            // 
            // layoutItemTargetDate
            // 
            layoutItemTargetDate.Control = txtTargetDate;
            layoutItemTargetDate.Location = new Point(249, 99);
            layoutItemTargetDate.Name = StringTable.GetString1637();
            layoutItemTargetDate.Size = new Size(222, 24);
            layoutItemTargetDate.Text = StringTable.GetString1638();
            layoutItemTargetDate.TextAlignMode =
                DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutItemTargetDate.TextSize = new Size(80, 13);
            layoutItemTargetDate.TextToControlDistance = 0;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtDescription;
            layoutControlItem8.Location = new Point(0, 123);
            layoutControlItem8.MinSize = new Size(84, 40);
            layoutControlItem8.Name = StringTable.GetString1579();
            layoutControlItem8.Size = new Size(471, 157);
            layoutControlItem8.SizeConstraintsType =
                DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.Text = StringTable.GetString1111();
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem8.TextSize = new Size(83, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = cmdCancel;
            layoutControlItem4.Location = new Point(367, 280);
            layoutControlItem4.Name = StringTable.GetString347();
            layoutControlItem4.Size = new Size(104, 26);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = cmd_Ok;
            layoutControlItem5.ImageOptions.SvgImage =
                ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject(StringTable.GetString1639())));
            layoutControlItem5.ImageOptions.SvgImageSize = new Size(16, 16);
            layoutControlItem5.Location = new Point(263, 280);
            layoutControlItem5.Name = StringTable.GetString339();
            layoutControlItem5.Size = new Size(104, 26);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 280);
            emptySpaceItem1.Name = StringTable.GetString93();
            emptySpaceItem1.Size = new Size(263, 26);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // ReminderEditor
            // 
            AcceptButton = cmd_Ok;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = cmdCancel;
            ClientSize = new Size(491, 326);
            Controls.Add(layoutControl1);
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.GetString1640();
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.GetString1640();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1))
                .EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(picReminder.Properties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription.Properties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTargetDate.Properties
                .CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTargetDate.Properties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboSubject.Properties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtTitle.Properties))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblCaption))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleSeparator1))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemTargetDate))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1))
                .EndInit();
            ResumeLayout(false);
        }

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private MemoEdit txtDescription;
        private DateEdit txtTargetDate;
        private ImageComboBoxEdit cboSubject;
        private TextEdit txtTitle;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTargetDate;
        private DevExpress.XtraEditors.SimpleButton cmd_Ok;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private PictureEdit picReminder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem lblCaption;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
