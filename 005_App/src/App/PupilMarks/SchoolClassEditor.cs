/*
 * Edits a single SchoolClass object in a DevExpress user control. The class name and year are
 * shown in text boxes, and the pupils, subjects, class teacher, subject teacher and remarks each
 * get their own tab. Assigning EditValue feeds the object into a BindingSource: the first non-null
 * assignment creates the source and wires every data binding once, and later assignments only move
 * the source's position. The two teacher-name properties are themselves bound to that source and
 * rewrite their tab captions whenever their value changes. Two toolbar handlers work directly on
 * the bound object, one removing the selected pupil and one adding subjects picked in a dialog.
 */
using App.Classroom;
using Localization;
using SeatingPlans;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.PupilMarks {
    public class SchoolClassEditor: XtraUserControl {
        /// <summary>
        /// Stays null until the first non-null EditValue assignment creates it. From then on it
        /// keeps every class ever assigned, and it is put into components so that Dispose releases
        /// it.
        /// </summary>
        private BindingSource bindingSource;

        private string classTeacherFullName;

        /// <summary>
        /// Stays null until EditValue is first assigned a non-null class. Both toolbar handlers
        /// dereference it without checking.
        /// </summary>
        private SchoolClass editValue;

        private string teacherFullName;

        /// <summary>
        /// Creates a new user control.
        /// </summary>
        public SchoolClassEditor() {
            // Must run before DisableAllCustomization, because that call receives this control
            // only after the designer code has created its child controls.
            InitializeComponent();

            CommonExtensions.DisableAllCustomization(this);
        }

        /// <summary>
        /// <para>Gets or sets the full name of the class teacher.</para>
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ClassTeacherFullName {
            get {
                return classTeacherFullName;
            }

            set {
                // Only a real change updates the caption. Null and empty both produce the plain
                // caption CachedString415(); any other name is appended to the prefix
                // CachedString416().
                if (classTeacherFullName != value) {
                    classTeacherFullName = value;
                    if (string.IsNullOrEmpty(classTeacherFullName)){
                        classTeacherTabPage.Text = StringTable.CachedString415();
                    } else {
                        classTeacherTabPage.Text = StringTable.CachedString416() + ClassTeacherFullName;
                    }
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the edited school class.</para>
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SchoolClass EditValue {
            get {
                return editValue;
            }

            set {
                // Assigning null, or the same reference again, is ignored, so EditValue cannot be
                // reset to null once set.
                if (editValue != value
                    && value != null) {
                    editValue = value;
                    // On the first assignment the class is added before initializeDataBindings
                    // runs, so the bindings it creates have a current item to read from.
                    if (bindingSource == null) {
                        bindingSource = new BindingSource();
                        bindingSource.Add(editValue);
                        initializeDataBindings();
                        // InitializeComponent already creates components, so this check only
                        // covers the case where it is missing.
                        if (components == null) {
                            components = new System.ComponentModel.Container();
                        }
                        components.Add(bindingSource);
                    } else {
                        // Moving Position switches every binding to the chosen class. Example: the
                        // first class sits at index 0; assigning a second class makes Add return
                        // 1, so Position becomes 1; assigning the first class again finds it with
                        // IndexOf and sets Position back to 0.
                        bindingSource.Position = bindingSource.Contains(editValue) ? bindingSource.IndexOf(editValue) : bindingSource.Add(editValue);
                    }
                }
            }
        }

        /// <summary>
        /// <para>Gets or sets the full name of the subject teacher.</para>
        /// </summary>
        [Browsable(false)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string TeacherFullName {
            get {
                return teacherFullName;
            }

            set {
                // Follows the same rule as ClassTeacherFullName, but for the subject-teacher tab:
                // CachedString417() when the name is null or empty, otherwise CachedString418()
                // followed by the name.
                if (teacherFullName != value) {
                    teacherFullName = value;
                    if (String.IsNullOrEmpty(teacherFullName)) {
                        teacherTabPage.Text = StringTable.CachedString417();
                    } else {
                        teacherTabPage.Text = StringTable.CachedString418() + TeacherFullName;
                    }
                }
            }
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Removes whichever pupil the pupil grid reports as selected from the bound class's
            // Pupils collection, so EditValue must have been set first.
            editValue.Pupils.Remove(pupilMasterDataGridControl.SelectedPupil);
        }

        private void handleAddSubjectBarButtonClicked(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The dialog is built from the class's ControllerManager and disposed by the using
            // block. Subjects are appended only when the dialog returns OK; any other result adds
            // nothing.
            using (SubjectSelectionForm selectSubjectsForm = new SubjectSelectionForm(editValue.ControllerManager)) {
                if (selectSubjectsForm.ShowDialog() == DialogResult.OK) {
                    foreach (CaselessName subject in selectSubjectsForm.SelectedSubjects) {
                        editValue.Subjects.Add(subject);
                    }
                }
            }
        }

        private void initializeDataBindings() {
            // Each binding reads its member from the bindingSource's current item, which is the
            // class EditValue last selected. Some target or member names come from StringTable
            // instead of nameof.
            schoolClassNameTextEdit.DataBindings.Add(nameof(schoolClassNameTextEdit.EditValue), bindingSource, nameof(SchoolClass.Name));
            yearTextEdit.DataBindings.Add(nameof(yearTextEdit.EditValue), bindingSource, nameof(SchoolClass.Year));
            pupilMasterDataGridControl.DataBindings.Add(StringTable.GetString0(), bindingSource, nameof(SchoolClass.Pupils));
            pupilMasterDataGridControl.DataBindings.Add(nameof(pupilMasterDataGridControl.MasterDataGridControl), bindingSource, nameof(SchoolClass.MasterDataGridControl));
            pupilMasterDataGridControl.DataBindings.Add(nameof(pupilMasterDataGridControl.MasterDataSource), bindingSource, nameof(SchoolClass.MasterDataSource));
            subjectsGridControl.DataBindings.Add(nameof(subjectsGridControl.DataSource), bindingSource, nameof(SchoolClass.Subjects));
            classTeacherEditorControl.DataBindings.Add(StringTable.GetString0(), bindingSource, StringTable.CachedString421());
            teacherEditorControl.DataBindings.Add(StringTable.GetString0(), bindingSource, StringTable.CachedString422());
            // Binds this control's own properties, so their setters run whenever the current item
            // changes, and that is how the two tab captions stay in step with the edited class.
            DataBindings.Add(nameof(ClassTeacherFullName), bindingSource, nameof(ClassTeacherFullName));
            DataBindings.Add(nameof(TeacherFullName), bindingSource, nameof(TeacherFullName));
            remarksGridControl.DataBindings.Add(nameof(remarksGridControl.DataSource), bindingSource, nameof(SchoolClass.Remarks));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing) {
            // Disposing components also disposes the bindingSource that the EditValue setter added
            // to it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchoolClassEditor));
            this.pupilMasterDataGridControl = new App.Classroom.PupilGridControl();
            this.schoolClassNameLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.schoolClassNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.schoolClassToolBar = new DevExpress.XtraBars.Bar();
            this.addBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.copyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.pupilBar = new DevExpress.XtraBars.Bar();
            this.addPupilBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.subjectsToolBar = new DevExpress.XtraBars.Bar();
            this.addSubjectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteSubjectBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.subjectsStandaloneBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.remarksBar = new DevExpress.XtraBars.Bar();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.remarksStandaloneBarDockControl = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.yearLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.yearTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.detailsTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pupilsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.subjectsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.subjectsGridControl = new DevExpress.XtraGrid.GridControl();
            this.subjectsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.subjectNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.classTeacherTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.classTeacherEditorControl = new App.Classroom.TeacherEditorControl();
            this.teacherTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.teacherEditorControl = new App.Classroom.TeacherEditorControl();
            this.remarksTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.remarksGridControl = new DevExpress.XtraGrid.GridControl();
            this.remarksGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.remarksNameGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarksDateGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attachmentsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.roomLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.colorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.backgroundColorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.colorEdit1 = new DevExpress.XtraEditors.ColorEdit();
            this.textColorLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.gradeSchemeLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.schoolClassNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsTabControl)).BeginInit();
            this.detailsTabControl.SuspendLayout();
            this.pupilsTabPage.SuspendLayout();
            this.subjectsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.subjectsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectsGridView)).BeginInit();
            this.classTeacherTabPage.SuspendLayout();
            this.teacherTabPage.SuspendLayout();
            this.remarksTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remarksGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarksGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pupilMasterDataGridControl
            // 
            this.pupilMasterDataGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pupilMasterDataGridControl.Location = new System.Drawing.Point(0, 46);
            this.pupilMasterDataGridControl.Name = "pupilMasterDataGridControl";
            this.pupilMasterDataGridControl.SchoolClass = null;
            this.pupilMasterDataGridControl.Size = new System.Drawing.Size(989, 591);
            this.pupilMasterDataGridControl.TabIndex = 0;
            // 
            // schoolClassNameLabelControl
            // 
            this.schoolClassNameLabelControl.Location = new System.Drawing.Point(3, 60);
            this.schoolClassNameLabelControl.Name = "schoolClassNameLabelControl";
            this.schoolClassNameLabelControl.Size = new System.Drawing.Size(31, 13);
            this.schoolClassNameLabelControl.TabIndex = 1;
            this.schoolClassNameLabelControl.Text = "Name";
            // 
            // schoolClassNameTextEdit
            // 
            this.schoolClassNameTextEdit.EditValue = "";
            this.schoolClassNameTextEdit.Location = new System.Drawing.Point(67, 57);
            this.schoolClassNameTextEdit.Name = "schoolClassNameTextEdit";
            this.schoolClassNameTextEdit.Size = new System.Drawing.Size(100, 20);
            this.schoolClassNameTextEdit.TabIndex = 2;
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.schoolClassToolBar,
            this.pupilBar,
            this.subjectsToolBar,
            this.remarksBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockControls.Add(this.standaloneBarDockControl);
            this.barManager.DockControls.Add(this.subjectsStandaloneBarDockControl);
            this.barManager.DockControls.Add(this.remarksStandaloneBarDockControl);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.addBarButtonItem,
            this.removeBarButtonItem,
            this.copyBarButtonItem,
            this.addPupilBarButtonItem,
            this.barButtonItem1,
            this.addSubjectBarButtonItem,
            this.deleteSubjectBarButtonItem,
            this.barButtonItem2,
            this.barButtonItem3});
            this.barManager.MaxItemId = 11;
            // 
            // schoolClassToolBar
            // 
            this.schoolClassToolBar.BarName = "Klassenleitung";
            this.schoolClassToolBar.DockCol = 0;
            this.schoolClassToolBar.DockRow = 0;
            this.schoolClassToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.schoolClassToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.removeBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.copyBarButtonItem)});
            this.schoolClassToolBar.OptionsBar.DisableClose = true;
            this.schoolClassToolBar.OptionsBar.DisableCustomization = true;
            this.schoolClassToolBar.OptionsBar.DrawDragBorder = false;
            this.schoolClassToolBar.OptionsBar.UseWholeRow = true;
            this.schoolClassToolBar.Text = "Klassenleitung";
            // 
            // addBarButtonItem
            // 
            this.addBarButtonItem.Caption = "Hinzufügen";
            this.addBarButtonItem.Id = 1;
            this.addBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("addBarButtonItem.ImageOptions.SvgImage")));
            this.addBarButtonItem.Name = "addBarButtonItem";
            // 
            // removeBarButtonItem
            // 
            this.removeBarButtonItem.Caption = "Entfernen";
            this.removeBarButtonItem.Id = 2;
            this.removeBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("removeBarButtonItem.ImageOptions.SvgImage")));
            this.removeBarButtonItem.Name = "removeBarButtonItem";
            // 
            // copyBarButtonItem
            // 
            this.copyBarButtonItem.Caption = "Kopieren";
            this.copyBarButtonItem.Id = 3;
            this.copyBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("copyBarButtonItem.ImageOptions.SvgImage")));
            this.copyBarButtonItem.Name = "copyBarButtonItem";
            this.copyBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // pupilBar
            // 
            this.pupilBar.BarName = "Schülerinnen und Schüler";
            this.pupilBar.DockCol = 0;
            this.pupilBar.DockRow = 0;
            this.pupilBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.pupilBar.FloatLocation = new System.Drawing.Point(529, 281);
            this.pupilBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addPupilBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.pupilBar.OptionsBar.AllowQuickCustomization = false;
            this.pupilBar.OptionsBar.DisableClose = true;
            this.pupilBar.OptionsBar.DisableCustomization = true;
            this.pupilBar.OptionsBar.DrawDragBorder = false;
            this.pupilBar.OptionsBar.UseWholeRow = true;
            this.pupilBar.StandaloneBarDockControl = this.standaloneBarDockControl;
            this.pupilBar.Text = "Schülerinnen und Schüler";
            // 
            // addPupilBarButtonItem
            // 
            this.addPupilBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.addPupilBarButtonItem.Caption = "Hinzufügen";
            this.addPupilBarButtonItem.Id = 4;
            this.addPupilBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("addPupilBarButtonItem.ImageOptions.SvgImage")));
            this.addPupilBarButtonItem.Name = "addPupilBarButtonItem";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "Entfernen";
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // standaloneBarDockControl
            // 
            this.standaloneBarDockControl.CausesValidation = false;
            this.standaloneBarDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl.Manager = this.barManager;
            this.standaloneBarDockControl.Name = "standaloneBarDockControl";
            this.standaloneBarDockControl.Size = new System.Drawing.Size(989, 46);
            this.standaloneBarDockControl.Text = "standaloneBarDockControl1";
            // 
            // subjectsToolBar
            // 
            this.subjectsToolBar.BarName = "Fächer";
            this.subjectsToolBar.DockCol = 0;
            this.subjectsToolBar.DockRow = 0;
            this.subjectsToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.subjectsToolBar.FloatLocation = new System.Drawing.Point(408, 295);
            this.subjectsToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.addSubjectBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteSubjectBarButtonItem)});
            this.subjectsToolBar.OptionsBar.AllowQuickCustomization = false;
            this.subjectsToolBar.OptionsBar.DisableClose = true;
            this.subjectsToolBar.OptionsBar.DisableCustomization = true;
            this.subjectsToolBar.OptionsBar.DrawDragBorder = false;
            this.subjectsToolBar.OptionsBar.UseWholeRow = true;
            this.subjectsToolBar.StandaloneBarDockControl = this.subjectsStandaloneBarDockControl;
            this.subjectsToolBar.Text = "Fächer";
            // 
            // addSubjectBarButtonItem
            // 
            this.addSubjectBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.addSubjectBarButtonItem.Caption = "Hinzufügen";
            this.addSubjectBarButtonItem.Id = 7;
            this.addSubjectBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("addSubjectBarButtonItem.ImageOptions.SvgImage")));
            this.addSubjectBarButtonItem.Name = "addSubjectBarButtonItem";
            this.addSubjectBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.handleAddSubjectBarButtonClicked);
            // 
            // deleteSubjectBarButtonItem
            // 
            this.deleteSubjectBarButtonItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.deleteSubjectBarButtonItem.Caption = "Entfernen";
            this.deleteSubjectBarButtonItem.Id = 8;
            this.deleteSubjectBarButtonItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("deleteSubjectBarButtonItem.ImageOptions.SvgImage")));
            this.deleteSubjectBarButtonItem.Name = "deleteSubjectBarButtonItem";
            // 
            // subjectsStandaloneBarDockControl
            // 
            this.subjectsStandaloneBarDockControl.CausesValidation = false;
            this.subjectsStandaloneBarDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.subjectsStandaloneBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.subjectsStandaloneBarDockControl.Manager = this.barManager;
            this.subjectsStandaloneBarDockControl.Name = "subjectsStandaloneBarDockControl";
            this.subjectsStandaloneBarDockControl.Size = new System.Drawing.Size(989, 46);
            this.subjectsStandaloneBarDockControl.Text = "standaloneBarDockControl1";
            // 
            // remarksBar
            // 
            this.remarksBar.BarName = "Bemerkungen";
            this.remarksBar.DockCol = 0;
            this.remarksBar.DockRow = 0;
            this.remarksBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.remarksBar.FloatLocation = new System.Drawing.Point(580, 307);
            this.remarksBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.remarksBar.OptionsBar.AllowQuickCustomization = false;
            this.remarksBar.OptionsBar.DisableClose = true;
            this.remarksBar.OptionsBar.DisableCustomization = true;
            this.remarksBar.OptionsBar.DrawDragBorder = false;
            this.remarksBar.OptionsBar.UseWholeRow = true;
            this.remarksBar.StandaloneBarDockControl = this.remarksStandaloneBarDockControl;
            this.remarksBar.Text = "Bemerkungen";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem2.Caption = "Hinzufügen";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem3.Caption = "Entfernen";
            this.barButtonItem3.Id = 10;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // remarksStandaloneBarDockControl
            // 
            this.remarksStandaloneBarDockControl.CausesValidation = false;
            this.remarksStandaloneBarDockControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.remarksStandaloneBarDockControl.Location = new System.Drawing.Point(0, 0);
            this.remarksStandaloneBarDockControl.Manager = this.barManager;
            this.remarksStandaloneBarDockControl.Name = "remarksStandaloneBarDockControl";
            this.remarksStandaloneBarDockControl.Size = new System.Drawing.Size(989, 46);
            this.remarksStandaloneBarDockControl.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(991, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 810);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(991, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 786);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(991, 24);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 786);
            // 
            // yearLabelControl
            // 
            this.yearLabelControl.Location = new System.Drawing.Point(3, 101);
            this.yearLabelControl.Name = "yearLabelControl";
            this.yearLabelControl.Size = new System.Drawing.Size(23, 13);
            this.yearLabelControl.TabIndex = 7;
            this.yearLabelControl.Text = "Jahr";
            // 
            // yearTextEdit
            // 
            this.yearTextEdit.EditValue = "";
            this.yearTextEdit.Location = new System.Drawing.Point(67, 98);
            this.yearTextEdit.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.yearTextEdit.Name = "yearTextEdit";
            this.yearTextEdit.Size = new System.Drawing.Size(100, 20);
            this.yearTextEdit.TabIndex = 8;
            // 
            // detailsTabControl
            // 
            this.detailsTabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.detailsTabControl.Location = new System.Drawing.Point(0, 148);
            this.detailsTabControl.Name = "detailsTabControl";
            this.detailsTabControl.SelectedTabPage = this.pupilsTabPage;
            this.detailsTabControl.Size = new System.Drawing.Size(991, 662);
            this.detailsTabControl.TabIndex = 10;
            this.detailsTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pupilsTabPage,
            this.subjectsTabPage,
            this.classTeacherTabPage,
            this.teacherTabPage,
            this.remarksTabPage,
            this.attachmentsTabPage});
            // 
            // pupilsTabPage
            // 
            this.pupilsTabPage.Controls.Add(this.pupilMasterDataGridControl);
            this.pupilsTabPage.Controls.Add(this.standaloneBarDockControl);
            this.pupilsTabPage.Name = "pupilsTabPage";
            this.pupilsTabPage.Size = new System.Drawing.Size(989, 637);
            this.pupilsTabPage.Text = "Schülerinnen und Schüler";
            // 
            // subjectsTabPage
            // 
            this.subjectsTabPage.Controls.Add(this.subjectsGridControl);
            this.subjectsTabPage.Controls.Add(this.subjectsStandaloneBarDockControl);
            this.subjectsTabPage.Name = "subjectsTabPage";
            this.subjectsTabPage.Size = new System.Drawing.Size(989, 637);
            this.subjectsTabPage.Text = "Fächer";
            // 
            // subjectsGridControl
            // 
            this.subjectsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectsGridControl.Location = new System.Drawing.Point(0, 46);
            this.subjectsGridControl.MainView = this.subjectsGridView;
            this.subjectsGridControl.MenuManager = this.barManager;
            this.subjectsGridControl.Name = "subjectsGridControl";
            this.subjectsGridControl.Size = new System.Drawing.Size(989, 591);
            this.subjectsGridControl.TabIndex = 1;
            this.subjectsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.subjectsGridView});
            // 
            // subjectsGridView
            // 
            this.subjectsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.subjectNameGridColumn});
            this.subjectsGridView.GridControl = this.subjectsGridControl;
            this.subjectsGridView.Name = "subjectsGridView";
            this.subjectsGridView.OptionsBehavior.Editable = false;
            this.subjectsGridView.OptionsBehavior.ReadOnly = true;
            this.subjectsGridView.OptionsView.ShowColumnHeaders = false;
            this.subjectsGridView.OptionsView.ShowGroupPanel = false;
            this.subjectsGridView.OptionsView.ShowIndicator = false;
            // 
            // subjectNameGridColumn
            // 
            this.subjectNameGridColumn.Caption = "Name";
            this.subjectNameGridColumn.FieldName = "Name";
            this.subjectNameGridColumn.Name = "subjectNameGridColumn";
            this.subjectNameGridColumn.Visible = true;
            this.subjectNameGridColumn.VisibleIndex = 0;
            // 
            // classTeacherTabPage
            // 
            this.classTeacherTabPage.Controls.Add(this.classTeacherEditorControl);
            this.classTeacherTabPage.Name = "classTeacherTabPage";
            this.classTeacherTabPage.Size = new System.Drawing.Size(989, 637);
            this.classTeacherTabPage.Text = "Klassenleitung";
            // 
            // classTeacherEditorControl
            // 
            this.classTeacherEditorControl.Location = new System.Drawing.Point(3, 3);
            this.classTeacherEditorControl.Name = "classTeacherEditorControl";
            this.classTeacherEditorControl.Size = new System.Drawing.Size(324, 239);
            this.classTeacherEditorControl.TabIndex = 0;
            // 
            // teacherTabPage
            // 
            this.teacherTabPage.Controls.Add(this.teacherEditorControl);
            this.teacherTabPage.Name = "teacherTabPage";
            this.teacherTabPage.Size = new System.Drawing.Size(989, 637);
            this.teacherTabPage.Text = "Fachlehrkraft";
            // 
            // teacherEditorControl
            // 
            this.teacherEditorControl.Location = new System.Drawing.Point(3, 3);
            this.teacherEditorControl.Name = "teacherEditorControl";
            this.teacherEditorControl.Size = new System.Drawing.Size(324, 256);
            this.teacherEditorControl.TabIndex = 1;
            // 
            // remarksTabPage
            // 
            this.remarksTabPage.Controls.Add(this.remarksGridControl);
            this.remarksTabPage.Controls.Add(this.remarksStandaloneBarDockControl);
            this.remarksTabPage.Name = "remarksTabPage";
            this.remarksTabPage.Size = new System.Drawing.Size(989, 637);
            this.remarksTabPage.Text = "Bemerkungen";
            // 
            // remarksGridControl
            // 
            this.remarksGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remarksGridControl.Location = new System.Drawing.Point(0, 46);
            this.remarksGridControl.MainView = this.remarksGridView;
            this.remarksGridControl.MenuManager = this.barManager;
            this.remarksGridControl.Name = "remarksGridControl";
            this.remarksGridControl.Size = new System.Drawing.Size(989, 591);
            this.remarksGridControl.TabIndex = 0;
            this.remarksGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.remarksGridView});
            // 
            // remarksGridView
            // 
            this.remarksGridView.Appearance.Preview.BackColor = System.Drawing.Color.Transparent;
            this.remarksGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.remarksGridView.Appearance.Row.Options.UseFont = true;
            this.remarksGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.remarksNameGridColumn,
            this.remarksDateGridColumn});
            this.remarksGridView.FixedLineWidth = 1;
            this.remarksGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.remarksGridView.GridControl = this.remarksGridControl;
            this.remarksGridView.Name = "remarksGridView";
            this.remarksGridView.OptionsBehavior.Editable = false;
            this.remarksGridView.OptionsBehavior.ReadOnly = true;
            this.remarksGridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.remarksGridView.OptionsView.ShowGroupPanel = false;
            this.remarksGridView.OptionsView.ShowIndicator = false;
            this.remarksGridView.OptionsView.ShowPreview = true;
            this.remarksGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.remarksGridView.PreviewFieldName = "Remark";
            // 
            // remarksNameGridColumn
            // 
            this.remarksNameGridColumn.Caption = "Name";
            this.remarksNameGridColumn.FieldName = "Name";
            this.remarksNameGridColumn.Name = "remarksNameGridColumn";
            this.remarksNameGridColumn.Visible = true;
            this.remarksNameGridColumn.VisibleIndex = 1;
            this.remarksNameGridColumn.Width = 903;
            // 
            // remarksDateGridColumn
            // 
            this.remarksDateGridColumn.Caption = "Datum";
            this.remarksDateGridColumn.FieldName = "Date";
            this.remarksDateGridColumn.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.remarksDateGridColumn.Name = "remarksDateGridColumn";
            this.remarksDateGridColumn.OptionsColumn.FixedWidth = true;
            this.remarksDateGridColumn.Visible = true;
            this.remarksDateGridColumn.VisibleIndex = 0;
            this.remarksDateGridColumn.Width = 80;
            // 
            // attachmentsTabPage
            // 
            this.attachmentsTabPage.Name = "attachmentsTabPage";
            this.attachmentsTabPage.Size = new System.Drawing.Size(989, 637);
            this.attachmentsTabPage.Text = "Aufgenommene Prüfungen";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "khgg";
            this.textEdit1.Location = new System.Drawing.Point(279, 57);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 12;
            // 
            // roomLabelControl
            // 
            this.roomLabelControl.Location = new System.Drawing.Point(215, 60);
            this.roomLabelControl.Name = "roomLabelControl";
            this.roomLabelControl.Size = new System.Drawing.Size(31, 13);
            this.roomLabelControl.TabIndex = 11;
            this.roomLabelControl.Text = "Raum:";
            // 
            // colorLabelControl
            // 
            this.colorLabelControl.Location = new System.Drawing.Point(215, 101);
            this.colorLabelControl.Name = "colorLabelControl";
            this.colorLabelControl.Size = new System.Drawing.Size(30, 13);
            this.colorLabelControl.TabIndex = 13;
            this.colorLabelControl.Text = "Farbe:";
            // 
            // backgroundColorEdit
            // 
            this.backgroundColorEdit.EditValue = System.Drawing.Color.Empty;
            this.backgroundColorEdit.Location = new System.Drawing.Point(279, 98);
            this.backgroundColorEdit.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.backgroundColorEdit.MenuManager = this.barManager;
            this.backgroundColorEdit.Name = "backgroundColorEdit";
            this.backgroundColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.backgroundColorEdit.Size = new System.Drawing.Size(100, 20);
            this.backgroundColorEdit.TabIndex = 14;
            // 
            // colorEdit1
            // 
            this.colorEdit1.EditValue = System.Drawing.Color.Empty;
            this.colorEdit1.Location = new System.Drawing.Point(517, 98);
            this.colorEdit1.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.colorEdit1.MenuManager = this.barManager;
            this.colorEdit1.Name = "colorEdit1";
            this.colorEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit1.Size = new System.Drawing.Size(100, 20);
            this.colorEdit1.TabIndex = 16;
            // 
            // textColorLabelControl
            // 
            this.textColorLabelControl.Location = new System.Drawing.Point(421, 101);
            this.textColorLabelControl.Name = "textColorLabelControl";
            this.textColorLabelControl.Size = new System.Drawing.Size(48, 13);
            this.textColorLabelControl.TabIndex = 15;
            this.textColorLabelControl.Text = "Schriftfarbe:";
            // 
            // gradeSchemeLabelControl
            // 
            this.gradeSchemeLabelControl.Location = new System.Drawing.Point(421, 60);
            this.gradeSchemeLabelControl.Name = "gradeSchemeLabelControl";
            this.gradeSchemeLabelControl.Size = new System.Drawing.Size(69, 13);
            this.gradeSchemeLabelControl.TabIndex = 17;
            this.gradeSchemeLabelControl.Text = "Notenschlüssel";
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(517, 57);
            this.imageComboBoxEdit1.MenuManager = this.barManager;
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(100, 20);
            this.imageComboBoxEdit1.TabIndex = 18;
            // 
            // SchoolClassEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.imageComboBoxEdit1);
            this.Controls.Add(this.gradeSchemeLabelControl);
            this.Controls.Add(this.colorEdit1);
            this.Controls.Add(this.textColorLabelControl);
            this.Controls.Add(this.backgroundColorEdit);
            this.Controls.Add(this.colorLabelControl);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.roomLabelControl);
            this.Controls.Add(this.detailsTabControl);
            this.Controls.Add(this.yearTextEdit);
            this.Controls.Add(this.yearLabelControl);
            this.Controls.Add(this.schoolClassNameTextEdit);
            this.Controls.Add(this.schoolClassNameLabelControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SchoolClassEditor";
            this.Size = new System.Drawing.Size(991, 810);
            ((System.ComponentModel.ISupportInitialize)(this.schoolClassNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yearTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsTabControl)).EndInit();
            this.detailsTabControl.ResumeLayout(false);
            this.pupilsTabPage.ResumeLayout(false);
            this.subjectsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.subjectsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectsGridView)).EndInit();
            this.classTeacherTabPage.ResumeLayout(false);
            this.teacherTabPage.ResumeLayout(false);
            this.remarksTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.remarksGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarksGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backgroundColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// Child controls created by InitializeComponent. The grid, text edits and teacher editors
        /// listed here are the targets of initializeDataBindings.
        /// </summary>
        private PupilGridControl pupilMasterDataGridControl;
        private LabelControl schoolClassNameLabelControl;
        private TextEdit schoolClassNameTextEdit;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar schoolClassToolBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem addBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem removeBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem copyBarButtonItem;
        private TextEdit yearTextEdit;
        private LabelControl yearLabelControl;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl;
        private DevExpress.XtraBars.Bar pupilBar;
        private DevExpress.XtraBars.BarButtonItem addPupilBarButtonItem;
        /// <summary>
        /// The remove button on the pupil toolbar. InitializeComponent hooks its ItemClick event to
        /// barButtonItem1_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraTab.XtraTabControl detailsTabControl;
        private DevExpress.XtraTab.XtraTabPage pupilsTabPage;
        private DevExpress.XtraTab.XtraTabPage subjectsTabPage;
        private DevExpress.XtraTab.XtraTabPage classTeacherTabPage;
        private DevExpress.XtraTab.XtraTabPage teacherTabPage;
        private DevExpress.XtraTab.XtraTabPage remarksTabPage;
        private DevExpress.XtraTab.XtraTabPage attachmentsTabPage;
        private ColorEdit colorEdit1;
        private LabelControl textColorLabelControl;
        private ColorEdit backgroundColorEdit;
        private LabelControl colorLabelControl;
        private TextEdit textEdit1;
        private LabelControl roomLabelControl;
        private ImageComboBoxEdit imageComboBoxEdit1;
        private LabelControl gradeSchemeLabelControl;
        private DevExpress.XtraBars.Bar subjectsToolBar;
        /// <summary>
        /// The add button on the subjects toolbar. Its ItemClick event is hooked to
        /// handleAddSubjectBarButtonClicked, which opens the subject selection dialog.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem addSubjectBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteSubjectBarButtonItem;
        private DevExpress.XtraBars.StandaloneBarDockControl subjectsStandaloneBarDockControl;
        private DevExpress.XtraGrid.GridControl subjectsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView subjectsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn subjectNameGridColumn;
        private TeacherEditorControl classTeacherEditorControl;
        private TeacherEditorControl teacherEditorControl;
        private DevExpress.XtraGrid.GridControl remarksGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView remarksGridView;
        private DevExpress.XtraGrid.Columns.GridColumn remarksNameGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn remarksDateGridColumn;
        private DevExpress.XtraBars.Bar remarksBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.StandaloneBarDockControl remarksStandaloneBarDockControl;
    }
}
