/*
 * Binds Checklist items to a grid with their reflected properties plus a computed "Status" image
 * column. The icon depends on an optional pupil. When a pupil is given, the pupil's link row for
 * the checklist is looked up through the ControllerHub, and a Chkl_pup_chks of 1 shows a check
 * mark. Otherwise the checklist's own Chkl_uchke value and due date choose between a green
 * reminder, a red reminder and no image. Items not in edit mode are saved before they are added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using Selriro.Core;
using DevExpress.Utils.Svg;
using App.Pupils;
using App.Records;
using Entities;
using Flags;
using Selriro.UserInterface;



namespace App.PupilMarks
{
    public class ChecklistBindingList : BindingList<Checklist>, ITypedList
    {

        static readonly PropertyDescriptorCollection baseProperties = TypeDescriptor.GetProperties(typeof(Checklist));


        readonly ControllerHub controllerManager;
        readonly Pupil pupil;
        /// <summary>
        /// Both extra arguments are optional. With no pupil, the status column never touches the
        /// ControllerHub, so the icon is decided from the checklist alone.
        /// </summary>
        public ChecklistBindingList(IEnumerable<Checklist> checklists, ControllerHub controllerManager = null, Pupil pupil = null)
        {
            this.controllerManager = controllerManager;
            this.pupil = pupil;

            foreach (var checklist in checklists)
            {
                if (!checklist.IsEditing)
                    checklist.Save();
                this.Add(checklist);
            }
        }


        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            var columns = new List<PropertyDescriptor>();

            columns.AddRange(baseProperties.Cast<PropertyDescriptor>());
            columns.Add(new StateIconPropertyDescriptor(controllerManager, pupil));


            return new PropertyDescriptorCollection(columns.ToArray());
        }

        public string GetListName(PropertyDescriptor[] listAccessors)
        {
            return "Checklisten-Schüler";
        }

        private class StateIconPropertyDescriptor : PropertyDescriptor
        {
            readonly ControllerHub databaseControllerManager;
            readonly Pupil databasePupil;

            /// <summary>
            /// Leaves both lookups null, which makes GetValue skip the pupil check.
            /// </summary>
            public StateIconPropertyDescriptor()
                : base("Status", null)
            {
            }

            public StateIconPropertyDescriptor(ControllerHub databaseControllerManager, Pupil databasePupil)
                : base("Status", null)
            {
                this.databaseControllerManager = databaseControllerManager;
                this.databasePupil = databasePupil;
            }

            public override bool CanResetValue(object component)
            {
                return false;
            }

            public override object GetValue(object component)
            {
                Checklist checklist = (Checklist)component;


                bool chrt = false;
                if (databasePupil != null)
                {
                    // Takes the first link row matching this pupil and this checklist; only a
                    // Chkl_pup_chks value of exactly 1 counts as done.
                    chrt = databaseControllerManager.ChecklistPupilController.FindFirst(p => p.chkl_pup_p == databasePupil.Id && p.chkl_pup_chkl == checklist.Id).Chkl_pup_chks == 1;
                }
                SvgBitmap b;

                // The checks run in priority order: done for the pupil, then Chkl_uchke of 0, then
                // a due date on or before today by calendar day. Example: with Chkl_uchke 1 and a
                // due date of yesterday the red icon is shown, while the same checklist due
                // tomorrow gets no image.
                if (chrt)
                {
                    b = SvgBitmap.Create(SvgImageResources.misc_check);
                }
                else if (checklist.Chkl_uchke == 0)
                {
                    b = SvgBitmap.Create(SvgImageResources.reminder_green);
                }
                else if (checklist.DueDate.Date <= DateTime.Now.Date)
                {
                    b = SvgBitmap.Create(SvgImageResources.reminder_red);
                }
                else
                {
                    return null;
                }

                // The SVG is rasterised on every cell read, so each call returns a newly rendered
                // image.
                return b?.Render(null, 1, DevExpress.Utils.DefaultBoolean.Default, DevExpress.Utils.DefaultBoolean.Default);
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
                get { return typeof(Checklist); }
            }

            public override bool IsReadOnly
            {
                get { return true; }
            }

            public override Type PropertyType
            {
                // Declared as System.Drawing.Image so bound grids can treat the column as a
                // picture.
                get { return typeof(System.Drawing.Image); }
            }
        }
    }

}
