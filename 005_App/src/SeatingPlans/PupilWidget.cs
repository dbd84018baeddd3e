/*
 * The pupil list widget: the selected class's pupils in the pupil grid, kept in step with the
 * context's selected pupil, and an optional toolbar to add or edit a pupil.
 */
namespace SeatingPlans
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using App.Classroom;
    using App.PupilMarks;
    using Selriro;

    /// <summary>
    /// Shows a PupilGridDataSource's pupils in a PupilGridControl. It keeps the grid's selected
    /// pupil and the main data source's SelectedPupil matched by pupil Id, in both directions.
    /// </summary>
    public class PupilWidget : UserControl
    {
        private readonly PupilGridControl grid = new PupilGridControl { Dock = DockStyle.Fill };
        private readonly ToolStrip toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private PupilGridDataSource editValue;
        /// <summary>
        /// Set while one handler copies a selection across. The change event that this copy raises
        /// on the other side then returns at once instead of copying the selection back.
        /// </summary>
        private bool syncing;

        public PupilWidget()
        {
            // Both buttons read editValue and its MainDataSource only when clicked. Any exception
            // they raise is handed to run and reported rather than thrown.
            toolbar.Items.Add(new ToolStripButton("Neu", null, (s, e) => run(() =>
                PupilEditor.ShowCreateNewPupilForm(editValue.MainDataSource, editValue.MainDataSource.SelectedClass.Id, this))));
            toolbar.Items.Add(new ToolStripButton("Bearbeiten", null, (s, e) => run(() =>
                PupilEditor.ShowEditPupilForm(editValue.MainDataSource, editValue.MainDataSource.SelectedPupil, this))));
            Controls.Add(grid);
            // The toolbar is added after the grid so that it docks first. The Fill-docked grid
            // then takes only the space below it.
            Controls.Add(toolbar);
            grid.SelectedPupilChanged += handleGridSelectedPupilChanged;
        }

        /// <summary>
        /// The toolbar is visible unless this is set to false; the attribute records true as the
        /// default.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowToolbar
        {
            get { return toolbar.Visible; }
            set { toolbar.Visible = value; }
        }

        /// <summary>
        /// Moves both event subscriptions from the old data source to the new one. Assigning the
        /// same instance again does nothing, while null clears the grid.
        /// </summary>
        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PupilGridDataSource EditValue
        {
            get { return editValue; }
            set
            {
                if (value == editValue)
                {
                    return;
                }
                if (editValue != null)
                {
                    editValue.PropertyChanged -= handleDataSourcePropertyChanged;
                    editValue.MainDataSource.SelectedPupilChanged -= handleContextSelectedPupilChanged;
                }
                editValue = value;
                if (editValue != null)
                {
                    editValue.PropertyChanged += handleDataSourcePropertyChanged;
                    editValue.MainDataSource.SelectedPupilChanged += handleContextSelectedPupilChanged;
                }
                // Runs after the subscriptions are in place, so the grid shows the new list and
                // its selection at once.
                showPupils();
            }
        }

        private void showPupils()
        {
            // With no data source, both the pupil list and the class become null, which empties
            // the grid.
            grid.EditValue = editValue?.Pupils;
            grid.SchoolClass = editValue?.MainDataSource.SelectedClass;
            // Reapplies the context's selected pupil to the list that was just loaded.
            handleContextSelectedPupilChanged(this, EventArgs.Empty);
        }

        private void handleDataSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            showPupils();
        }

        private void handleContextSelectedPupilChanged(object sender, EventArgs e)
        {
            // Returns while this widget is itself setting the context's pupil, or when there is no
            // list to search.
            if (syncing || editValue?.Pupils == null)
            {
                return;
            }
            syncing = true;
            try
            {
                var selected = editValue.MainDataSource.SelectedPupil;
                foreach (var pupil in editValue.Pupils)
                {
                    // The grid gets the list's own instance with the matching Id. If nothing
                    // matches or no pupil is selected, the grid's selection is left as it was.
                    if (selected != null && pupil.Id == selected.Id)
                    {
                        grid.SelectedPupil = pupil;
                        break;
                    }
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private void handleGridSelectedPupilChanged(object sender, EventArgs e)
        {
            // A cleared grid selection is not passed on, so the context keeps its last pupil.
            if (syncing || editValue == null || grid.SelectedPupil == null)
            {
                return;
            }
            syncing = true;
            try
            {
                // Searches MainDataSource.Pupils rather than the widget's list, so the context
                // receives its own instance of the pupil.
                foreach (var pupil in editValue.MainDataSource.Pupils)
                {
                    if (pupil.Id == grid.SelectedPupil.Id)
                    {
                        editValue.MainDataSource.SelectedPupil = pupil;
                        break;
                    }
                }
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>
        /// Runs a toolbar action and reports any exception through SelriroApplication.ReportError
        /// instead of letting it escape the click handler.
        /// </summary>
        private void run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                SelriroApplication.ReportError(ex, this);
            }
        }
    }
}
