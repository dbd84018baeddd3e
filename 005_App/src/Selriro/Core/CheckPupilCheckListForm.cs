/*
 * A dialog that hosts a pupil check-list control above OK and Cancel buttons, which return the
 * matching DialogResult. Assigning EditValue binds the control's Pupils and ShowCheckedPupils to
 * the given PupilViewModel through a BindingSource. The BindingSource and the components container
 * are created on the first such assignment rather than in InitializeComponent. For that reason the
 * constructor, which builds the controls, must run before EditValue is set.
 */
using DevExpress.XtraEditors;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.PupilMarks;

namespace Selriro.Core
{
    /// <inheritdoc />
    public class CheckPupilCheckListForm : XtraForm
    {
        
        /// <summary>
        /// Stays null until the first non-null EditValue is assigned.
        /// </summary>
        private BindingSource bindingSource;

        private PupilViewModel editValue;

        /// <summary>
        /// InitializeComponent never assigns this container, so it is null until the EditValue
        /// setter creates it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Property EditValue
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public PupilViewModel EditValue
        {
            get
            {
                return editValue;
            }
            set
            {
                // A null value, or the instance that is already current, is ignored, so EditValue
                // cannot be cleared back to null.
                if ((editValue != value) && (value != null))
                {
                    editValue = value;
                    // This is the first assignment. The source is created, filled and bound once,
                    // so the bindings are never added twice.
                    if (bindingSource == null)
                    {
                        this.bindingSource = new System.Windows.Forms.BindingSource();
                        if (components == null)
                        {
                            components = new System.ComponentModel.Container();
                        }
                        // Registering the source in components lets Dispose release it together
                        // with the form.
                        components.Add(this.bindingSource);
                        // Add returns the index of the new item, which makes it the current
                        // position that the bindings read from.
                        bindingSource.Position = bindingSource.Add(editValue);
                        this.initializeDataBindings();
                    }
                    else if(this.bindingSource.Contains(editValue))
                    {
                        // A view model that was assigned before is reused by moving the position
                        // back to it, instead of adding a duplicate.
                        bindingSource.Position = bindingSource.IndexOf(editValue);
                    }
                    else
                    {
                        // A new view model is appended and becomes current. The earlier items stay
                        // in the source.
                        bindingSource.Position =bindingSource.Add(editValue);
                    }
                }
            }
        }

