namespace App.PupilMarks
{
    partial class RevisionHistoryForm
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.cmdUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.NewUpdatesWindowlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.cmdOk = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cmdUpdateitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmdOkitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.richEditControl1item = new DevExpress.XtraLayout.LayoutControlItem();
            this.progressBarControlitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.NewUpdatesWindowlayoutControl1ConvertedLayout)).BeginInit();
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdUpdateitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOkitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditControl1item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // richEditControl1
            // 
            this.richEditControl1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControl1.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControl1.Location = new System.Drawing.Point(5, 5);
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.ReadOnly = true;
            this.richEditControl1.Size = new System.Drawing.Size(1066, 527);
            this.richEditControl1.TabIndex = 0;
            // 
            // cmdUpdate
            // 
            this.cmdUpdate.Location = new System.Drawing.Point(784, 536);
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.Size = new System.Drawing.Size(163, 22);
            this.cmdUpdate.StyleController = this.NewUpdatesWindowlayoutControl1ConvertedLayout;
            this.cmdUpdate.TabIndex = 1;
            this.cmdUpdate.Text = "Downloaden und installieren";
            this.cmdUpdate.Click += new System.EventHandler(this.cmdUpdate_Click);
            // 
            // NewUpdatesWindowlayoutControl1ConvertedLayout
            // 
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Controls.Add(this.lblProgress);
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Controls.Add(this.progressBarControl);
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Controls.Add(this.cmdUpdate);
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Controls.Add(this.cmdOk);
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Controls.Add(this.richEditControl1);
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Name = "NewUpdatesWindowlayoutControl1ConvertedLayout";
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1347, 329, 650, 400);
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1076, 563);
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.TabIndex = 5;
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.Options.UseTextOptions = true;
            this.lblProgress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblProgress.Location = new System.Drawing.Point(5, 540);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(333, 13);
            this.lblProgress.StyleController = this.NewUpdatesWindowlayoutControl1ConvertedLayout;
            this.lblProgress.TabIndex = 4;
            this.lblProgress.Text = " ";
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(342, 538);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.ShowProgressInTaskBar = true;
            this.progressBarControl.Size = new System.Drawing.Size(428, 18);
            this.progressBarControl.StyleController = this.NewUpdatesWindowlayoutControl1ConvertedLayout;
            this.progressBarControl.TabIndex = 3;
            // 
            // cmdOk
            // 
            this.cmdOk.Location = new System.Drawing.Point(951, 536);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(120, 22);
            this.cmdOk.StyleController = this.NewUpdatesWindowlayoutControl1ConvertedLayout;
            this.cmdOk.TabIndex = 2;
            this.cmdOk.Text = "OK";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cmdUpdateitem,
            this.cmdOkitem,
            this.richEditControl1item,
            this.progressBarControlitem,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1076, 563);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // cmdUpdateitem
            // 
            this.cmdUpdateitem.Control = this.cmdUpdate;
            this.cmdUpdateitem.Location = new System.Drawing.Point(779, 531);
            this.cmdUpdateitem.MaxSize = new System.Drawing.Size(167, 26);
            this.cmdUpdateitem.MinSize = new System.Drawing.Size(167, 26);
            this.cmdUpdateitem.Name = "cmdUpdateitem";
            this.cmdUpdateitem.Size = new System.Drawing.Size(167, 26);
            this.cmdUpdateitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.cmdUpdateitem.TextSize = new System.Drawing.Size(0, 0);
            this.cmdUpdateitem.TextVisible = false;
            // 
            // cmdOkitem
            // 
            this.cmdOkitem.Control = this.cmdOk;
            this.cmdOkitem.Location = new System.Drawing.Point(946, 531);
            this.cmdOkitem.MaxSize = new System.Drawing.Size(124, 26);
            this.cmdOkitem.MinSize = new System.Drawing.Size(124, 26);
            this.cmdOkitem.Name = "cmdOkitem";
            this.cmdOkitem.Size = new System.Drawing.Size(124, 26);
            this.cmdOkitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.cmdOkitem.TextSize = new System.Drawing.Size(0, 0);
            this.cmdOkitem.TextVisible = false;
            // 
            // richEditControl1item
            // 
            this.richEditControl1item.Control = this.richEditControl1;
            this.richEditControl1item.Location = new System.Drawing.Point(0, 0);
            this.richEditControl1item.Name = "richEditControl1item";
            this.richEditControl1item.Size = new System.Drawing.Size(1070, 531);
            this.richEditControl1item.TextSize = new System.Drawing.Size(0, 0);
            this.richEditControl1item.TextVisible = false;
            // 
            // progressBarControlitem
            // 
            this.progressBarControlitem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.progressBarControlitem.Control = this.progressBarControl;
            this.progressBarControlitem.Location = new System.Drawing.Point(337, 531);
            this.progressBarControlitem.Name = "progressBarControlitem";
            this.progressBarControlitem.Size = new System.Drawing.Size(432, 26);
            this.progressBarControlitem.TextSize = new System.Drawing.Size(0, 0);
            this.progressBarControlitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.lblProgress;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 531);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(337, 17);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(337, 17);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(337, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(769, 531);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // RevisionHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 563);
            this.Controls.Add(this.NewUpdatesWindowlayoutControl1ConvertedLayout);
            this.Name = "RevisionHistoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vorhandene Neuerungen für Lehrkraft für Selriro - V";
            ((System.ComponentModel.ISupportInitialize)(this.NewUpdatesWindowlayoutControl1ConvertedLayout)).EndInit();
            this.NewUpdatesWindowlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdUpdateitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOkitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditControl1item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;
        private DevExpress.XtraEditors.SimpleButton cmdUpdate;
        private DevExpress.XtraEditors.SimpleButton cmdOk;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraLayout.LayoutControl NewUpdatesWindowlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem progressBarControlitem;
        private DevExpress.XtraLayout.LayoutControlItem cmdUpdateitem;
        private DevExpress.XtraLayout.LayoutControlItem cmdOkitem;
        private DevExpress.XtraLayout.LayoutControlItem richEditControl1item;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
