/*
 * Lets the user tick classes (for copying an entry, a checklist or a series to them). Item1 of
 * the result says whether the user confirmed; Item2 holds the ticked classes (empty on cancel).
 */
namespace SeatingPlans
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Entities;
    using Selriro.UserInterface;

    public class ClassPickerForm : Form
    {
        private readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, Height = 260, IntegralHeight = false };
        private readonly SelectClassListViewModel model;

        private ClassPickerForm(SelectClassListViewModel model)
        {
            this.model = model;
            var layout = new DialogLayout(this, "Klassen auswählen", 360);
            layout.Row(null, list);
            layout.OkCancel();
            foreach (SelectClassItemViewModel entry in model.SelectClassEntries)
            {
                list.Items.Add(entry.ClassName, entry.IsSelected);
            }
            list.ItemCheck += (s, e) => model.SelectClassEntries[e.Index].IsSelected = e.NewValue == CheckState.Checked;
        }

        public static Tuple<bool, List<SchoolClass>> SelectClasses(IEnumerable<SchoolClass> classes)
        {
            SelectClassListViewModel model = SelectClassListViewModel.FromClasses(classes);
            using (var form = new ClassPickerForm(model))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return Tuple.Create(false, new List<SchoolClass>());
                }
                return Tuple.Create(true, model.GetSelectedClasses().ToList());
            }
        }
    }
}
