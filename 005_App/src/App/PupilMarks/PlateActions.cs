/*
 * Final marks (term grades) from the mark views: a new final mark takes the pupil's current
 * weighted average in the subject as its calculated value and the date filter's period (else
 * today) as its period; the dialog lets the user name it, set a manual value (0 = use the
 * calculated one) and a colour. An existing final mark can be edited or deleted.
 */
namespace App.PupilMarks
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Entities;
    using Selriro.UserInterface;
    using AppContext = ClassBook.Forms.AppContext;

    /// <summary>
    /// Stateless entry points: each action builds or takes a DatedItem, runs it through the modal
    /// dialog in edit, and calls the context's FinalmarkController only when the dialog result asks
    /// for it.
    /// </summary>
    public static class PlateActions
    {
        public static void CreateFinalMark(AppContext context, SubjectInfo subject, Pupil pupil, IWin32Window owner)
        {
            ShowFinalMarkDialog(context, subject, pupil, owner);
        }

        /// <summary>
        /// Returns at once when either argument is null. The new item exists only locally until
        /// Save, so a cancelled dialog leaves nothing behind.
        /// </summary>
        public static void ShowFinalMarkDialog(AppContext context, SubjectInfo subject, Pupil pupil, IWin32Window owner)
        {
            if (subject == null || pupil == null)
            {
                return;
            }
            // The average is read once here. The dialog shows this snapshot, and Cvalue does not
            // follow later mark changes.
            var calculator = new MarkCalculator(context, pupil.Id, subject.Id);
            // Only the end date is cut to midnight here, since Sdate keeps the filter's StartDate
            // as it is. On OK, edit cuts both dates with .Date anyway.
            var finalMark = new DatedItem
            {
                Id = -1,
                Name = "Abschlussnote",
                Pupil_id = pupil.Id,
                Subject_id = subject.Id,
                Cvalue = (float)calculator.Value,
                Mvalue = 0,
                Sdate = context.SelectedDateFilter?.StartDate ?? DateTime.Today,
                Edate = context.SelectedDateFilter?.EndDate.Date ?? DateTime.Today,
                Fm_bco = Color.White.ToArgb()
            };
            // With canDelete false there is no delete button, so only OK leads to a save.
            if (edit(finalMark, "Abschlussnote anlegen", false, owner) == DialogResult.OK)
            {
                context.ControllerManager.FinalmarkController.Save(finalMark);
            }
        }

        public static void EditFinalMark(AppContext context, DatedItem finalMark, IWin32Window owner)
        {
            ShowFinalMarkDialog(context, finalMark, owner);
        }

        /// <summary>
        /// The existing item is edited in place. OK saves it, Abort (the delete button) removes it,
        /// and any other result changes nothing.
        /// </summary>
        public static void ShowFinalMarkDialog(AppContext context, DatedItem finalMark, IWin32Window owner)
        {
            if (finalMark == null)
            {
                return;
            }
            DialogResult result = edit(finalMark, "Abschlussnote bearbeiten", true, owner);
            if (result == DialogResult.OK)
            {
                context.ControllerManager.FinalmarkController.Save(finalMark);
            }
            else if (result == DialogResult.Abort)
            {
                context.ControllerManager.FinalmarkController.Remove(finalMark);
            }
        }

        /// <summary>Edits the final mark in place on OK; Abort means "delete".</summary>
        private static DialogResult edit(DatedItem finalMark, string caption, bool canDelete, IWin32Window owner)
        {
            // The using disposes the form after ShowDialog, so the control values are read inside
            // it before disposal.
            using (var form = new Form())
            {
                var layout = new DialogLayout(form, caption, 380);
                TextBox name = layout.Row("Name:", new TextBox { Text = finalMark.Name });
                layout.Row("Errechnet:", new Label { Text = ((double)finalMark.Cvalue).ToString("0.00"), AutoSize = true });
                // The stored value is clamped because NumericUpDown throws when Value lies outside
                // Minimum (default 0) to Maximum. A stored 120 shows as 100 and a stored -3 as 0,
                // and on OK that clamped value is written back.
                NumericUpDown manual = layout.Row("Festgelegt (0 = errechnet):", new NumericUpDown { DecimalPlaces = 2, Maximum = 100, Increment = 0.25m, Value = (decimal)Math.Max(0, Math.Min(100, (double)finalMark.Mvalue)) });
                // clampDate is needed because DateTimePicker throws for a Value outside its
                // supported range. A default DateTime in year 1 is shown as today.
                DateTimePicker start = layout.Row("Von:", new DateTimePicker { Format = DateTimePickerFormat.Short, Value = clampDate(finalMark.Sdate) });
                DateTimePicker end = layout.Row("Bis:", new DateTimePicker { Format = DateTimePickerFormat.Short, Value = clampDate(finalMark.Edate) });
                // The button's back colour is both the preview and the only holder of the picked
                // colour until OK copies it to Fm_bco as an ARGB int.
                Button color = layout.Row("Farbe:", new Button { BackColor = Color.FromArgb(finalMark.Fm_bco), FlatStyle = FlatStyle.Flat, Height = 24 });
                color.Click += (s, e) =>
                {
                    using (var dialog = new ColorDialog { Color = color.BackColor })
                    {
                        if (dialog.ShowDialog(form) == DialogResult.OK)
                        {
                            color.BackColor = dialog.Color;
                        }
                    }
                };
                layout.OkCancel();
                if (canDelete)
                {
                    // This button's Abort result is what ShowFinalMarkDialog treats as delete.
                    layout.Button("Löschen", DialogResult.Abort);
                }
                DialogResult result = form.ShowDialog(owner);
                // Fields are copied back only on OK. On Abort the item keeps its last saved values
                // when it is removed.
                if (result == DialogResult.OK)
                {
                    finalMark.Name = name.Text;
                    finalMark.Mvalue = (float)manual.Value;
                    // .Date drops the time of day the picker may carry.
                    finalMark.Sdate = start.Value.Date;
                    finalMark.Edate = end.Value.Date;
                    finalMark.Fm_bco = color.BackColor.ToArgb();
                }
                return result;
            }
        }

        private static DateTime clampDate(DateTime date)
        {
            // Any date the picker cannot hold becomes today instead of throwing.
            return date < DateTimePicker.MinimumDateTime || date > DateTimePicker.MaximumDateTime ? DateTime.Today : date;
        }
    }
}
