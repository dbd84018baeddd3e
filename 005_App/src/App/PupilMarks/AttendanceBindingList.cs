/*
 * Presents PupilEntry items to a data-bound grid. Its columns are the entry type's own reflected
 * properties plus four computed, read-only columns. When a grid asks for columns through
 * ITypedList, GetItemProperties returns the reflected properties followed by subject, category
 * name, the E_si value as text and a category colour. Each computed descriptor looks its value up
 * through the shared ControllerHub when a cell is read. The constructor saves entries that are not
 * in edit mode before adding them, and ExcusedCount is recounted from the current items on every
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Entities;
using Category = Entities.Category;
using App.Pupils;
using App.Records;
using Selriro.Core;


namespace App.PupilMarks
{
    public class AttendanceBindingList : BindingList<PupilEntry>, ITypedList
    {
        /// <summary>
        /// Reflected once for the type and shared by every instance. GetItemProperties copies it
        /// into a fresh collection on each call, so the base columns always come first, in
        /// reflection order.
        /// </summary>
        static readonly PropertyDescriptorCollection baseProperties = TypeDescriptor.GetProperties(typeof(PupilEntry));


        /// <summary>
        /// Handed to the subject, category and colour descriptors, which use it for lookups on
        /// every cell read; the list itself caches no computed values.
        /// </summary>
        readonly ControllerHub controllerManager;
        public AttendanceBindingList(IEnumerable<PupilEntry> categoryElements, ControllerHub controllerManager)
        {
            this.controllerManager = controllerManager;

            foreach (var categoryElement in categoryElements)
            {
                // Entries already in edit mode are added as they are; any other entry is saved
                // first, so its state is committed before the grid binds to it.
                if (!categoryElement.IsEditing)
                    categoryElement.Save();
                this.Add(categoryElement);
            }
        }

        public Category Category { get; set; }

        /// <summary>
        /// Counts the entries whose Excused compares equal to true by scanning all items on each
        /// access, so adds, removes and edits show up without a stored total. Example: three
        /// entries with Excused true, false, true give 2.
        /// </summary>
        public int ExcusedCount
        {
            get
            {
                int counter = 0;

                foreach (var element in this)
                {
                    if (element.Excused == true)
                        ++counter;
                }

                return counter;
            }
        }

        /// <summary>
        /// Builds the column set from scratch on each call, so every call yields new descriptor
        /// instances. listAccessors is ignored, so nested lists get the same columns as the top
        /// level.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var columns = new List<PropertyDescriptor>();


            columns.AddRange(baseProperties.Cast<PropertyDescriptor>());



            // The computed columns follow the base columns in this order: Fach, Kategorie, Serie,
            // Kolor.
            columns.Add(new SubjectPropertyDescriptor(controllerManager));
            columns.Add(new CategoryPropertyDescriptor(controllerManager));
            columns.Add(new SeriePropertyDescriptor());


            columns.Add(new ColorPropertyDescriptor(controllerManager));



            return new PropertyDescriptorCollection(columns.ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
           return "PupilCategoryList";
        }



        /// <summary>
        /// Read-only column "Kolor" giving the colour of the entry's category, found through
        /// element.Type, as a System.Drawing.Color.
        /// </summary>
        private class ColorPropertyDescriptor : PropertyDescriptor
        {
            readonly ControllerHub controllerManager;
            public ColorPropertyDescriptor(ControllerHub controllerManager)
                : base("Kolor", null)
            {
                this.controllerManager = controllerManager;
            }
            public override bool CanResetValue(object component)
            {
                return false;
            }
            public override object GetValue(object component)
            {
                PupilEntry element = (PupilEntry)component;
                // Color.FromArgb(int) reads all 32 bits of CategoryColor, so the top byte becomes
                // the alpha channel. A stored 0xFF3366CC yields an opaque colour with red 51,
                // green 102 and blue 204.
                return System.Drawing.Color.FromArgb(controllerManager.CategoryController.GetCategory(element.Type).CategoryColor);
            }
            public override void ResetValue(object component)
            {
            }
            /// <summary>
            /// Ignored, because IsReadOnly is true and bound controls therefore do not offer
            /// editing for this column.
            /// </summary>
            public override void SetValue(object component, object value)
            {
            }
            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
            public override Type ComponentType
            {
                get { return typeof(PupilEntry); }
            }
            public override bool IsReadOnly
            {
                get { return true; }
            }
            public override Type PropertyType
            {
                get { return typeof(System.Drawing.Color); }
            }
        }
        /// <summary>
        /// Read-only column "Kategorie" holding the name of the category found through the entry's
        /// Type.
        /// </summary>
        private class CategoryPropertyDescriptor : PropertyDescriptor
        {
            readonly ControllerHub databaseControllerManager;
            public CategoryPropertyDescriptor(ControllerHub databaseControllerManager)
                : base("Kategorie", null)
            {
                this.databaseControllerManager = databaseControllerManager;
            }
            public override bool CanResetValue(object component)
            {
                return false;
            }
            public override object GetValue(object component)
            {
                // Any failure of the cast or the lookup is logged through ErrorLogger and becomes
                // a null value, so that row shows an empty cell instead of the exception leaving
                // GetValue.
                try
                {
                    PupilEntry element = (PupilEntry)component;

                    return databaseControllerManager.CategoryController.GetCategory(element.Type).Name;
                }
                catch(Exception e)
                {
                    ErrorLogger.WriteException(e, null);
                }
                return null;
            }
            public override void ResetValue(object component)
            {
            }
            public override void SetValue(object component, object value)
            {
            }
            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
            public override Type ComponentType
            {
                get { return typeof(PupilEntry); }
            }
            public override bool IsReadOnly
            {
                get { return true; }
            }
            public override Type PropertyType
            {
                get { return typeof(string); }
            }
        }
        private class SeriePropertyDescriptor : PropertyDescriptor
        {
            public SeriePropertyDescriptor()
                : base("Serie", null)
            {
            }
            public override bool CanResetValue(object component)
            {
                return false;
            }
            public override object GetValue(object component)
            {
                PupilEntry element = (PupilEntry)component;
                // Formatting through "{0}" turns E_si into its string form; a null value yields an
                // empty string.
                return String.Format("{0}", element.E_si);
            }
            public override void ResetValue(object component)
            {
            }
            public override void SetValue(object component, object value)
            {
            }
            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
            public override Type ComponentType
            {
                get { return typeof(PupilEntry); }
            }
            public override bool IsReadOnly
            {
                get { return true; }
            }
            public override Type PropertyType
            {
                get { return typeof(string); }
            }
        }
        private class SubjectPropertyDescriptor : PropertyDescriptor
        {
            readonly ControllerHub databaseControllerManager;
            public SubjectPropertyDescriptor(ControllerHub databaseControllerManager)
                : base("Fach", null)
            {
                this.databaseControllerManager = databaseControllerManager;
            }
            public override bool CanResetValue(object component)
            {
                return false;
            }
            public override object GetValue(object component)
            {
                PupilEntry element = (PupilEntry)component;
                // A negative Subject_id skips the lookup and shows an empty string, so -1 gives
                // "". An id of 0 or above is resolved through SubjectController.FindById.
                return element.Subject_id >= 0 ? databaseControllerManager.SubjectController.FindById(element.Subject_id).Subject : string.Empty;
            }
            public override void ResetValue(object component)
            {
            }
            public override void SetValue(object component, object value)
            {
            }
            public override bool ShouldSerializeValue(object component)
            {
                return false;
            }
            public override Type ComponentType
            {
                get { return typeof(PupilEntry); }
            }
            public override bool IsReadOnly
            {
                get { return true; }
            }
            public override Type PropertyType
            {
                get { return typeof(string); }
            }
        }
    }
}
