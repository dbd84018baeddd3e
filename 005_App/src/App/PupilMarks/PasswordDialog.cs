/*
 * Shows a modal password prompt and returns whether it was cancelled, along with the entered text.
 * PromptForPassword reads the database settings only when asked and when they exist. It uses them
 * to prefill the field and the save checkbox, and after OK it writes a changed password or
 * checkbox state back through SaveDatabaseSettings. The constructor applies these start values on
 * top of what InitializeComponent sets, and the field's button toggles masking.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Localization;
using Selriro;
using Selriro.UserInterface;

namespace App.PupilMarks
{
    public class PasswordDialog : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.ButtonEdit passwordTextEdit;
        private DevExpress.XtraEditors.CheckEdit savePasswordCheckEdit;
        private DevExpress.XtraLayout.LayoutControl PasswordInputFormlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem passwordTextEdititem;
        private DevExpress.XtraLayout.LayoutControlItem savePasswordCheckEdititem;
        private DevExpress.XtraLayout.LayoutControlItem cancelButtonitem;
        private DevExpress.XtraLayout.LayoutControlItem okButtonitem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Shows the password dialog and returns the entered password
        /// </summary>
        /// <param name="loadPasswordState"></param>
        /// <param name="parentControl"></param>
        /// <returns>Whether the dialog was cancelled and the confirmed password</returns>
        public static (bool TransactionCancelled, string ConfirmedPassword) PromptForPassword(bool loadPasswordState, IWin32Window parentControl)
        {
            // When loadPasswordState is false, the stored settings are never read, so the defaults
            // from CreateDefault drive the prefill and the checkbox.
            var dbSettings = loadPasswordState && SelriroApplication.HasDatabaseSettings() ? SelriroApplication.LoadDatabaseSettings() : DatabaseSettings.CreateDefault();

            var messagePassword = StringTable.GetString34(); 

            // Password default is with dbsettings
            if (dbSettings?.UseStoredPassword == true)
            {
                messagePassword = dbSettings.Password;
            }


            // Starts false so that a null settings object leaves the checkbox unchecked.
            bool passwordStored = false;
            if (dbSettings != null)
            {
                passwordStored = dbSettings.UseStoredPassword;
            }

            string confirmedPasswordResult = null;
            bool transactionCancelled = false;

            // Example: loadPasswordState true with settings where UseStoredPassword is true and
            // Password is set gives a prefilled field and a visible, checked checkbox. With
            // loadPasswordState false the checkbox is hidden.
            using (PasswordDialog pwdInputForm = new PasswordDialog(messagePassword, loadPasswordState, passwordStored))
            {
                // OK comes from the OK button or from Enter through AcceptButton. The Cancel
                // button, Escape or closing the window all give Cancel.
                var dialogResult = pwdInputForm.ShowDialog(parentControl);


                if (dialogResult == DialogResult.OK)
                {
                    // PasswordText is read here, before the using block disposes the form.
                    confirmedPasswordResult = pwdInputForm.PasswordText;

                    // Updating Password
                    if (loadPasswordState && pwdInputForm.IsSavePassword && dbSettings != null && dbSettings.Password != confirmedPasswordResult)
                    {
                        dbSettings.Password = confirmedPasswordResult;
                        SelriroApplication.SaveDatabaseSettings(dbSettings);
                    }

                    // Update the CheckBox state
                    if (dbSettings != null && pwdInputForm.IsSavePassword != dbSettings.UseStoredPassword)
                    {
                        dbSettings.UseStoredPassword = pwdInputForm.IsSavePassword;
                        SelriroApplication.SaveDatabaseSettings(dbSettings);
                    }
                }
                else
                {
                    // On cancel the password stays null and no settings are written.
                    transactionCancelled = true;
                }

            }

            return (transactionCancelled, confirmedPasswordResult);

        }

        /// <summary>
        /// Whether the password should be saved
        /// </summary>
        public bool IsSavePassword
        {
            // Reads the checkbox even while it is hidden, so in that case it returns the start
            // state passed to the constructor.
            get { return savePasswordCheckEdit.Checked; }
        }

        public string PasswordText
        {
            get { return passwordTextEdit?.Text; }
        }

        /// <summary>
        /// Limit new instanciation
        /// </summary>
        protected PasswordDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With all defaults, the field is empty and the checkbox is hidden and unchecked.
        /// </summary>
        protected PasswordDialog(string message = "", bool showSavePassword = false, bool isSavePassword = false)
        {
            InitializeComponent();

            CommonExtensions.DisableAllCustomization(this);

            savePasswordCheckEdit.Checked = isSavePassword;
            CommonExtensions.LimitTextLength(passwordTextEdit);

            // Overwrites the caption and the initial text set by InitializeComponent, so these
            // values are the ones shown.
            passwordTextEdititem.Text = StringTable.GetString123();
            passwordTextEdit.EditValue = message;
            savePasswordCheckEdititem.Visibility = showSavePassword ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }


        private void handlePasswordButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Wired to the field's glyph button in InitializeComponent. Each click flips between
            // masked and plain text, and the field starts masked.
            passwordTextEdit.Properties.UseSystemPasswordChar = !passwordTextEdit.Properties.UseSystemPasswordChar;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only base.Dispose releases the
            // controls.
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordDialog));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.PasswordInputFormlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.passwordTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.savePasswordCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.passwordTextEdititem = new DevExpress.XtraLayout.LayoutControlItem();
            this.savePasswordCheckEdititem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cancelButtonitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.okButtonitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordInputFormlayoutControl1ConvertedLayout)).BeginInit();
            this.PasswordInputFormlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.savePasswordCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdititem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.savePasswordCheckEdititem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.okButton.Location = new System.Drawing.Point(93, 129);
            this.okButton.MaximumSize = new System.Drawing.Size(100, 0);
            this.okButton.MinimumSize = new System.Drawing.Size(100, 0);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(100, 22);
            this.okButton.StyleController = this.PasswordInputFormlayoutControl1ConvertedLayout;
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            // 
            // PasswordInputFormlayoutControl1ConvertedLayout
            // 
            this.PasswordInputFormlayoutControl1ConvertedLayout.Controls.Add(this.passwordTextEdit);
            this.PasswordInputFormlayoutControl1ConvertedLayout.Controls.Add(this.savePasswordCheckEdit);
            this.PasswordInputFormlayoutControl1ConvertedLayout.Controls.Add(this.cancelButton);
            this.PasswordInputFormlayoutControl1ConvertedLayout.Controls.Add(this.okButton);
            this.PasswordInputFormlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PasswordInputFormlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.PasswordInputFormlayoutControl1ConvertedLayout.Name = "PasswordInputFormlayoutControl1ConvertedLayout";
            this.PasswordInputFormlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(757, 279, 650, 400);
            this.PasswordInputFormlayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.PasswordInputFormlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(321, 163);
            this.PasswordInputFormlayoutControl1ConvertedLayout.TabIndex = 5;
            // 
            // passwordTextEdit
            // 
            this.passwordTextEdit.EditValue = StringTable.GetString34();
            this.passwordTextEdit.Location = new System.Drawing.Point(12, 28);
            this.passwordTextEdit.Name = "passwordTextEdit";
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.passwordTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, StringTable.GetString34(), -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, StringTable.GetString34(), null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.passwordTextEdit.Properties.UseSystemPasswordChar = true;
            this.passwordTextEdit.Size = new System.Drawing.Size(297, 20);
            this.passwordTextEdit.StyleController = this.PasswordInputFormlayoutControl1ConvertedLayout;
            this.passwordTextEdit.TabIndex = 0;
            this.passwordTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.handlePasswordButtonClick);
            // 
            // savePasswordCheckEdit
            // 
            this.savePasswordCheckEdit.Location = new System.Drawing.Point(12, 52);
            this.savePasswordCheckEdit.Name = "savePasswordCheckEdit";
            this.savePasswordCheckEdit.Properties.Caption = "Speichern";
            this.savePasswordCheckEdit.Size = new System.Drawing.Size(297, 20);
            this.savePasswordCheckEdit.StyleController = this.PasswordInputFormlayoutControl1ConvertedLayout;
            this.savePasswordCheckEdit.TabIndex = 4;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.cancelButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cancelButton.Location = new System.Drawing.Point(203, 129);
            this.cancelButton.MaximumSize = new System.Drawing.Size(100, 0);
            this.cancelButton.MinimumSize = new System.Drawing.Size(100, 0);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 22);
            this.cancelButton.StyleController = this.PasswordInputFormlayoutControl1ConvertedLayout;
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Abbrechen";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.passwordTextEdititem,
            this.savePasswordCheckEdititem,
            this.cancelButtonitem,
            this.okButtonitem,
            this.emptySpaceItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(321, 163);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // passwordTextEdititem
            // 
            this.passwordTextEdititem.Control = this.passwordTextEdit;
            this.passwordTextEdititem.Location = new System.Drawing.Point(0, 0);
            this.passwordTextEdititem.Name = "messagePasswordItem";
            this.passwordTextEdititem.Size = new System.Drawing.Size(301, 40);
            this.passwordTextEdititem.Text = "Passwort:";
            this.passwordTextEdititem.TextLocation = DevExpress.Utils.Locations.Top;
            this.passwordTextEdititem.TextSize = new System.Drawing.Size(142, 13);
            // 
            // savePasswordCheckEdititem
            // 
            this.savePasswordCheckEdititem.Control = this.savePasswordCheckEdit;
            this.savePasswordCheckEdititem.Location = new System.Drawing.Point(0, 40);
            this.savePasswordCheckEdititem.Name = "isSavePasswordItem";
            this.savePasswordCheckEdititem.Size = new System.Drawing.Size(301, 24);
            this.savePasswordCheckEdititem.TextSize = new System.Drawing.Size(0, 0);
            this.savePasswordCheckEdititem.TextVisible = false;
            // 
            // cancelButtonitem
            // 
            this.cancelButtonitem.Control = this.cancelButton;
            this.cancelButtonitem.Location = new System.Drawing.Point(191, 117);
            this.cancelButtonitem.MaxSize = new System.Drawing.Size(110, 26);
            this.cancelButtonitem.MinSize = new System.Drawing.Size(110, 26);
            this.cancelButtonitem.Name = "cancelButtonItem";
            this.cancelButtonitem.Size = new System.Drawing.Size(110, 26);
            this.cancelButtonitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.cancelButtonitem.TextSize = new System.Drawing.Size(0, 0);
            this.cancelButtonitem.TextVisible = false;
            // 
            // okButtonitem
            // 
            this.okButtonitem.Control = this.okButton;
            this.okButtonitem.Location = new System.Drawing.Point(81, 117);
            this.okButtonitem.MaxSize = new System.Drawing.Size(110, 0);
            this.okButtonitem.MinSize = new System.Drawing.Size(110, 1);
            this.okButtonitem.Name = "okButtonitem";
            this.okButtonitem.Size = new System.Drawing.Size(110, 26);
            this.okButtonitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.okButtonitem.TextSize = new System.Drawing.Size(0, 0);
            this.okButtonitem.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 117);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(81, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 64);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(301, 53);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PasswordInputForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(321, 163);
            this.Controls.Add(this.PasswordInputFormlayoutControl1ConvertedLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordInputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Passwort";
            ((System.ComponentModel.ISupportInitialize)(this.PasswordInputFormlayoutControl1ConvertedLayout)).EndInit();
            this.PasswordInputFormlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.savePasswordCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdititem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.savePasswordCheckEdititem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelButtonitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okButtonitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

       
        #endregion
    }
        
}
