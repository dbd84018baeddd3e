/*
 * The time plans editor: named periods (e.g. terms) with start, end and remark, which the date
 * filter offers. Edits land in the periods through TimePeriodViewModel; they are written when the
 * editor closes.
 */
namespace App.Grades
{
    using System;
    using System.Windows.Forms;
    using App.Records;
    using Entities;

    public class TimerOptions : ListEditorForm
    {
        private readonly ControllerHub hub;
        private readonly TimePeriodViewModel model;

        /// <summary>
        /// The constructor is private, so the form is opened only through ShowEditor. Each Field
        /// call links a control property to a model property of the selected period, and SetItems
        /// fills the list, shown by period name.
        /// </summary>
        private TimerOptions(ControllerHub hub) : base("Zeitpläne")
        {
            this.hub = hub;
            model = new TimePeriodViewModel(hub);
            Field("Name:", new TextBox(), nameof(TextBox.Text), model, nameof(TimePeriodViewModel.SelectedPeriodName));
            Field("Kurzname:", new TextBox(), nameof(TextBox.Text), model, nameof(TimePeriodViewModel.SelectedPeriodShortName));
            Field("Beginn:", new DateTimePicker { Format = DateTimePickerFormat.Short }, nameof(DateTimePicker.Value), model, nameof(TimePeriodViewModel.SelectedPeriodStartdate));
            Field("Ende:", new DateTimePicker { Format = DateTimePickerFormat.Short }, nameof(DateTimePicker.Value), model, nameof(TimePeriodViewModel.SelectedPeriodEnddate));
            Field("Bemerkung:", new TextBox { Multiline = true, Height = 80 }, nameof(TextBox.Text), model, nameof(TimePeriodViewModel.SelectedPeriodRemark));
            SetItems(model.Timeperiods, nameof(TimeperiodEntity.Name));
        }

        public static void ShowEditor(ControllerHub hub, IWin32Window owner)
        {
            // The using block disposes the form once the modal dialog returns.
            using (var form = new TimerOptions(hub))
            {
                form.ShowDialog(owner);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Saves every listed period, whether or not it was edited.
            foreach (TimeperiodEntity period in model.Timeperiods)
            {
                hub.TimeperiodController.Save(period);
            }
            // The base call comes after saving, so the periods are written before the base class
            // handles the close.
            base.OnFormClosed(e);
        }

        protected override void OnSelectedItemChanged(object item)
        {
            // The as cast gives null when nothing is selected or the item is not a period.
            model.SelectedPeriod = item as TimeperiodEntity;
        }

        protected override void AddNew()
        {
            // The default period is six months minus one day: a start on the first of a month ends
            // on the last day of the fifth month after it.
            var period = new TimeperiodEntity { Name = "Neuer Zeitraum", StartDate = DateTime.Today, EndDate = DateTime.Today.AddMonths(6).AddDays(-1), Remark = string.Empty };
            // The period is saved at once, so it is stored even if it is never edited.
            hub.TimeperiodController.Save(period);
            model.Timeperiods.Add(period);
            List.SelectedItem = period;
        }

        protected override void DeleteSelected()
        {
            TimeperiodEntity period = List.SelectedItem as TimeperiodEntity;
            // Returns without change when nothing is selected or the answer is not Yes.
            if (period == null || MessageBox.Show(this, period.Name + " löschen?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The period is removed from the store and from the list, so the save loop at close no
            // longer writes it.
            hub.TimeperiodController.Remove(period);
            model.Timeperiods.Remove(period);
        }
    }
}
