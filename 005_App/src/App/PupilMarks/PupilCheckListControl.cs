/*
 * The check list of a checklist dialog: one check box per pupil of the bound collection, checked
 * as the collection says; ticking writes back to the collection. With ShowCheckedPupils off,
 * pupils already checked are not listed.
 */
namespace App.PupilMarks
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Entities;

    public class PupilCheckListControl : UserControl
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private readonly List<Pupil> shown = new List<Pupil>();
        private PupilCollection pupils;
        private bool showCheckedPupils = true;
        private bool filling;

        public PupilCheckListControl()
        {
            Controls.Add(list);
            list.ItemCheck += (s, e) =>
            {
                if (!filling && pupils != null)
                {
                    pupils.SetValue(shown[e.Index], e.NewValue == CheckState.Checked);
                }
            };
        }

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PupilCollection Pupils
        {
            get { return pupils; }
            set
            {
                pupils = value;
                fill();
            }
        }

        /// <summary>Kept for the designer; a check list always allows several ticks.</summary>
        [DefaultValue(true)]
        public bool IsMultiSelect { get; set; } = true;

        [Bindable(true), DefaultValue(true)]
        public bool ShowCheckedPupils
        {
            get { return showCheckedPupils; }
            set
            {
                showCheckedPupils = value;
                fill();
            }
        }

        private void fill()
        {
            filling = true;
            try
            {
                list.Items.Clear();
                shown.Clear();
                if (pupils == null)
                {
                    return;
                }
                foreach (Pupil pupil in pupils.Where(p => showCheckedPupils || !pupils.GetValue(p)))
                {
                    shown.Add(pupil);
                    list.Items.Add(pupil.LastName + ", " + pupil.FirstName, pupils.GetValue(pupil));
                }
            }
            finally
            {
                filling = false;
            }
        }
    }
}
