/*
 * The class schedule widget in the main window's dock panel. The main window hands it its
 * AppContext; it lists the selected class's lesson items (ScheduleItemRepository, table
 * Schulstunde) and refills on each change of the selected class.
 */
namespace SeatingPlans
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Entities;
    using AppContext = ClassBook.Forms.AppContext;

    public class SchedulerForm : UserControl
    {
        private readonly ListView list;
        private AppContext editValue;

        public SchedulerForm()
        {
            list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            list.Columns.Add("Datum", 80);
            list.Columns.Add("Tag", 70);
            list.Columns.Add("Stunde", 160);
            Controls.Add(list);
            MinimumSize = new Size(100, 60);
        }

        public AppContext EditValue
        {
            get { return editValue; }
            set
            {
                if (editValue != null) editValue.SelectedClassChanged -= handleSelectedClassChanged;
                editValue = value;
                if (editValue != null) editValue.SelectedClassChanged += handleSelectedClassChanged;
                handleSelectedClassChanged(this, EventArgs.Empty);
            }
        }

        private void handleSelectedClassChanged(object sender, EventArgs e)
        {
            list.Items.Clear();
            if (editValue?.SelectedClass == null) return;
            foreach (SubjectInstance item in editValue.ControllerManager.SerialInputController.EntriesForClass(editValue.SelectedClass.Id))
            {
                list.Items.Add(new ListViewItem(new[] { item.Date.ToShortDateString(), item.DayName, item.SubjectName }));
            }
        }
    }
}
