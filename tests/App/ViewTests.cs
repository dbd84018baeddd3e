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
        internal static System.Collections.Generic.List<Form> CloseNextDialog()
        {
            var shown = new System.Collections.Generic.List<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                if (f != null) { timer.Stop(); shown.Add(f); f.Close(); }
            };
            timer.Start();
            return shown;
        }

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
        public void WidgetPrintButtonOpensThePrintPreview()
        {
            var widget = new SeriesWidget { Size = new System.Drawing.Size(400, 300) };
            var shown = CloseNextDialog();
            typeof(SeriesWidget).GetMethod("barButtonItemPrint_ItemClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(widget, new object[] { null, null });
            Assert.IsType<PrintPreviewDialog>(shown.Single());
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
