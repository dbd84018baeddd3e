namespace App.Classroom {
    public class PersonEditControl : DevExpress.XtraEditors.XtraUserControl {
        private System.Windows.Forms.BindingSource bindingSource;
        private PupilViewModel editValue;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl imageHeaderLabelControl;
        private DevExpress.XtraEditors.PictureEdit imagePictureEdit;
        private DevExpress.XtraEditors.LabelControl firstNameLabelControl;
        private DevExpress.XtraEditors.TextEdit firstNameTextEdit;
        private DevExpress.XtraEditors.LabelControl lastNameLabelControl;
        private DevExpress.XtraEditors.LabelControl genderLabelControl;
        private DevExpress.XtraEditors.LabelControl birthdayLabelControl;
        private DevExpress.XtraEditors.LabelControl marcLabelControl;
        private DevExpress.XtraEditors.LabelControl idLabelControl;
        private DevExpress.XtraEditors.LabelControl classesLabelControl;
        private DevExpress.XtraEditors.LabelControl baseClassNameLabelControl;
        private DevExpress.XtraEditors.LabelControl remarkLabelControl;
        private DevExpress.XtraEditors.LabelControl languagesLabelControl;
        private DevExpress.XtraEditors.LabelControl noteLabelControl;
        private DevExpress.XtraEditors.LabelControl trainingCompanyLabelControl;
        private DevExpress.XtraEditors.LabelControl sortIndexLabelControl;
        private DevExpress.XtraEditors.LabelControl visibilityLabelControl;
        private DevExpress.XtraEditors.TextEdit lastNameTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit genderComboBoxEdit;
        private DevExpress.XtraEditors.DateEdit birthdayDateEdit;
        private DevExpress.XtraEditors.TextEdit marcTextEdit;
        private DevExpress.XtraEditors.TextEdit idTextEdit;
        private DevExpress.XtraEditors.ButtonEdit classesButtonEdit;
        private DevExpress.XtraEditors.ComboBoxEdit baseClassComboBoxEdit;
        private DevExpress.XtraEditors.MemoEdit remarksMemoEdit;
        private DevExpress.XtraEditors.MemoEdit languagesMemoEdit;
        private DevExpress.XtraEditors.MemoEdit noteMemoEdit;
        private DevExpress.XtraEditors.TextEdit trainingCompanyTextEdit;
        private DevExpress.XtraEditors.TextEdit sortIndexTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit visibilityComboBoxEdit;
        private DevExpress.Utils.ImageCollection imageCollection;
        private DevExpress.XtraEditors.ColorPickEdit backcolorColorEdit;
        private DevExpress.XtraEditors.LabelControl backcolorLabelControl;

        public PersonEditControl() {
            InitializeComponent();
            global::App.PupilMarks.CommonExtensions.DisableAllCustomization(this);
            genderComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Selriro.Resources.TextResources.GenderMale, 0, -1));
            genderComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Selriro.Resources.TextResources.GenderFemale, 1, -1));
            genderComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Selriro.Resources.TextResources.GenderNeutral, 2, -1));
            visibilityComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Selriro.Resources.TextResources.VisibilityAlways, global::App.Records.PupilVisibility.Value0, -1));
            visibilityComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Selriro.Resources.TextResources.VisibilityList, global::App.Records.PupilVisibility.Value1, -1));
            visibilityComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Selriro.Resources.TextResources.VisibilityListAndOverview, global::App.Records.PupilVisibility.Value2, -1));
        }

        /// <summary>
        /// Die Daten, welche im Control angezeigt werden.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Bindable(true)]
        public PupilViewModel EditValue {
            get => editValue;
            set {
                if (editValue != value && value != null) {
                    editValue = value;
                    if (bindingSource == null) {
                        bindingSource = new System.Windows.Forms.BindingSource() {
                            RaiseListChangedEvents = true,
                        };
                        bindingSource.Add(editValue);
                        initializeDataBindings();
                        if (components == null) {
                            components = new System.ComponentModel.Container();
                        }
                        components.Add(bindingSource);
                    }
                    else {
                        bindingSource.Position = bindingSource.Contains(editValue) ? bindingSource.IndexOf(editValue) : bindingSource.Add(editValue);
                    }
                }
            }
        }

        private void initializeDataBindings() {
            global::Selriro.Core.BindingHelper.AddBinding(firstNameTextEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.CachedString619(), null);
            global::Selriro.Core.BindingHelper.AddBinding(lastNameTextEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.CachedString621(), null);
            global::Selriro.Core.BindingHelper.AddBinding(genderComboBoxEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.GenderField(), null);
            global::Selriro.Core.BindingHelper.AddBinding(birthdayDateEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.GetString1003(), null);
            global::Selriro.Core.BindingHelper.AddBinding(marcTextEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.MarcField(), null);
            global::Selriro.Core.BindingHelper.AddBinding(idTextEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.IdField(), null);
            global::Selriro.Core.BindingHelper.AddBinding(languagesMemoEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.LanguagesField(), null);
            global::Selriro.Core.BindingHelper.AddBinding(noteMemoEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.GetString1005(), null);
            global::Selriro.Core.BindingHelper.AddBinding(remarksMemoEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.RemarksField(), null);
            global::Selriro.Core.BindingHelper.AddBinding(trainingCompanyTextEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.TrainingCompanyField(), null);
            global::Selriro.Core.BindingHelper.AddBinding(visibilityComboBoxEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.VisibilityField(), null);
            global::Selriro.Core.BindingHelper.AddBinding(sortIndexTextEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.SortIndexField(), null);
            global::Selriro.Core.BindingHelper.AddBinding(imagePictureEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.ImageField(), null);
            global::Selriro.Core.BindingHelper.AddBinding(backcolorColorEdit, global::Localization.StringTable.GetString0(), bindingSource, global::Localization.StringTable.BackColorField(), null);
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonEditControl));
            this.imageHeaderLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.imagePictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.firstNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.firstNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.lastNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.genderLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.birthdayLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.marcLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.idLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.classesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.baseClassNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.remarkLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.languagesLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.noteLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.trainingCompanyLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.sortIndexLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.visibilityLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.lastNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.genderComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.birthdayDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.marcTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.idTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.classesButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.baseClassComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.remarksMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.languagesMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.noteMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.trainingCompanyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sortIndexTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.visibilityComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.backcolorColorEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.backcolorLabelControl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthdayDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthdayDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marcTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.classesButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseClassComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarksMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.languagesMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingCompanyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortIndexTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visibilityComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backcolorColorEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageHeaderLabelControl
            // 
            this.imageHeaderLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageHeaderLabelControl.Appearance.Options.UseFont = true;
            this.imageHeaderLabelControl.Location = new System.Drawing.Point(3, 44);
            this.imageHeaderLabelControl.Name = "imageHeaderLabelControl";
            this.imageHeaderLabelControl.Size = new System.Drawing.Size(20, 16);
            this.imageHeaderLabelControl.TabIndex = 0;
            this.imageHeaderLabelControl.Text = "Bild:";
            // 
            // imagePictureEdit
            // 
            this.imagePictureEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.imagePictureEdit.Location = new System.Drawing.Point(101, 4);
            this.imagePictureEdit.Name = "imagePictureEdit";
            this.imagePictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imagePictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imagePictureEdit.Size = new System.Drawing.Size(100, 96);
            this.imagePictureEdit.TabIndex = 1;
            // 
            // firstNameLabelControl
            // 
            this.firstNameLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.firstNameLabelControl.Appearance.Options.UseFont = true;
            this.firstNameLabelControl.Location = new System.Drawing.Point(3, 107);
            this.firstNameLabelControl.Name = "firstNameLabelControl";
            this.firstNameLabelControl.Size = new System.Drawing.Size(52, 16);
            this.firstNameLabelControl.TabIndex = 2;
            this.firstNameLabelControl.Text = "Vorname:";
            // 
            // firstNameTextEdit
            // 
            this.firstNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.firstNameTextEdit.Location = new System.Drawing.Point(101, 106);
            this.firstNameTextEdit.Name = "firstNameTextEdit";
            this.firstNameTextEdit.Size = new System.Drawing.Size(468, 20);
            this.firstNameTextEdit.TabIndex = 3;
            // 
            // lastNameLabelControl
            // 
            this.lastNameLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastNameLabelControl.Appearance.Options.UseFont = true;
            this.lastNameLabelControl.Location = new System.Drawing.Point(3, 136);
            this.lastNameLabelControl.Name = "lastNameLabelControl";
            this.lastNameLabelControl.Size = new System.Drawing.Size(60, 16);
            this.lastNameLabelControl.TabIndex = 4;
            this.lastNameLabelControl.Text = "Nachname:";
            // 
            // genderLabelControl
            // 
            this.genderLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.genderLabelControl.Appearance.Options.UseFont = true;
            this.genderLabelControl.Location = new System.Drawing.Point(3, 165);
            this.genderLabelControl.Name = "genderLabelControl";
            this.genderLabelControl.Size = new System.Drawing.Size(61, 16);
            this.genderLabelControl.TabIndex = 5;
            this.genderLabelControl.Text = "Geschlecht:";
            // 
            // birthdayLabelControl
            // 
            this.birthdayLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.birthdayLabelControl.Appearance.Options.UseFont = true;
            this.birthdayLabelControl.Location = new System.Drawing.Point(3, 194);
            this.birthdayLabelControl.Name = "birthdayLabelControl";
            this.birthdayLabelControl.Size = new System.Drawing.Size(70, 16);
            this.birthdayLabelControl.TabIndex = 6;
            this.birthdayLabelControl.Text = "Geburtstag:";
            // 
            // marcLabelControl
            // 
            this.marcLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marcLabelControl.Appearance.Options.UseFont = true;
            this.marcLabelControl.Location = new System.Drawing.Point(3, 223);
            this.marcLabelControl.Name = "marcLabelControl";
            this.marcLabelControl.Size = new System.Drawing.Size(40, 16);
            this.marcLabelControl.TabIndex = 7;
            this.marcLabelControl.Text = "Marc:";
            // 
            // idLabelControl
            // 
            this.idLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.idLabelControl.Appearance.Options.UseFont = true;
            this.idLabelControl.Location = new System.Drawing.Point(3, 252);
            this.idLabelControl.Name = "idLabelControl";
            this.idLabelControl.Size = new System.Drawing.Size(11, 16);
            this.idLabelControl.TabIndex = 8;
            this.idLabelControl.Text = "ID:";
            // 
            // classesLabelControl
            // 
            this.classesLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.classesLabelControl.Appearance.Options.UseFont = true;
            this.classesLabelControl.Location = new System.Drawing.Point(3, 281);
            this.classesLabelControl.Name = "classesLabelControl";
            this.classesLabelControl.Size = new System.Drawing.Size(53, 16);
            this.classesLabelControl.TabIndex = 9;
            this.classesLabelControl.Text = "Kurse (N):";
            // 
            // baseClassNameLabelControl
            // 
            this.baseClassNameLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.baseClassNameLabelControl.Appearance.Options.UseFont = true;
            this.baseClassNameLabelControl.Location = new System.Drawing.Point(3, 310);
            this.baseClassNameLabelControl.Name = "baseClassNameLabelControl";
            this.baseClassNameLabelControl.Size = new System.Drawing.Size(76, 16);
            this.baseClassNameLabelControl.TabIndex = 10;
            this.baseClassNameLabelControl.Text = "Basiskurs (1):";
            // 
            // remarkLabelControl
            // 
            this.remarkLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remarkLabelControl.Appearance.Options.UseFont = true;
            this.remarkLabelControl.Location = new System.Drawing.Point(3, 378);
            this.remarkLabelControl.Name = "remarkLabelControl";
            this.remarkLabelControl.Size = new System.Drawing.Size(64, 16);
            this.remarkLabelControl.TabIndex = 11;
            this.remarkLabelControl.Text = "Bemerkung:";
            // 
            // languagesLabelControl
            // 
            this.languagesLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.languagesLabelControl.Appearance.Options.UseFont = true;
            this.languagesLabelControl.Location = new System.Drawing.Point(3, 473);
            this.languagesLabelControl.Name = "languagesLabelControl";
            this.languagesLabelControl.Size = new System.Drawing.Size(54, 16);
            this.languagesLabelControl.TabIndex = 12;
            this.languagesLabelControl.Text = "Sprachen:";
            // 
            // noteLabelControl
            // 
            this.noteLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteLabelControl.Appearance.Options.UseFont = true;
            this.noteLabelControl.Location = new System.Drawing.Point(3, 551);
            this.noteLabelControl.Name = "noteLabelControl";
            this.noteLabelControl.Size = new System.Drawing.Size(28, 16);
            this.noteLabelControl.TabIndex = 13;
            this.noteLabelControl.Text = "Notiz:";
            // 
            // trainingCompanyLabelControl
            // 
            this.trainingCompanyLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trainingCompanyLabelControl.Appearance.Options.UseFont = true;
            this.trainingCompanyLabelControl.Location = new System.Drawing.Point(3, 601);
            this.trainingCompanyLabelControl.Name = "trainingCompanyLabelControl";
            this.trainingCompanyLabelControl.Size = new System.Drawing.Size(77, 16);
            this.trainingCompanyLabelControl.TabIndex = 14;
            this.trainingCompanyLabelControl.Text = "Ausbilder/-in:";
            // 
            // sortIndexLabelControl
            // 
            this.sortIndexLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sortIndexLabelControl.Appearance.Options.UseFont = true;
            this.sortIndexLabelControl.Location = new System.Drawing.Point(3, 633);
            this.sortIndexLabelControl.Name = "sortIndexLabelControl";
            this.sortIndexLabelControl.Size = new System.Drawing.Size(70, 16);
            this.sortIndexLabelControl.TabIndex = 15;
            this.sortIndexLabelControl.Text = "Sortierindex:";
            // 
            // visibilityLabelControl
            // 
            this.visibilityLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.visibilityLabelControl.Appearance.Options.UseFont = true;
            this.visibilityLabelControl.Location = new System.Drawing.Point(3, 662);
            this.visibilityLabelControl.Name = "visibilityLabelControl";
            this.visibilityLabelControl.Size = new System.Drawing.Size(67, 16);
            this.visibilityLabelControl.TabIndex = 16;
            this.visibilityLabelControl.Text = "Sichtbarkeit:";
            // 
            // lastNameTextEdit
            // 
            this.lastNameTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lastNameTextEdit.Location = new System.Drawing.Point(101, 135);
            this.lastNameTextEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lastNameTextEdit.Name = "lastNameTextEdit";
            this.lastNameTextEdit.Size = new System.Drawing.Size(468, 20);
            this.lastNameTextEdit.TabIndex = 17;
            // 
            // genderComboBoxEdit
            // 
            this.genderComboBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.genderComboBoxEdit.Location = new System.Drawing.Point(101, 164);
            this.genderComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.genderComboBoxEdit.Name = "genderComboBoxEdit";
            this.genderComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.genderComboBoxEdit.Size = new System.Drawing.Size(468, 20);
            this.genderComboBoxEdit.TabIndex = 18;
            // 
            // birthdayDateEdit
            // 
            this.birthdayDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.birthdayDateEdit.EditValue = null;
            this.birthdayDateEdit.Location = new System.Drawing.Point(101, 193);
            this.birthdayDateEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.birthdayDateEdit.Name = "birthdayDateEdit";
            this.birthdayDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.birthdayDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.birthdayDateEdit.Size = new System.Drawing.Size(468, 20);
            this.birthdayDateEdit.TabIndex = 19;
            // 
            // marcTextEdit
            // 
            this.marcTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.marcTextEdit.Location = new System.Drawing.Point(101, 222);
            this.marcTextEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.marcTextEdit.Name = "marcTextEdit";
            this.marcTextEdit.Properties.MaxLength = 3;
            this.marcTextEdit.Size = new System.Drawing.Size(468, 20);
            this.marcTextEdit.TabIndex = 20;
            // 
            // idTextEdit
            // 
            this.idTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idTextEdit.Location = new System.Drawing.Point(101, 251);
            this.idTextEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.idTextEdit.Name = "idTextEdit";
            this.idTextEdit.Size = new System.Drawing.Size(468, 20);
            this.idTextEdit.TabIndex = 21;
            // 
            // classesButtonEdit
            // 
            this.classesButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.classesButtonEdit.Location = new System.Drawing.Point(101, 280);
            this.classesButtonEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.classesButtonEdit.Name = "classesButtonEdit";
            this.classesButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.classesButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.classesButtonEdit.Size = new System.Drawing.Size(468, 20);
            this.classesButtonEdit.TabIndex = 22;
            // 
            // baseClassComboBoxEdit
            // 
            this.baseClassComboBoxEdit.Location = new System.Drawing.Point(101, 309);
            this.baseClassComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.baseClassComboBoxEdit.Name = "baseClassComboBoxEdit";
            this.baseClassComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.baseClassComboBoxEdit.Size = new System.Drawing.Size(468, 20);
            this.baseClassComboBoxEdit.TabIndex = 23;
            // 
            // remarksMemoEdit
            // 
            this.remarksMemoEdit.Location = new System.Drawing.Point(101, 338);
            this.remarksMemoEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.remarksMemoEdit.Name = "remarksMemoEdit";
            this.remarksMemoEdit.Size = new System.Drawing.Size(468, 96);
            this.remarksMemoEdit.TabIndex = 24;
            // 
            // languagesMemoEdit
            // 
            this.languagesMemoEdit.Location = new System.Drawing.Point(101, 443);
            this.languagesMemoEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.languagesMemoEdit.Name = "languagesMemoEdit";
            this.languagesMemoEdit.Size = new System.Drawing.Size(468, 76);
            this.languagesMemoEdit.TabIndex = 25;
            // 
            // noteMemoEdit
            // 
            this.noteMemoEdit.Location = new System.Drawing.Point(101, 528);
            this.noteMemoEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.noteMemoEdit.Name = "noteMemoEdit";
            this.noteMemoEdit.Size = new System.Drawing.Size(468, 63);
            this.noteMemoEdit.TabIndex = 26;
            // 
            // trainingCompanyTextEdit
            // 
            this.trainingCompanyTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trainingCompanyTextEdit.Location = new System.Drawing.Point(101, 600);
            this.trainingCompanyTextEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.trainingCompanyTextEdit.Name = "trainingCompanyTextEdit";
            this.trainingCompanyTextEdit.Size = new System.Drawing.Size(468, 20);
            this.trainingCompanyTextEdit.TabIndex = 27;
            // 
            // sortIndexTextEdit
            // 
            this.sortIndexTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sortIndexTextEdit.Location = new System.Drawing.Point(101, 629);
            this.sortIndexTextEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.sortIndexTextEdit.Name = "sortIndexTextEdit";
            this.sortIndexTextEdit.Properties.Mask.EditMask = "[0-9]+(?:\\.[0-9]+)?";
            this.sortIndexTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sortIndexTextEdit.Properties.MaxLength = 6;
            this.sortIndexTextEdit.Size = new System.Drawing.Size(468, 20);
            this.sortIndexTextEdit.TabIndex = 28;
            // 
            // visibilityComboBoxEdit
            // 
            this.visibilityComboBoxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.visibilityComboBoxEdit.Location = new System.Drawing.Point(101, 658);
            this.visibilityComboBoxEdit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.visibilityComboBoxEdit.Name = "visibilityComboBoxEdit";
            this.visibilityComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.visibilityComboBoxEdit.Size = new System.Drawing.Size(468, 20);
            this.visibilityComboBoxEdit.TabIndex = 29;
            // 
            // imageCollection
            // 
            this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
            // 
            // backcolorColorEdit
            // 
            this.backcolorColorEdit.EditValue = System.Drawing.Color.Empty;
            this.backcolorColorEdit.Location = new System.Drawing.Point(394, 80);
            this.backcolorColorEdit.Name = "backcolorColorEdit";
            this.backcolorColorEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.backcolorColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.backcolorColorEdit.Size = new System.Drawing.Size(175, 20);
            this.backcolorColorEdit.TabIndex = 30;
            // 
            // backcolorLabelControl
            // 
            this.backcolorLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backcolorLabelControl.Appearance.Options.UseFont = true;
            this.backcolorLabelControl.Location = new System.Drawing.Point(339, 81);
            this.backcolorLabelControl.Name = "backcolorLabelControl";
            this.backcolorLabelControl.Size = new System.Drawing.Size(33, 16);
            this.backcolorLabelControl.TabIndex = 2;
            this.backcolorLabelControl.Text = "Farbe:";
            // 
            // MasterdataEditUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.backcolorColorEdit);
            this.Controls.Add(this.visibilityComboBoxEdit);
            this.Controls.Add(this.sortIndexTextEdit);
            this.Controls.Add(this.trainingCompanyTextEdit);
            this.Controls.Add(this.noteMemoEdit);
            this.Controls.Add(this.languagesMemoEdit);
            this.Controls.Add(this.remarksMemoEdit);
            this.Controls.Add(this.baseClassComboBoxEdit);
            this.Controls.Add(this.classesButtonEdit);
            this.Controls.Add(this.idTextEdit);
            this.Controls.Add(this.marcTextEdit);
            this.Controls.Add(this.birthdayDateEdit);
            this.Controls.Add(this.genderComboBoxEdit);
            this.Controls.Add(this.lastNameTextEdit);
            this.Controls.Add(this.visibilityLabelControl);
            this.Controls.Add(this.sortIndexLabelControl);
            this.Controls.Add(this.trainingCompanyLabelControl);
            this.Controls.Add(this.noteLabelControl);
            this.Controls.Add(this.languagesLabelControl);
            this.Controls.Add(this.remarkLabelControl);
            this.Controls.Add(this.baseClassNameLabelControl);
            this.Controls.Add(this.classesLabelControl);
            this.Controls.Add(this.idLabelControl);
            this.Controls.Add(this.marcLabelControl);
            this.Controls.Add(this.birthdayLabelControl);
            this.Controls.Add(this.genderLabelControl);
            this.Controls.Add(this.lastNameLabelControl);
            this.Controls.Add(this.firstNameTextEdit);
            this.Controls.Add(this.backcolorLabelControl);
            this.Controls.Add(this.firstNameLabelControl);
            this.Controls.Add(this.imagePictureEdit);
            this.Controls.Add(this.imageHeaderLabelControl);
            this.Name = "MasterdataEditUserControl";
            this.Size = new System.Drawing.Size(572, 684);
            ((System.ComponentModel.ISupportInitialize)(this.imagePictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthdayDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthdayDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marcTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.classesButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseClassComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarksMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.languagesMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trainingCompanyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sortIndexTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visibilityComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backcolorColorEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
