/*
 * Wraps one mark record for data binding, so that a dialog can read and edit it field by field and
 * show the pupil's name and photo. The constructor loads the pupil, the photo and the class's
 * subject list through the controller hub, then builds the category list for the mark's current
 * subject. Every setter writes to the stored mark and raises PropertyChanged only when the value
 * really changes. Changing the subject also rebuilds the category list, because that list depends
 * on the subject and the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using App.Records;
using Entities;

namespace App.Classroom
{
    public class MarkEditor : INotifyPropertyChanged
    {
        private readonly int classId;
        private readonly BindingList<SubjectInfo> possibleSubjects;

        private readonly Pupil pupil;
        private readonly Image pupilImage;

        private readonly ControllerHub controllerManager;

        private List<CategoryKey> possibleCategories;

        private readonly MarkEntry mark;

        public MarkEditor(ControllerHub controllerManager, int classId, MarkEntry mark)
        {
            this.controllerManager = controllerManager;
            this.mark = mark;
            this.classId = classId;

            // The pupil is looked up from the mark's own pupil id, so the pupil shown always
            // follows the mark that was passed in.
            pupil = controllerManager.PupilController.FindById(mark.Pupil_id);
            pupilImage = controllerManager.PictureController.LoadImage(pupil.Image, pupil, out _);

            // The subject results are copied into a BindingList so that a bound list control can
            // take change notifications from it.
            possibleSubjects = new BindingList<SubjectInfo>(controllerManager.SubjectController.GetSubjectsByClass(classId).ToList());

            // This must come after controllerManager and classId are set, because the rebuild
            // reads both; no handler can be attached yet, so its notification reaches no one.
            updatePossibleCategories();
        }
        public CategoryKey Category
        {
            // The display name is null, so only the two kind values carry the mark's category.
            get => new CategoryKey(mark.Kind, mark.Subkind, null);

            set
            {
                // An unchanged value leaves the mark untouched; unlike the other setters, this one
                // raises no PropertyChanged.
                if (Category != value) 
                {
                    mark.Kind = value.MainCategory;
                    mark.Subkind = value.SubCategory;
                }
            }
        }
        public DateTime Date 
        { 
            get => mark.Date;

            set 
            {
                if (Date != value) 
                {
                    mark.Date = value;
                    onPropertyChanged();
                }
            } 
        }
        public string Description 
        {
            get => mark.Description;

            set
            {
                if (Description != value)
                {
                    mark.Description = value;
                    onPropertyChanged();
                }
            }
        }
        public string Marker 
        {
            get => mark.M_mr;

            set
            {
                if (Marker != value)
                {
                    mark.M_mr = value;
                    onPropertyChanged();
                }
            }
        }
        public string Markname 
        {
            get => mark.Name;

            set
            {
                if (Markname != value)
                {
                    mark.Name = value;
                    onPropertyChanged();
                }
            }
        }
        public String Note 
        {
            get => mark.Note;

            set
            {
                if (Note != value)
                {
                    mark.Note = value;
                    onPropertyChanged();
                }
            }
        }
        
        public List<CategoryKey> PossibleCategories => possibleCategories;
        public BindingList<SubjectInfo> PossibleSubjects => possibleSubjects;
        public Image PupilImage => pupilImage;
        /// <summary>
        /// A space joins the two parts, so "Anna" and "Berg" give "Anna Berg".
        /// </summary>
        public string PupilName => pupil.FirstName + " " + pupil.LastName;

        public string Status
        {
            get
            {
                // Only a status of 0 counts as local; every other value is reported as
                // synchronised.
                if (mark.Status == 0)
                    return "Локальная";

                return "Синхронизированная";
            }
        }

        public int SubjectId 
        { 
            get => mark.Subject;

            set 
            {
                if (SubjectId != value) 
                {
                    // The mark is updated before the rebuild, because updatePossibleCategories
                    // reads the new SubjectId from it.
                    mark.Subject = value;
                    onPropertyChanged();
                    updatePossibleCategories();
                }
            } 
        }
        public double Value 
        { 
            get => mark.Mark_value;

            set
            {
                if (Value != value)
                {
                    mark.Mark_value = value;
                    onPropertyChanged();
                }
            }
        }
        public float Weight 
        {
            get => (float)mark.Weight;

            set 
            {
                if (Weight != value) 
                {
                    mark.Weight = value;
                    onPropertyChanged();
                }
            } 
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter reports itself
        /// without passing a string.
        /// </summary>
        private void onPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Each category adds an entry with sub-kind 0, followed by its allowed subcategories with
        /// main kind 0. For example, with "Tests" having "Oral" (linked) and "Written" (no link),
        /// the list becomes "Tests", "Tests / Oral".
        /// </summary>
        private void updatePossibleCategories()
        {
            possibleCategories = new List<CategoryKey>();
            foreach (var category in controllerManager.CategoryController.GetTopCategories(SubjectId))
            {
                possibleCategories.Add(new CategoryKey(category.CategoryId, 0, category.Name));
                foreach (var subcategory in controllerManager.CategoryController.GetCategoriesByMainCategory(category.Id))
                {
                    var link = controllerManager.SubjectCategoryController.FindOption(classId, SubjectId, subcategory.Id);

                    // A missing link is mapped to -1, so both a missing link and a link whose Type
                    // is -1 leave the subcategory out.
                    if ((link?.Type ?? -1f) != -1f)
                        possibleCategories.Add(new CategoryKey(0, subcategory.Id, category.Name + " / " + subcategory.Name));
                }
            }

            // A new list object replaces the old one, so bound controls must re-read
            // PossibleCategories after this notification.
            onPropertyChanged(nameof(PossibleCategories));
        }
    }
}
