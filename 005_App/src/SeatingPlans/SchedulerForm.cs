/*
 * The class schedule widget in the main window's dock panel. The main window gives it only its
 * layout (no data source), so it shows an empty day plan header.
 */
namespace SeatingPlans
{
    using System.Drawing;
    using System.Windows.Forms;

    public class SchedulerForm : UserControl
    {
        public SchedulerForm()
        {
            var list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            list.Columns.Add("Stunde", 60);
            list.Columns.Add("Zeit", 90);
            list.Columns.Add("Fach", 160);
            Controls.Add(list);
            MinimumSize = new Size(100, 60);
        }
    }
}
