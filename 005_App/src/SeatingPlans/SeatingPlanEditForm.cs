/*
 * The seating plan editor used by SeatingPlanDialogs.EditSeatingplan: name, remark, background
 * colour and a table of the seats (pupil, position, rotation); seats can be added and removed.
 */
namespace SeatingPlans
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using App.Classroom;
    using Entities;
    using Selriro.UserInterface;

    /// <summary>
    /// Edits a SeatingPlanViewModel in place. The grid binds directly to model.Seats, and the name,
    /// remark and colour are copied into the model only when OK is pressed. Saving is left to the
    /// caller, which also reads RemovedSeats.
    /// </summary>
    public class SeatingPlanEditForm : Form
    {
        private readonly SeatingPlanViewModel model;
        /// <summary>
        /// Rows are added and removed only through the form's own buttons, and the columns are
        /// defined explicitly.
        /// </summary>
        private readonly DataGridView seatsGrid = new DataGridView
        {
            Height = 280,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            RowHeadersVisible = false
        };

        public SeatingPlanEditForm(SeatingPlanViewModel model)
        {
            this.model = model;
            var layout = new DialogLayout(this, "Sitzplan bearbeiten", 620);
            TextBox name = layout.Row("Name:", new TextBox { Text = model.Name });
            TextBox remark = layout.Row("Bemerkung:", new TextBox { Text = model.Remark, Multiline = true, Height = 50 });
            Button color = layout.Row("Hintergrund:", new Button { BackColor = model.BackColor, FlatStyle = FlatStyle.Flat, Height = 24 });
            color.Click += (s, e) =>
            {
                using (var dialog = new ColorDialog { Color = color.BackColor })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        color.BackColor = dialog.Color;
                    }
                }
            };

            // The combo choices start with key 0, the empty seat, followed by each pupil as last
            // name, first name.
            var pupils = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(0, "(leer)") };
            pupils.AddRange(model.Pupils.Select(p => new KeyValuePair<int, string>(p.Id, p.LastName + ", " + p.FirstName)));
            // Every non-zero StationSize that matches no pupil gets its own entry, so every bound
            // value is in the combo list. Type 1 seats show as Pult, others as Platz plus the
            // value.
            foreach (StationRecord seat in model.Seats.Where(s => s.StationSize != 0 && pupils.All(p => p.Key != s.StationSize)))
            {
                pupils.Add(new KeyValuePair<int, string>(seat.StationSize, seat.StationType == 1 ? "Pult" : "Platz " + seat.StationSize));
            }
            // ValueMember Key maps the chosen item onto StationSize, so picking a pupil writes
            // that pupil's id into the seat.
            seatsGrid.Columns.Add(new DataGridViewComboBoxColumn
            {
                HeaderText = "Schüler/in",
                DataPropertyName = nameof(StationRecord.StationSize),
                DataSource = pupils,
                ValueMember = "Key",
                DisplayMember = "Value"
            });
            seatsGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "X", DataPropertyName = nameof(StationRecord.StationXPrimary) });
            seatsGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Y", DataPropertyName = nameof(StationRecord.StationYPrimary) });
            seatsGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Drehung", DataPropertyName = nameof(StationRecord.Sps_st_rot) });
            // Bound after the columns exist; cell edits write straight into the StationRecord
            // objects in model.Seats.
            seatsGrid.DataSource = model.Seats;
            layout.Row(null, seatsGrid);

            layout.OkCancel((s, e) =>
            {
                // EndEdit commits a cell that is still being edited, so its value reaches the
                // record before the dialog closes.
                seatsGrid.EndEdit();
                model.Name = name.Text;
                model.Remark = remark.Text;
                model.BackColor = color.BackColor;
            });
            layout.Button("Platz entfernen", DialogResult.None, (s, e) => removeSeat());
            layout.Button("Platz hinzufügen", DialogResult.None, (s, e) => addSeat());
        }

        public List<StationRecord> RemovedSeats { get; } = new List<StationRecord>();

        private void addSeat()
        {
            // A new seat goes 40 units to the right of the largest existing x, or at 0 when there
            // are no seats. For example, a largest x of 900 gives 940.
            int x = model.Seats.Count == 0 ? 0 : model.Seats.Max(s => s.StationXPrimary) + 40;
            // Pupil 0 and type 0 make an empty seat. It keeps Id -1 and is saved by the caller's
            // loop over model.Seats.
            model.Seats.Add(SeatingPlanDialogs.newSeat(model.SeatingplanId, 0, 0, x, 0));
        }

        private void removeSeat()
        {
            // Without a current row there is nothing to remove.
            if (seatsGrid.CurrentRow == null)
            {
                return;
            }
            StationRecord seat = (StationRecord)seatsGrid.CurrentRow.DataBoundItem;
            model.Seats.Remove(seat);
            // A seat that was never saved only leaves the list; a stored seat is remembered so the
            // caller deletes it on OK.
            if (seat.Id > 0)
            {
                RemovedSeats.Add(seat);
            }
        }
    }
}
