/*
 * The categories of one kind (CategoryKind value: 1 marks, 2 pupil entries, 3 class entries) as the
 * ControllerDialog edits them: a working list of names; SaveTo writes new, renamed and removed
 * categories back through the hub's CategoryController.
 */
namespace Selriro.UserInterface
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using global::App.Records;
    using Entities;
    using Category = Entities.Category;

    public class ControllerDialogModel
    {
        private readonly List<Category> original;

        private ControllerDialogModel(List<Category> original)
        {
            this.original = original;
            Items = new BindingList<CategoryItem>(original.Where(c => c.CategoryParent == 0)
                .Select(c => new CategoryItem { Id = c.Id, Name = c.Name }).ToList());
        }

        public static ControllerDialogModel CreateFor(ControllerHub controllerManager, int kind)
        {
            return new ControllerDialogModel(controllerManager.CategoryController.GetCategoriesByType((CategoryKind)kind).ToList());
        }

        public BindingList<CategoryItem> Items { get; }

        public void SaveTo(ControllerHub controllerManager, int kind)
        {
            foreach (Category removed in original.Where(c => c.CategoryParent == 0 && Items.All(i => i.Id != c.Id)))
            {
                controllerManager.CategoryController.Remove(removed);
            }
            foreach (CategoryItem item in Items.Where(i => !string.IsNullOrWhiteSpace(i.Name)))
            {
                Category category = original.FirstOrDefault(c => c.Id == item.Id && item.Id != 0);
                if (category == null)
                {
                    category = new Category { Type = kind, Option1 = 1, Option3 = 1 };
                    controllerManager.CategoryController.Save(category);
                    category.CategoryId = category.Id;  // a main category's CategoryId is its own Id, as marks store it
                }
                else if (category.Name == item.Name)
                {
                    continue;
                }
                category.Name = item.Name;
                controllerManager.CategoryController.Save(category);
            }
        }

        public class CategoryItem
        {
            public int Id { get; set; }

            public string Name { get; set; }
        }
    }
}
