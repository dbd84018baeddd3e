/*
 * The mark categories of the database as MarkCategory items: each active main category followed
 * by its sub-categories.
 */
namespace App.PupilMarks
{
    using System.ComponentModel;
    using App.Records;
    using Entities;
    using Category = Entities.Category;

    public class MarkCategoryItemList : BindingList<MarkCategory>
    {
        public MarkCategoryItemList(ControllerHub controllerManager)
        {
            foreach (Category main in controllerManager.CategoryController.GetTopCategories(0))
            {
                Add(new MarkCategory(main, null));
                foreach (Category sub in controllerManager.CategoryController.GetCategoriesByMainCategory(main.Id))
                {
                    Add(new MarkCategory(main, sub));
                }
            }
        }
    }
}
