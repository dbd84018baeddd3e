/*
 * Holds SubjectInfo items in a binding list that reports only their own public properties to
 * data-bound controls; the parameterless constructor starts empty, the other adds items in input
 * order.
 */
using Entities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SeatingPlans
{
    public class CategoryBindingList : BindingList<SubjectInfo>, ITypedList
    {
        public CategoryBindingList()
        {
        }

        public CategoryBindingList(IEnumerable<SubjectInfo> collection)
        {
            foreach (SubjectInfo type in collection)
                this.Add(type);
        }

        /// <summary>
        /// Read once and shared by all instances; GetItemProperties returns a fresh collection
        /// copied from it and ignores listAccessors.
        /// </summary>
        private static readonly PropertyDescriptorCollection baseProperties = 
            TypeDescriptor.GetProperties(typeof(SubjectInfo));

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            List<PropertyDescriptor> tds = new List<PropertyDescriptor>();

            tds.AddRange(baseProperties.Cast<PropertyDescriptor>());

            return new PropertyDescriptorCollection(tds.ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return "MarkBindingList";
        }
    }
}
