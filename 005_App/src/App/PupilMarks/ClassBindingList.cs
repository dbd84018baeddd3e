/*
 * Binds SchoolClass items to a grid with four computed, read-only count columns: pupils in the
 * class, and due, overdue and open reminders. Each count is recomputed through the ControllerHub
 * whenever a cell is read. The constructor subscribes to the upsert and remove events of the
 * pupil-class link controller and the reminder controller. Each handler finds the affected class's
 * row and raises ItemChanged naming only the descriptors whose values may have changed. Those
 * descriptors are the ones stored by GetItemProperties, so that method has to run before the
 * notifications name a column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.Data.Extensions;
using Entities;
using ClassBook.Forms;
using App.Records;
using Localization;
using Selriro.UserInterface;
using App.Pupils;

namespace App.PupilMarks
{
    public class ClassBindingList : BindingList<SchoolClass>, ITypedList
    {
        static readonly PropertyDescriptorCollection baseProperties = TypeDescriptor.GetProperties(typeof(SchoolClass));

      

        readonly ControllerHub controllerManager;

        /// <summary>
        /// Assigned in GetItemProperties and passed by the handlers as the PropertyDescriptor of
        /// ItemChanged notifications; each new GetItemProperties call replaces the stored instance.
        /// </summary>
        private PupilCountPropertyDescriptor pupilCountPropertyDescriptor;



        private ReminderDueCountPropertyDescriptor reminderDueCountPropertyDescriptor;

        private ReminderOverdueCountPropertyDescriptor reminderOverdueCountPropertyDescriptor;
        private ReminderOpenCountPropertyDescriptor reminderOpenCountPropertyDescriptor;

        public ClassBindingList(IEnumerable<SchoolClass> courses, ControllerHub controllerManager)
        {
            this.controllerManager = controllerManager;

            foreach (var course in courses)
            {
                if (!course.IsEditing)
                    course.Save();
                this.Add(course);
            }

            // Link changes affect only the pupil count column, and reminder changes affect the
            // three reminder columns, so each source gets its own pair of handlers.
            controllerManager.PupilSchoolclassController.EntityUpserted +=
                handleSchoolclassPupilUpserted;

            controllerManager.PupilSchoolclassController.EntityRemoved +=
                handleSchoolclassPupilRemoved;


            controllerManager.ReminderController.EntityUpserted += handleReminderUpserted;
            controllerManager.ReminderController.EntityRemoved += handleReminderRemoved;


        }

        /// <summary>
        /// Removal and upsert are handled the same way. The class is matched by the reminder's
        /// Class_id, and one ItemChanged goes out per reminder count column, because a reminder
        /// change may alter all three counts.
        /// </summary>
        private void handleReminderRemoved(object sender, EntityWithId<PupilReminder> e)
        {
            int i = this.FindIndex(c => c.Id == e.Entity.Class_id);

            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i, reminderDueCountPropertyDescriptor));
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i, reminderOpenCountPropertyDescriptor));
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i, reminderOverdueCountPropertyDescriptor));
        }

        private void handleReminderUpserted(object sender, TrackedEntry<PupilReminder> e)
        {
            int i = this.FindIndex(c => c.Id == e.Entity.Class_id);

            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i, reminderDueCountPropertyDescriptor));
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i, reminderOpenCountPropertyDescriptor));
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i, reminderOverdueCountPropertyDescriptor));
        }

        private void handleSchoolclassPupilRemoved(object sender, EntityWithId<PupilClassLink> e)
        {
            // Pupil-class link changes touch only the pupil count, so a single notification for
            // that column is raised, with the class matched through the link's ClassId.
            int i = this.FindIndex(c => c.Id == e.Entity.ClassId);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i, pupilCountPropertyDescriptor));
        }

        private void handleSchoolclassPupilUpserted(object sender, TrackedEntry<PupilClassLink> e)
        {
            int i = this.FindIndex(c => c.Id == e.Entity.ClassId);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i, pupilCountPropertyDescriptor));
            
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return "Klassenverwaltung";
        }

        /// <summary>
        /// Rebuilds the columns on each call: reflected SchoolClass properties first, then the
        /// pupil, due, overdue and open reminder counts. Each new descriptor is stored in its field
        /// for the change handlers.
        /// </summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var columns = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor property in baseProperties)
            {
                columns.Add(property);
            }
            columns.Add(pupilCountPropertyDescriptor = new PupilCountPropertyDescriptor(controllerManager));
            columns.Add(reminderDueCountPropertyDescriptor = new ReminderDueCountPropertyDescriptor(controllerManager));
            columns.Add(reminderOverdueCountPropertyDescriptor = new ReminderOverdueCountPropertyDescriptor(controllerManager));
            columns.Add(reminderOpenCountPropertyDescriptor = new ReminderOpenCountPropertyDescriptor(controllerManager));

            return new PropertyDescriptorCollection(columns.ToArray());
        }

        private class PupilCountPropertyDescriptor : DefaultPropertyDescriptor<SchoolClass, int>
        {
            readonly ControllerHub controllerManager;
            /// <summary>
            /// The column name comes from StringTable.GetString958, whereas the overdue and open
            /// columns use fixed literal names.
            /// </summary>
            public PupilCountPropertyDescriptor(ControllerHub controllerManager, Attribute[] attrs = null, bool isReadOnly = true, bool canResetValue = false) 
                : base(StringTable.GetString958(), attrs, isReadOnly, canResetValue)
            {
                this.controllerManager = controllerManager;
            }
            protected override int GetValueInternal(SchoolClass component)
            {
                // Counts the pupils returned for the class id on every read, with nothing cached,
                // so a refresh raised by the handlers reads fresh data.
                return controllerManager.PupilController.GetClassPupils(component.Id).Count();
            }

            /// <summary>
            /// Empty because the column is created read-only (isReadOnly defaults to true), so
            /// bound controls do not write to it.
            /// </summary>
            protected override void SetValueInternal(SchoolClass component, int value)
            {
                
            }
        }

        private class ReminderDueCountPropertyDescriptor : DefaultPropertyDescriptor<SchoolClass, int>
        {
            readonly ControllerHub controllerManager;
            public ReminderDueCountPropertyDescriptor(ControllerHub controllerManager, Attribute[] attrs = null, bool isReadOnly = true, bool canResetValue = false)
                : base(StringTable.GetString951(), attrs, isReadOnly, canResetValue)
            {
                this.controllerManager = controllerManager;
            }
            protected override int GetValueInternal(SchoolClass component)
            {
                // Builds a ReminderCollection over the class's filtered reminders and takes its
                // DueCount. The overdue and open columns repeat this with OverdueCount and
                // OpenCount, so showing all three queries the reminders three times per row.
                return new ReminderCollection(controllerManager.ReminderController.FindByClassFiltered(component.Id), controllerManager).DueCount;
            }

            protected override void SetValueInternal(SchoolClass component, int value)
            {

            }
        }
        private class ReminderOverdueCountPropertyDescriptor : DefaultPropertyDescriptor<SchoolClass, int>
        {
            readonly ControllerHub controllerManager;
            public ReminderOverdueCountPropertyDescriptor(ControllerHub controllerManager, Attribute[] attrs = null, bool isReadOnly = true, bool canResetValue = false)
                : base("ReminderOverdueCount", attrs, isReadOnly, canResetValue)
            {
                this.controllerManager = controllerManager;
            }
            protected override int GetValueInternal(SchoolClass component)
            {
                return new ReminderCollection(controllerManager.ReminderController.FindByClassFiltered(component.Id), controllerManager).OverdueCount;
            }

            protected override void SetValueInternal(SchoolClass component, int value)
            {

            }
        }
        private class ReminderOpenCountPropertyDescriptor : DefaultPropertyDescriptor<SchoolClass, int>
        {
            readonly ControllerHub controllerManager;
            public ReminderOpenCountPropertyDescriptor(ControllerHub controllerManager, Attribute[] attrs = null, bool isReadOnly = true, bool canResetValue = false)
                : base("ReminderOpenCount", attrs, isReadOnly, canResetValue)
            {
                this.controllerManager = controllerManager;
            }
            protected override int GetValueInternal(SchoolClass component)
            {
                return new ReminderCollection(controllerManager.ReminderController.FindByClassFiltered(component.Id), controllerManager).OpenCount;
            }

            protected override void SetValueInternal(SchoolClass component, int value)
            {

            }
        }
    }
}