        private void initializeDataBindings()
        {
            // Both bindings use the same property names on the control and on the view model. They
            // act on whichever item the source's Position currently points to.
            this.checkPupilCheckListUsercontrol.DataBindings.Add("Pupils", this.bindingSource , "Pupils");
            BindingHelper.datenbindung( this.checkPupilCheckListUsercontrol, "ShowCheckedPupils", this.bindingSource,  "ShowCheckedPupils" );
        }

        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public CheckPupilCheckListForm()
        {
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);
        }
        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // Because components may still be null when no EditValue was ever assigned, it is only
            // disposed when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Vom Komponenten-Designer benötigte Methode - Inhalt nicht mit dem Code-Editor ändern.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.cmd_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.checkPupilCheckListUsercontrol = new global::App.PupilMarks.PupilCheckListControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CheckPupilCheckListUsercontrolitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.CheckPupilCheckListFormlayoutControl1ConvertedLayout)).BeginInit();
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckPupilCheckListUsercontrolitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.cmdCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmdCancel.Location = new System.Drawing.Point(998, 633);
            this.cmdCancel.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 22);
            this.cmdCancel.StyleController = this.CheckPupilCheckListFormlayoutControl1ConvertedLayout;
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "^Cancel";
            // 
            // CheckPupilCheckListFormlayoutControl1ConvertedLayout
            // 
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.Controls.Add(this.cmd_Ok);
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.Controls.Add(this.cmdCancel);
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.Controls.Add(this.checkPupilCheckListUsercontrol);
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.Name = "CheckPupilCheckListFormlayoutControl1ConvertedLayout";
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1110, 667);
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.TabIndex = 2;
            // 
            // cmd_Ok
            // 
            this.cmd_Ok.Anchor=AnchorStyles.Bottom|AnchorStyles.Right;
            this.cmd_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmd_Ok.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmd_Ok.Location = new System.Drawing.Point(894, 633);
            this.cmd_Ok.MaximumSize = new System.Drawing.Size(100, 0);
            this.cmd_Ok.MinimumSize = new System.Drawing.Size(100, 0);
            this.cmd_Ok.Name = "cmd_Ok";
            this.cmd_Ok.Size = new System.Drawing.Size(100, 22);
            this.cmd_Ok.StyleController = this.CheckPupilCheckListFormlayoutControl1ConvertedLayout;
            this.cmd_Ok.TabIndex = 4;
            this.cmd_Ok.Text = "OK";
            // 
            // checkPupilCheckListUsercontrol
            // 
            this.checkPupilCheckListUsercontrol.IsMultiSelect = false;
            this.checkPupilCheckListUsercontrol.Location = new System.Drawing.Point(12, 12);
            this.checkPupilCheckListUsercontrol.Name = "checkPupilCheckListUsercontrol";
            this.checkPupilCheckListUsercontrol.Pupils = null;
            this.checkPupilCheckListUsercontrol.ShowCheckedPupils = false;
            this.checkPupilCheckListUsercontrol.Size = new System.Drawing.Size(1086, 617);
            this.checkPupilCheckListUsercontrol.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CheckPupilCheckListUsercontrolitem,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1110, 667);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // CheckPupilCheckListUsercontrolitem
            // 
            this.CheckPupilCheckListUsercontrolitem.Control = this.checkPupilCheckListUsercontrol;
            this.CheckPupilCheckListUsercontrolitem.Location = new System.Drawing.Point(0, 0);
            this.CheckPupilCheckListUsercontrolitem.Name = "CheckPupilCheckListUsercontrolitem";
            this.CheckPupilCheckListUsercontrolitem.Size = new System.Drawing.Size(1090, 621);
            this.CheckPupilCheckListUsercontrolitem.TextSize = new System.Drawing.Size(0, 0);
            this.CheckPupilCheckListUsercontrolitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmdCancel;
            this.layoutControlItem1.Location = new System.Drawing.Point(986, 621);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmd_Ok;
            this.layoutControlItem2.Location = new System.Drawing.Point(882, 621);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 621);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(882, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // CheckPupilCheckListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1110, 667);
            this.Controls.Add(this.CheckPupilCheckListFormlayoutControl1ConvertedLayout);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "CheckPupilCheckListForm";
            this.ShowInTaskbar = false;
            this.Text = "^Check Pupil Check List";
            ((System.ComponentModel.ISupportInitialize)(this.CheckPupilCheckListFormlayoutControl1ConvertedLayout)).EndInit();
            this.CheckPupilCheckListFormlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckPupilCheckListUsercontrolitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Control "CheckPupilCheckListUsercontrol"
        /// </summary>
        private PupilCheckListControl checkPupilCheckListUsercontrol;
        /// <summary>
        /// Control "cmdCancel"
        /// </summary>
        private SimpleButton cmdCancel;
        /// <summary>
        /// Control "cmd_Ok"
        /// </summary>
        private SimpleButton cmd_Ok;
        /// <summary>
        /// Control "CheckPupilCheckListFormlayoutControl1ConvertedLayout"
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl CheckPupilCheckListFormlayoutControl1ConvertedLayout;
        /// <summary>
        /// Control "layoutControlGroup1"
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Control "CheckPupilCheckListUsercontrolitem"
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem CheckPupilCheckListUsercontrolitem;
        /// <summary>
        /// Control "layoutControlItem1"
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Control "layoutControlItem2"
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Control "emptySpaceItem1"
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        #endregion
    }
}
