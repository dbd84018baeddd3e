/*
 * Cache of the mark trees of the selected class: per pupil and subject, the main mark categories
 * with their marks and sub-categories (MarkCollection), weighted by the class's subject
 * categories and limited to the context's date filter. Any change to a mark clears the cache, as
 * does a change of class.
 */
namespace App.PupilMarks
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using App.Records;
    using ClassBook.Forms;
    using AppContext = ClassBook.Forms.AppContext;
    using Entities;
    using Category = Entities.Category;
    using App.Pupils;

    /// <summary>
    /// The constructor subscribes to the mark controller's events and Dispose unsubscribes. Until
    /// Dispose runs, the controller holds a reference to this cache and every mark change clears
    /// it.
    /// </summary>
    public class CachedData : INotifyPropertyChanged, IDisposable
    {
        private readonly AppContext context;

        public CachedData(AppContext context)
        {
            this.context = context;
            context.ControllerManager.MarkController.EntityUpserted += handleMarkUpserted;
            context.ControllerManager.MarkController.EntityRemoved += handleMarkRemoved;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The key is (pupilId, subjectId); Tuple compares by value, so equal ids find the same
        /// entry.
        /// </summary>
        public Dictionary<Tuple<int, int>, MarkCollection> PupilSubjectMarkTreeDict { get; } = new Dictionary<Tuple<int, int>, MarkCollection>();

        /// <summary>The mark tree of a pupil in a subject (built once, then cached).</summary>
        public MarkCollection GetMarkTree(int pupilId, int subjectId)
        {
            var key = Tuple.Create(pupilId, subjectId);
            MarkCollection tree;
            // Trees handed out earlier are not updated when the cache is cleared; callers must
            // fetch again after PropertyChanged.
            if (!PupilSubjectMarkTreeDict.TryGetValue(key, out tree))
            {
                tree = build(pupilId, subjectId);
                PupilSubjectMarkTreeDict[key] = tree;
            }
            return tree;
        }

        /// <summary>
        /// Returns the same cached tree as GetMarkTree.
        /// </summary>
        public MarkCollection GetMarkList(int pupilId, int subjectId)
        {
            return GetMarkTree(pupilId, subjectId);
        }

        public MarkCollection GetSubjectMarks(int pupilId, int subjectId)
        {
            return GetMarkTree(pupilId, subjectId);
        }

        public void Dispose()
        {
            context.ControllerManager.MarkController.EntityUpserted -= handleMarkUpserted;
            context.ControllerManager.MarkController.EntityRemoved -= handleMarkRemoved;
        }

        private MarkCollection build(int pupilId, int subjectId)
        {
            ControllerHub hub = context.ControllerManager;
            // The root has no category and weight 1; its children are the main categories.
            var root = new MarkCollection(null, 1);
            // With no selected class, -1 is passed to the weight lookup.
            int classId = context.SelectedClass != null ? context.SelectedClass.Id : -1;
            // Each top category becomes a child of the root, holding the marks filed directly
            // under it plus one child list per sub-category.
            foreach (Category main in hub.CategoryController.GetTopCategories(0))
            {
                var mainList = new MarkCollection(main, weightOf(hub, classId, subjectId, main));
                // The date filter is read when the tree is built, so a cached tree keeps the
                // filter that was in effect then.
                mainList.AddRange(hub.MarkController.GetByPupilSubjectMainCategory(pupilId, subjectId, main.Id, context.SelectedDateFilter));
                foreach (Category sub in hub.CategoryController.GetCategoriesByMainCategory(main.Id))
                {
                    var subList = new MarkCollection(sub, weightOf(hub, classId, subjectId, sub));
                    subList.AddRange(hub.MarkController.GetByPupilSubjectCategory(pupilId, subjectId, sub.Id, context.SelectedDateFilter));
                    mainList.SubMarklists.Add(subList);
                }
                root.SubMarklists.Add(mainList);
            }
            return root;
        }

        /// <summary>The weight set for the class and subject, else the category's own value.</summary>
        private static float weightOf(ControllerHub hub, int classId, int subjectId, Category category)
        {
            SubjectCategory option = hub.SubjectCategoryController.FindOption(classId, subjectId, category.Id);
            // Falls back to CategoryValue only when FindOption returns null.
            return option != null ? option.Type : category.CategoryValue;
        }

        private void handleMarkUpserted(object sender, TrackedEntry<MarkEntry> e)
        {
            // Any upsert of any mark, for any pupil, drops the whole cache.
            invalidate();
        }

        private void handleMarkRemoved(object sender, EntityWithId<MarkEntry> e)
        {
            // Any removal of a mark also drops the whole cache.
            invalidate();
        }

        private void invalidate()
        {
            // Clears every entry, not just the changed pupil's; the next GetMarkTree call rebuilds
            // on demand.
            PupilSubjectMarkTreeDict.Clear();
            // Listeners are told through the dictionary's property name.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PupilSubjectMarkTreeDict)));
        }
    }
}
