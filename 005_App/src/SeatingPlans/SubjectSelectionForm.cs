/*
 * Dialog that lists the known subjects in a read-only multi-select grid and lets the user type in
 * new ones. A subject added here goes both into the grid's list and into AddedSubjects, which is
 * exposed separately from SelectedSubjects.
 */
using App.PupilMarks;
using App.Records;
using DevExpress.Data;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SeatingPlans
{
    public partial class SubjectSelectionForm : XtraForm
    {
        private readonly ControllerHub controllerManager;
        /// <summary>
        /// Only subjects typed in during this dialog; the ones loaded from SubjectController are
        /// not listed here.
        /// </summary>
        private readonly List<CaselessName> addedSubjects = new List<CaselessName>();

        /// <summary>
        /// Grid data source: loaded subjects first, then added ones, so right after an add the last
        /// index holds the new entry.
        /// </summary>
        private readonly System.ComponentModel.BindingList<CaselessName> visibleSubjects = new System.ComponentModel.BindingList<CaselessName>();

        public SubjectSelectionForm(ControllerHub controllerManager)
        {
            this.controllerManager = controllerManager;

            InitializeComponent();

            this.DisableAllCustomization();

            visibleSubjects.AddRange(controllerManager.SubjectController.GetAll());

            gridControl.DataSource = visibleSubjects;
        }

        public IEnumerable<CaselessName> SelectedSubjects
        {
            get
            {
                // Selected handles can include group rows, which IsDataRow filters out before the
                // cast; row objects are fetched lazily when the caller enumerates the result.
                int[] rowHandles = this.mainView.GetSelectedRows();

                if (rowHandles.Length > 0)
                {
                    return rowHandles
                        .Where(_rowHandle => mainView.IsDataRow(_rowHandle))
                        .Select(_rowHandle => (CaselessName)mainView.GetRow(_rowHandle));
                }
                else
                {
                    return Enumerable.Empty<CaselessName>();
                }
            }
        }

        public List<CaselessName> AddedSubjects { get => addedSubjects; }

        private void addButton_Click(object sender, EventArgs e)
        {
            // Get subject name from input text box
            string subjectName = subjectNameTextEdit.Text;

            // Any text is accepted as it stands, including an empty or repeated name, and each
            // click adds a new entry.
            CaselessName subject = new CaselessName(subjectName);

            addedSubjects.Add(subject);

            // Update grid control
            visibleSubjects.Add(subject);

            this.subjectNameTextEdit.EditValue = string.Empty;

            this.gridControl.RefreshDataSource();

            // Converts the new item's list index into a grid row handle, which can differ from the
            // index when the view is sorted or filtered.
            int rowHandle = this.mainView.GetRowHandle(visibleSubjects.Count - 1);

            // Focus on new added row
            mainView.FocusedRowHandle = rowHandle;

            // Select new added row
            mainView.SelectRow(rowHandle);
        }

        private void handleMainViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Keeps the count label in step with the selection, including the selection made by
            // the add handler.
            int selectedCount = mainView.SelectedRowsCount;

            selectionLabelControl.Text = string.Format(LehrKraft.Properties.Resources.SelectionLabelText, selectedCount);
        }

        private void handleSubjectNameTextEditEditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
