/*
 * Wraps a sequence of SubjectInstance records in a binding list that tells data-bound controls
 * which columns exist, adding three read-only computed columns to the record's own properties. The
 * constructor refreshes each record that is not being edited and adds the records in input order.
 * When a bound control asks for item properties, GetItemProperties returns the cached type
 * properties followed by a subject column, a category colour column and a category full-name
 * column. Each computed column holds the shared ControllerHub and resolves the record's ids
 * through the subject or category controller every time a value is read.
 */
using App.Records;
using DevExpress.XtraEditors;
using Entities;
using Category = Entities.Category;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace App.PupilMarks
{
    public class SubjectBindingList : BindingList<SubjectInstance>, ITypedList
    {
        /// <summary>
        /// Passed on to every computed column, which uses it to look up subjects and categories by
        /// id.
        /// </summary>
        private readonly ControllerHub controllerManager;

        private Category category;

        public SubjectBindingList(ControllerHub controllerManager, IEnumerable<SubjectInstance> collection)
        {
            this.controllerManager = controllerManager;

            foreach (SubjectInstance mark in collection)
            {
                // Records still in editing state are added unchanged; all others have
                // UpdatePropertyValues called on them first.
                if (mark.IsEditing == false)
                    mark.UpdatePropertyValues();

                Add(mark);
            }
        }

        public Category Category { get => category; set => category = value; }

        /// <summary>
        /// Read once through TypeDescriptor and shared by all lists, so each call to
        /// GetItemProperties only copies it.
        /// </summary>
        private static readonly PropertyDescriptorCollection baseProperties =
            TypeDescriptor.GetProperties(typeof(SubjectInstance));

        /// <summary>
        /// The listAccessors argument is ignored, so the same flat column set is returned at every
        /// level; the computed descriptors are created anew on each call, after the record's own
        /// properties, and are named by resource strings.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            List<PropertyDescriptor> tds = new List<PropertyDescriptor>();

            tds.AddRange(baseProperties.Cast<PropertyDescriptor>());
            tds.Add(new SubjectPropertyDescriptor(controllerManager));
            tds.Add(new MarkCategoryColorPropertyDescriptor(controllerManager));
            tds.Add(new MarkCategoryFullnamePropertyDescriptor(controllerManager));

            return new PropertyDescriptorCollection(tds.ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return "MarkBindingList";
        }

        private class MarkCategoryColorPropertyDescriptor : PropertyDescriptor
        {
            private readonly ControllerHub controllerManager;

            public MarkCategoryColorPropertyDescriptor(ControllerHub controllerManager)
                : base(LehrKraft.Properties.Resources.MarkCategoryColorPropertyName, null)
            {
                this.controllerManager = controllerManager;
            }

            public override bool CanResetValue(object component) => false;

            /// <summary>
            /// Sub-category wins over category: SubCategoryId 3 with CategoryId 1 gives
            /// sub-category 3's colour; SubCategoryId 0 with CategoryId 0 gives category 0's
            /// colour, since zero counts as a category id but not as a sub-category id;
            /// SubCategoryId 0 with CategoryId -1 gives null.
            /// </summary>
            public override object GetValue(object component)
            {
                SubjectInstance mark = (SubjectInstance)component;

                if (mark.SubCategoryId > 0)
                {
                    Category subCategory = controllerManager.CategoryController.GetSubCategoryById(mark.SubCategoryId);

                    // CategoryColor is a packed ARGB integer, turned into a Color for the column.
                    return Color.FromArgb(subCategory.CategoryColor);
                }
                else if (mark.CategoryId >= 0)
                {
                    Category category = controllerManager.CategoryController.GetById(mark.CategoryId);

                    return Color.FromArgb(category.CategoryColor);
                }
                else
                    return null;
            }

            /// <summary>
            /// Setting and resetting do nothing; IsReadOnly returning true tells bound controls not
            /// to offer editing.
            /// </summary>
            public override void ResetValue(object component)
            {
            }

            public override void SetValue(object component, object value)
            {
            }

            public override bool ShouldSerializeValue(object component) => false;

            public override Type ComponentType { get => typeof(SubjectInstance); }

            public override bool IsReadOnly { get => true; }

            public override Type PropertyType { get => typeof(Color); }
        }

        private class MarkCategoryFullnamePropertyDescriptor : PropertyDescriptor
        {
            private readonly ControllerHub controllerManager;

            public MarkCategoryFullnamePropertyDescriptor(ControllerHub controllerManager)
                : base(LehrKraft.Properties.Resources.MarkCategoryFullnamePropertyName, null)
            {
                this.controllerManager = controllerManager;
            }

            public override bool CanResetValue(object component) => false;

            /// <summary>
            /// Builds the name from both levels: the category name when CategoryId is zero or more,
            /// then, when SubCategoryId is above zero, the separator resource, the sub-category
            /// name and the closing-bracket resource. CategoryId -1 with SubCategoryId 2 starts
            /// from the empty string and yields only the suffix; with both ids out of range the
            /// result is empty.
            /// </summary>
            public override object GetValue(object component)
            {
                SubjectInstance mark = (SubjectInstance)component;

                string fullname = string.Empty;

                if (mark.CategoryId >= 0)
                {
                    Category category = controllerManager.CategoryController.GetById(mark.CategoryId);

                    fullname = category.Name;
                }

                if (mark.SubCategoryId > 0)
                {
                    Category subCategory = controllerManager.CategoryController.GetSubCategoryById(mark.SubCategoryId);

                    fullname += LehrKraft.Properties.Resources.FullnameCategorySeparator + subCategory.Name + LehrKraft.Properties.Resources.CloseBracket;
                }

                return fullname;
            }

            public override void ResetValue(object component)
            {
            }

            public override void SetValue(object component, object value)
            {
            }

            public override bool ShouldSerializeValue(object component) => false;

            public override Type ComponentType { get => typeof(SubjectInstance); }

            public override bool IsReadOnly { get => true; }

            public override Type PropertyType { get => typeof(string); }
        }

        private class SubjectPropertyDescriptor : PropertyDescriptor
        {
            private readonly ControllerHub controllerManager;

            public SubjectPropertyDescriptor(ControllerHub controllerManager)
                : base(LehrKraft.Properties.Resources.SubjectPropertyName, null)
            {
                this.controllerManager = controllerManager;
            }

            public override bool CanResetValue(object component) => false;

            public override object GetValue(object component)
            {
                SubjectInstance mark = (SubjectInstance)component;

                // A SubjectId of zero or more shows that subject's name from SubjectController; a
                // negative id shows the empty string.
                return mark.SubjectId >= 0 ? controllerManager.SubjectController.GetById(mark.SubjectId).Subject : string.Empty;
            }

            public override void ResetValue(object component)
            {
            }

            public override void SetValue(object component, object value)
            {
            }

            public override bool ShouldSerializeValue(object component) => false;

            public override Type ComponentType { get => typeof(SubjectInstance); }

            public override bool IsReadOnly { get => true; }

            public override Type PropertyType { get => typeof(string); }
        }
    }
}
