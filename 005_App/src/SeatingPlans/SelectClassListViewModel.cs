/*
 * Builds a checkbox list of classes and later reports which of them are checked. FromClasses wraps
 * each class in its own item, in input order, inside the binding list. GetSelectedClasses reads
 * the items' selection flags back out and returns the wrapped classes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using App.PupilMarks;
using Entities;
using Flags;

namespace SeatingPlans
{
    public class SelectClassListViewModel : INotifyPropertyChanged
    {
        public static SelectClassListViewModel FromClasses(IEnumerable<SchoolClass> classes)
        {
            var viewModel = new SelectClassListViewModel();
            // Each input class is passed once through the item factory, so every class gets
            // exactly one new, unchecked item.
            CommonExtensions.AddRange<SelectClassItemViewModel>(viewModel.SelectClassEntries,
                classes.Select(SelectClassItemViewModel.Create));
            return viewModel;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public BindingList<SelectClassItemViewModel> SelectClassEntries { get; set; } =
            new BindingList<SelectClassItemViewModel>();

        /// <summary>
        /// Protected, so outside callers must build the list through FromClasses.
        /// </summary>
        protected SelectClassListViewModel()
        {
        }

        public IEnumerable<SchoolClass> GetSelectedClasses()
        {
            // The query is lazy, so it reflects the checkboxes at the time it is enumerated, not
            // at the time of the call. It is empty when nothing is checked.
            return SelectClassEntries.Where(e => e.IsSelected).Select(e => e.WrappedClass);
        }

        [NotifyChanged]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
