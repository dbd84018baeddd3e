using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using Entities;
using SeatingPlans;
using Xunit;

namespace Tests.App
{
    public class ViewTests
    {
        /// <summary>Closes the next modal dialog; the returned list holds it once it was shown.</summary>
        [Fact]
        public void ScheduleWidgetListsTheSelectedClassesLessons()
        {
            using (var db = new AppDatabase())
            {
                var cls = new SchoolClass { Id = -1, Name = "6b" };
                db.Hub.ClassController.Save(cls);
                var other = new SchoolClass { Id = -1, Name = "7a" };
                db.Hub.ClassController.Save(other);
                foreach (var (classId, name) in new[] { (cls.Id, "Bruchrechnen"), (other.Id, "Gedichte") })
                {
                    var item = db.Hub.CreateNew<SubjectInstance>();
                    item.ClassIdRef = classId; item.SubjectName = name; item.DayName = "Mo"; item.Date = DateTime.Today;
                    db.Hub.SerialInputController.SendData(item);
                }

                var widget = new SchedulerForm { EditValue = db.Context };
                db.Context.SelectedClass = cls;
                var list = (ListView)widget.Controls[0];
                Assert.Equal("Bruchrechnen", list.Items.Cast<ListViewItem>().Single().SubItems[2].Text);
            }
        }


        [Fact]
        public void PanelSwitchShowsAndHidesTheDockPanel()
        {
            using (var form = new Form())
            {
                var panel = new DockPanel();
                form.Controls.Add(panel);
                form.Show();
                var switchPanel = typeof(ClassBook.Forms.MainForm).GetMethod("switchPanelVisible", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                switchPanel.Invoke(null, new object[] { false, panel });
                Assert.Equal(DockVisibility.Hidden, panel.Visibility);
                switchPanel.Invoke(null, new object[] { true, panel });
                Assert.Equal(DockVisibility.Visible, panel.Visibility);
            }
        }
    }
}
