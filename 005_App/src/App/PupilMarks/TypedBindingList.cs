/*
 * Holds categories for data binding and reports their bindable columns as exactly the properties
 * TypeDescriptor finds on Category.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Entities;
using Localization;

namespace App.PupilMarks
{
    public class TypedBindingList : BindingList<Category>, ITypedList
    {
        /// <summary>
        /// Computed once for the type and shared by every list.
        /// </summary>
        private static readonly PropertyDescriptorCollection baseProperties = TypeDescriptor.GetProperties(typeof(Category));

        public TypedBindingList()
        {
        }

        /// <summary>
        /// Passing null throws as soon as the loop enumerates it.
        /// </summary>
        public TypedBindingList(IEnumerable<Category> items)
        {
            foreach (var item in items)
                Add(item);
        }

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            //https://support.microsoft.com/en-us/help/2000884/explaining-itypedlist-getlistname-and-getitemproperties
            var newPropertyDescriptors = new List<PropertyDescriptor>();
            // listAccessors is ignored, so nested lists see the same Category columns. Each call
            // returns a fresh collection.
            newPropertyDescriptors.AddRange(baseProperties.Cast<PropertyDescriptor>());
            return new PropertyDescriptorCollection(newPropertyDescriptors.ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return StringTable.GetString136();
        }
    }
}
