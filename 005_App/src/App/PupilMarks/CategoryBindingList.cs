/*
 * Wraps Category items in a binding list that saves each item not in edit mode before adding it
 * and reports a fixed list name. Its column set is exactly Category's reflected properties, copied
 * into a new collection on each GetItemProperties call, with no computed columns added.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using App.Pupils;
using Entities;


namespace App.PupilMarks
{
    public class CategoryBindingList : BindingList<Category>, ITypedList
    {
        public CategoryBindingList(IEnumerable<Category> payloadChangedEvents)
        {
            foreach (var payloadChangedEvent in payloadChangedEvents)
            {
                if (!payloadChangedEvent.IsEditing)
                    payloadChangedEvent.Save();
                this.Add(payloadChangedEvent);
            }
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return "Kategorien-Verwaltung";
        }
        static readonly PropertyDescriptorCollection baseProperties = TypeDescriptor.GetProperties(typeof(Category));

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var columns = new List<PropertyDescriptor>();
            // Copies the shared static collection so that callers receive their own
            // PropertyDescriptorCollection instance.
            foreach (PropertyDescriptor property in baseProperties)
            {
                columns.Add(property);
            }    
            return new PropertyDescriptorCollection(columns.ToArray());
        }

     
    }

}
