/*
 * Shows one MarkEntry in a dialog for editing, using a fixed list of mark values and the subject
 * and category lists supplied with it. Setting EditValue fills the subject list and, the first
 * time, creates a BindingSource and links each editor to the entry, so edits flow straight into
 * that object. Later assignments reuse the same bindings by moving the source's position. The OK
 * click handler copies the chosen mark's display text into Markname before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.PupilMarks;
using Localization;
using Selriro.Core;
using Entities;

namespace App.Classroom {
    public partial class MarkEditForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Created lazily by the first non-null EditValue and then kept for the form's lifetime; it
        /// is added to components so Dispose releases it.
        /// </summary>
        private BindingSource bindingSource;
        private MarkEntry editValue;
        /// <summary>
        /// Null until PossibleCategories is set.
        /// </summary>
        List<CategoryKey> possibleCategories;

        public MarkEditForm(bool makeSubjectWriteable = true, bool readOnly = true) {
            InitializeComponent();
            CommonExtensions.DisableAllCustomization(this);

            // Each item pairs a localized caption with a float value, running from 1 up to 6 in
            // the steps listed, so the bound mark property is matched against these values rather
            // than the text.
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1743(), 1f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1744(), 1.3f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1745(), 1.7f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1746(), 2f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1747(), 2.3f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1748(), 2.7f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1749(), 3f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1750(), 3.3f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString200(), 3.7f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1751(),  4f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1752(), 4.3f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1753(), 4.7f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString161(),  5f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1754(), 5.3f));
            markComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(StringTable.GetString1755(),  6f));
        }

        [System.ComponentModel.Browsable(false),
        System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public MarkEntry EditValue {
            get { return editValue; }
            set {
                // Null and the same reference are ignored, so assigning null leaves the current
                // entry and bindings unchanged.
                if(editValue != value && value != null) {
                    editValue = value;

                    // Subject items hold the subject's Id as their value, so the bound subject
                    // member is compared with Ids. The list is rebuilt from the new entry before
                    // binding or repositioning.
                    subjectComboBoxEdit.Properties.Items.Clear();
                    foreach(SubjectInfo subject in editValue.PossibleSubjects) {
                        subjectComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(subject.Subject, subject.Id, -1));
                    }

                    // Bindings are created only once; they follow the BindingSource's current
                    // item, so later entries only need to become current.
                    if(bindingSource == null) {
                        bindingSource = new BindingSource();
                        bindingSource.Add(editValue);
                        initializeDataBindings();
                        if(components == null)
                            components = new System.ComponentModel.Container();
                        components.Add(bindingSource);
                    } else {
                        // If the entry is already in the source, its index is reused; otherwise
                        // Add appends it and returns the new index. Example: with two entries held
                        // and a third assigned, Add returns 2 and Position becomes 2.
                        bindingSource.Position = bindingSource.Contains(editValue) ? bindingSource.IndexOf(editValue) : bindingSource.Add(editValue);
                    }
                }
            }
        }

        public List<CategoryKey> PossibleCategories {
            get { return possibleCategories; }
            set {
                if(possibleCategories != value) {
                    possibleCategories = value;

                    // Unlike subjects, each category item stores the CategoryKey object itself as
                    // its value. The list must not be null, since it is enumerated right after
                    // assignment.
                    categorieComboBoxEdit.Properties.Items.Clear();
                    foreach(CategoryKey cat in possibleCategories)
                        categorieComboBoxEdit.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(cat.Name, cat, -1));
                }
            }
        }

        /// <summary>
        /// Each call links a property of a control, or of the form itself, to a member of the
        /// current MarkEntry; both names come from StringTable.
        /// </summary>
        private void initializeDataBindings() {
            BindingHelper.Bind(pupilPictureEdit, StringTable.GetString0(), bindingSource, StringTable.GetString152(), null);
            BindingHelper.Bind(pupilNameLabelControl, StringTable.GetString825(), bindingSource, StringTable.GetString1756(), null);
            BindingHelper.Bind(this, StringTable.GetString1757(), bindingSource, StringTable.GetString1757(), null);
            BindingHelper.Bind(markComboBoxEdit, StringTable.GetString0(), bindingSource, StringTable.GetString159(), null);
            BindingHelper.Bind(subjectComboBoxEdit, StringTable.GetString0(), bindingSource, StringTable.GetString1630(), null);
            BindingHelper.Bind(categorieComboBoxEdit, StringTable.GetString0(), bindingSource, StringTable.GetString919(), null);
            BindingHelper.Bind(descriptionTextEdit, StringTable.GetString0(), bindingSource, StringTable.GetString260(), null);
            BindingHelper.Bind(dateDateEdit, StringTable.GetString0(), bindingSource, StringTable.GetString210(), null);
            BindingHelper.Bind(weightSpinEdit, StringTable.GetString0(), bindingSource, StringTable.GetString1758(), null);
            BindingHelper.Bind(noteMemoEdit, StringTable.GetString0(), bindingSource, StringTable.GetString1433(), null);
            BindingHelper.Bind(markerTextEdit, StringTable.GetString0(), bindingSource, StringTable.GetString1451(), null);
            BindingHelper.Bind(statusValueLabelControl, StringTable.GetString825(), bindingSource, StringTable.GetString876(), null);
        }

        private void okButton_Click(object sender, EventArgs e) {
            // The OK button has DialogResult OK, so this runs before the dialog closes and stores
            // the displayed caption, not the numeric value.
            EditValue.Markname = markComboBoxEdit.Text;
        }

        private void subjectComboBoxEdit_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e) {

        }
    }
}
