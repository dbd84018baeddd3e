/*
 * The pupils of a class (or of a selection) as the grids, pickers and check lists show them: a
 * binding list kept in the class's sort order, with a checked flag per pupil for pickers and
 * check lists, and the picture and preference controllers that the pupil views use for pictures
 * and display names.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using App.Records;
    using Entities;

    public class PupilCollection : BindingList<Pupil>
    {
        private readonly Dictionary<int, bool> checkedValues = new Dictionary<int, bool>();
        private PupilSortOrder pupilSortOrder = PupilSortOrder.ValueMinus1;

        public PupilCollection(ImageHelper pictureController, PupilNameTypeFormatter preferenceController)
            : this(new List<Pupil>(), pictureController, preferenceController)
        {
        }

        public PupilCollection(List<Pupil> pupils, ImageHelper pictureController, PupilNameTypeFormatter preferenceController)
            : base(pupils ?? new List<Pupil>())
        {
            PictureController = pictureController;
            PreferenceController = preferenceController;
        }

        public ImageHelper PictureController { get; }

        public PupilNameTypeFormatter PreferenceController { get; }

        /// <summary>The class's sort order; setting it re-sorts the list (-1: as loaded).</summary>
        public PupilSortOrder PupilSortOrder
        {
            get { return pupilSortOrder; }
            set
            {
                pupilSortOrder = value;
                if (value == PupilSortOrder.ValueMinus1 || Count < 2)
                {
                    return;
                }
                List<Pupil> sorted = this.ToList();
                sorted.Sort(new StudentSortComparer(value));
                bool raise = RaiseListChangedEvents;
                RaiseListChangedEvents = false;
                try
                {
                    for (int i = 0; i < sorted.Count; i++)
                    {
                        Items[i] = sorted[i];
                    }
                }
                finally
                {
                    RaiseListChangedEvents = raise;
                }
                ResetBindings();
            }
        }

        public IEnumerable<Pupil> WhereT(Func<Pupil, bool> predicate)
        {
            return this.Where(predicate);
        }

        public void SetValue(Pupil pupil, bool isChecked)
        {
            if (pupil == null)
            {
                return;
            }
            checkedValues[pupil.Id] = isChecked;
            int index = IndexOf(pupil);
            if (index >= 0)
            {
                ResetItem(index);
            }
        }

        public bool GetValue(Pupil pupil)
        {
            bool value;
            return pupil != null && checkedValues.TryGetValue(pupil.Id, out value) && value;
        }

        /// <summary>Whether the pupil with this id is checked.</summary>
        public bool IsChecked(int pupilId)
        {
            bool value;
            return checkedValues.TryGetValue(pupilId, out value) && value;
        }

        public void SetWrappedValue(Pupil pupil, bool isChecked)
        {
            SetValue(pupil, isChecked);
        }

        public bool GetWrappedValue(Pupil pupil)
        {
            return GetValue(pupil);
        }

        /// <summary>The checked pupils in list order.</summary>
        public List<Pupil> GetCheckedValues()
        {
            return this.Where(GetValue).ToList();
        }

        public List<Pupil> GetCheckedPupils()
        {
            return GetCheckedValues();
        }

        public List<Pupil> GetSelection()
        {
            return GetCheckedValues();
        }

        public List<Pupil> GetSelectedPupils()
        {
            return GetCheckedValues();
        }

        protected override void RemoveItem(int index)
        {
            checkedValues.Remove(this[index].Id);
            base.RemoveItem(index);
        }
    }
}
