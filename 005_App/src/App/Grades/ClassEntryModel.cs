/*
 * Holds a controller hub and a category list fetched once when built, exposes both read-only, and
 * offers a change event for bound views.
 */
using App.PupilMarks;
using App.Records;
using System.ComponentModel;
namespace App.Grades
{
    public class ClassEntryModel : INotifyPropertyChanged
    {
        private readonly ControllerHub controllerManager;
        private CategoryBindingList classEntryTypes;
        public ClassEntryModel(ControllerHub hub)
        {
            controllerManager = hub;
            // The list is fetched only here, so the property always returns this same list object.
            classEntryTypes = new CategoryBindingList(hub.CategoryController.FindByKind(CategoryKind.ClassEntry));
        }
        public CategoryBindingList ClassEntryTypes
        {
            get
            {
                return classEntryTypes; 
            }
        }
        public ControllerHub ControllerManager { get { return controllerManager; } }
        public event PropertyChangedEventHandler PropertyChanged;
        private void onPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // CallerMemberName supplies the caller's name; without subscribers nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
