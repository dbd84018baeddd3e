using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace App.Classroom
{
    public partial class CustomerEditor
    {
        private global::DevExpress.XtraLayout.LayoutControl layoutControl1;
        private global::DevExpress.XtraLayout.LayoutControlGroup Root;
        private global::DevExpress.XtraEditors.TextEdit txtNachname;
        private global::DevExpress.XtraEditors.TextEdit txtEmail;
        private global::DevExpress.XtraEditors.TextEdit txtTel1;
        private global::DevExpress.XtraEditors.TextEdit txtVorname;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomerEditor));
            this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            this.Root = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.txtNachname = new global::DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new global::DevExpress.XtraEditors.TextEdit();
            this.txtTel1 = new global::DevExpress.XtraEditors.TextEdit();
            this.txtVorname = new global::DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem14 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.Root.BeginInit();
            this.txtNachname.Properties.BeginInit();
            this.txtEmail.Properties.BeginInit();
            this.txtTel1.Properties.BeginInit();
            this.txtVorname.Properties.BeginInit();
            this.layoutControlItem14.BeginInit();
            this.layoutControlItem16.BeginInit();
            this.layoutControlItem17.BeginInit();
            this.layoutControlItem13.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.SuspendLayout();
            this.layoutControl1.Controls.Add( this.txtNachname );
            this.layoutControl1.Controls.Add( this.txtEmail );
            this.layoutControl1.Controls.Add( this.txtTel1 );
            this.layoutControl1.Controls.Add( this.txtVorname );
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point( 0, 0 );
            this.layoutControl1.Name = StringTable.GetString256();
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size( 370, 235 );
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.GetString256();
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange( new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem13,
            this.emptySpaceItem1} );
            this.Root.Name = StringTable.GetString87();
            this.Root.Size = new System.Drawing.Size( 370, 235 );
            this.Root.TextVisible = false;
            this.txtNachname.Location = new System.Drawing.Point( 72, 30 );
            this.txtNachname.Name = StringTable.GetString1655();
            this.txtNachname.Properties.Appearance.FontSizeDelta = 2;
            this.txtNachname.Properties.Appearance.Options.UseFont = true;
            this.txtNachname.Properties.MaxLength = 25;
            this.txtNachname.Size = new System.Drawing.Size( 296, 24 );
            this.txtNachname.StyleController = this.layoutControl1;
            this.txtNachname.TabIndex = 19;
            this.txtEmail.Location = new System.Drawing.Point( 72, 58 );
            this.txtEmail.Name = StringTable.GetString1703();
            this.txtEmail.Properties.Appearance.FontSizeDelta = 2;
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Properties.MaxLength = 80;
            this.txtEmail.Size = new System.Drawing.Size( 296, 24 );
            this.txtEmail.StyleController = this.layoutControl1;
            this.txtEmail.TabIndex = 19;
            this.txtTel1.Location = new System.Drawing.Point( 72, 86 );
            this.txtTel1.Name = StringTable.GetString1705();
            this.txtTel1.Properties.Appearance.FontSizeDelta = 2;
            this.txtTel1.Properties.Appearance.Options.UseFont = true;
            this.txtTel1.Properties.MaxLength = 20;
            this.txtTel1.Size = new System.Drawing.Size( 296, 24 );
            this.txtTel1.StyleController = this.layoutControl1;
            this.txtTel1.TabIndex = 19;
            this.txtVorname.Location = new System.Drawing.Point( 72, 2 );
            this.txtVorname.Name = StringTable.GetString1656();
            this.txtVorname.Properties.Appearance.FontSizeDelta = 2;
            this.txtVorname.Properties.Appearance.Options.UseFont = true;
            this.txtVorname.Properties.MaxLength = 25;
            this.txtVorname.Size = new System.Drawing.Size( 296, 24 );
            this.txtVorname.StyleController = this.layoutControl1;
            this.txtVorname.TabIndex = 19;
            this.layoutControlItem14.Control = this.txtNachname;
            this.layoutControlItem14.CustomizationFormText = StringTable.GetString1713();
            this.layoutControlItem14.Location = new System.Drawing.Point( 0, 28 );
            this.layoutControlItem14.Name = StringTable.GetString1687();
            this.layoutControlItem14.Size = new System.Drawing.Size( 370, 28 );
            this.layoutControlItem14.Text = StringTable.GetString1445();
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size( 66, 13 );
            this.layoutControlItem16.Control = this.txtEmail;
            this.layoutControlItem16.CustomizationFormText = StringTable.GetString1714();
            this.layoutControlItem16.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject( StringTable.GetString1715() );
            this.layoutControlItem16.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16 );
            this.layoutControlItem16.Location = new System.Drawing.Point( 0, 56 );
            this.layoutControlItem16.Name = StringTable.GetString1681();
            this.layoutControlItem16.Size = new System.Drawing.Size( 370, 28 );
            this.layoutControlItem16.Text = StringTable.GetString1716();
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size( 66, 16 );
            this.layoutControlItem17.Control = this.txtTel1;
            this.layoutControlItem17.CustomizationFormText = StringTable.GetString1720();
            this.layoutControlItem17.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject( StringTable.GetString1721() );
            this.layoutControlItem17.ImageOptions.SvgImageSize = new System.Drawing.Size( 16, 16 );
            this.layoutControlItem17.Location = new System.Drawing.Point( 0, 84 );
            this.layoutControlItem17.Name = StringTable.GetString1682();
            this.layoutControlItem17.Size = new System.Drawing.Size( 370, 28 );
            this.layoutControlItem17.Text = StringTable.GetString1722();
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size( 66, 16 );
            this.layoutControlItem13.Control = this.txtVorname;
            this.layoutControlItem13.CustomizationFormText = StringTable.GetString1723();
            this.layoutControlItem13.Location = new System.Drawing.Point( 0, 0 );
            this.layoutControlItem13.Name = StringTable.GetString1686();
            this.layoutControlItem13.Size = new System.Drawing.Size( 370, 28 );
            this.layoutControlItem13.Text = StringTable.GetString1442();
            this.layoutControlItem13.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem13.TextSize = new System.Drawing.Size( 66, 13 );
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point( 0, 112 );
            this.emptySpaceItem1.Name = StringTable.GetString93();
            this.emptySpaceItem1.Size = new System.Drawing.Size( 370, 123 );
            this.emptySpaceItem1.TextSize = new System.Drawing.Size( 0, 0 );
            base.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add( this.layoutControl1 );
            base.Name = StringTable.CachedString1742();
            base.Size = new System.Drawing.Size( 370, 235 );
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout( false );
            this.Root.EndInit();
            this.txtNachname.Properties.EndInit();
            this.txtEmail.Properties.EndInit();
            this.txtTel1.Properties.EndInit();
            this.txtVorname.Properties.EndInit();
            this.layoutControlItem14.EndInit();
            this.layoutControlItem16.EndInit();
            this.layoutControlItem17.EndInit();
            this.layoutControlItem13.EndInit();
            this.emptySpaceItem1.EndInit();
            this.ResumeLayout( false );
        }
    }
}
