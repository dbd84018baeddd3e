/*
 * The seating plan control's mark clicks (a click on a mark opens it, a click on a seat adds a
 * mark of the selected mark category for that pupil) and its colour test for overlay text.
 */
namespace SeatingPlans
{
    using System;
    using System.Drawing;
    using App.Grades;
    using Entities;

    public partial class SeatingPlanControl
    {
        private void editMark(DiagramItemProps tag, Seatplate plate)
        {
            if (tag.AssociatedMark == null)
            {
                createMark(plate);
                return;
            }
            MarkEditForm.EditMarkById(EditValue.MainDataSource, tag.AssociatedMark.Id, this);
        }

        private void createMark(Seatplate plate)
        {
            if (plate?.Pupil == null || EditValue.SelectedSubject == null)
            {
                return;
            }
            Category category = EditValue.SelectedMarkCategoryViewModel?.Subcategory ?? EditValue.SelectedMarkCategoryViewModel?.Maincategory;
            MarkEditForm.AddMarkToday(EditValue.MainDataSource, plate.Pupil, EditValue.SelectedSubject, category, this);
        }

        /// <summary>True for colours light enough to need dark text (relative luminance of 180 or more).</summary>
        private static bool isBrightColor(Color color)
        {
            double luminance = Math.Sqrt(color.R * color.R * .241 + color.G * color.G * .691 + color.B * color.B * .068);
            return luminance >= 180;
        }
    }
}
