/*
 * Keeps the category table behind typed queries, converting each record to a Category entity and
 * back through the two mapping overrides. Type 1 rows form a tree: top-level ones have a parent of
 * zero or less, and children name their main category's id in the parent field. Type 2 rows are
 * split by their fraction and spacing flags. The constructor caches the ids of the top-level type
 * 1 categories, in CategoryId order, so callers can reach a main category by its position. Many
 * alias methods at the end forward to a few core lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Entities;
using Flags;
using App.Pupils;

namespace App.Records
{
    public class CategoryService : EntityRepository<Entities.Category, CategoryRecord>
    {
        /// <summary>
        /// Holds main category ids by position, in GetAll order; it is filled only from the
        /// constructor, so categories added later are missing from it.
        /// </summary>
        private readonly List<int> maincategoryIdx_IdLookup = new List<int>();
        public CategoryService(AppSession connectionFactory)
            : base(connectionFactory)
        {
            initializeMainCategories();
        }

        /// <summary>
        /// Hides the base member of the same name only when called through a CategoryService
        /// reference, and returns whatever FindFirst yields when no record has this id.
        /// </summary>
        new public Entities.Category GetCategory(int Id)
        {
            return FindFirst((_m => _m._id == Id));
        }

        public Entities.Category GetMainCategoryAt( int categoryIdx)
        {
            // Position, not id: with cached ids [4, 9, 12], index 1 gives id 9; an index outside
            // the list makes ElementAt throw ArgumentOutOfRangeException.
            var Id = maincategoryIdx_IdLookup.ElementAt(categoryIdx);
            return GetCategory(Id);
        }

        public IEnumerable<Entities.Category> GetAll()
        {
            // A parent of zero or less marks a top-level category, so children are left out;
            // ordering by CategoryId sets the positions GetMainCategoryAt depends on.
            return FindAll(_m => _m.type == 1 && _m.categoryParent <= 0)
                .OrderBy(_i => _i.CategoryId);
        }

        public IEnumerable<Entities.Category> GetTopCategories(int idx)
        {
            // Unlike GetAll, this keeps only rows with option1 set to 1 and sorts by SortRank, so
            // it can be smaller and ordered differently than the cached main list.
            return FindAll(_m => _m.type == 1 && _m.option1 == 1 && _m.categoryParent <= 0)
                .OrderBy(_i => _i.SortRank);
        }

        public IEnumerable<Entities.Category> GetCategoriesByMainCategory(int mainCatId)
        {
            // mainCatId must be a category's Id, because children store that value in their parent
            // field.
            return FindAll(_m => _m.type == 1 && _m.option1 == 1 && _m.categoryParent == mainCatId)
                .OrderBy(_i => _i.SortRank);
        }

        /// <summary>
        /// Must stay field for field in step with CreateEntity, or a property stops surviving a
        /// save and reload.
        /// </summary>
        protected override void CopyEntityToRow(Entities.Category obj, CategoryRecord record)
        {
            record._id = obj.Id;
            record.name = obj.Name;
            record.type = obj.Type;
            record.option1 = obj.Option1;
            record.option2 = obj.Option2;
            record.categoryValue = obj.CategoryValue;
            record.categoryParent = obj.CategoryParent;
            record.categoryId = obj.CategoryId;
            record.categoryColor = obj.CategoryColor;
            record.option3 = obj.Option3;
            record.cat_sht = obj.ShortText;
            record.cat_srt = obj.SortRank;
            record.cat_on_fo = obj.OnFinalOrder;
            record.cat_on_fi = obj.OnFirstIndex;
            record.cat_in1 = obj.IntSetting1;
            record.cat_xt1 = obj.ExtraText1;
            record.cat_xt2 = obj.ExtraText2;
            record.cat_icf = obj.IconFile;
            record.cat_icr = obj.IconRank;
            record.cat_fr = obj.Fraction;
            record.cat_fla = obj.FlagLabel;
            record.cat_spb = obj.SpacingBefore;
        }
        protected override Entities.Category CreateEntity(CategoryRecord record)
        {
            return new Entities.Category
            {
                Id = record._id,
                Name = record.name,
                Type = record.type,
                Option1 = record.option1,
                Option2 = record.option2,
                CategoryValue = record.categoryValue,
                CategoryParent = record.categoryParent,
                CategoryId = record.categoryId,
                CategoryColor = record.categoryColor,
                Option3 = record.option3,
                ShortText = record.cat_sht,
                SortRank = record.cat_srt,
                OnFinalOrder = record.cat_on_fo,
                OnFirstIndex = record.cat_on_fi,
                IntSetting1 = record.cat_in1,
                ExtraText1 = record.cat_xt1,
                ExtraText2 = record.cat_xt2,
                IconFile = record.cat_icf,
                IconRank = record.cat_icr,
                Fraction = record.cat_fr,
                FlagLabel = record.cat_fla,
                SpacingBefore = record.cat_spb
            };
        }
        public IEnumerable<Entities.Category> FindByKind(CategoryKind classEntryCategory)
        {
            // The enum value is compared with the stored type as an integer, so it must match the
            // numbers written to the type field, such as 1 or 2.
            return base.FindAll(_m => _m.type == (int)classEntryCategory);
        }
        public IEnumerable<Entities.Category> FindByKindAndOption(CategoryKind classEntryCategory)
        {
            return base.FindAll(_m => _m.type == (int)classEntryCategory && _m.option3 == 1);
        }
        public IEnumerable<Entities.Category> GetByClassEntryFlag(CategoryKind classEntryCategory)
        {
            return base.FindAll(_m => _m.type == (int)classEntryCategory && _m.cat_on_fi == 1);
        }
        public IEnumerable<Entities.Category> GetSpecialCategories()
        {
            // Exact float comparison: a fraction of 1.0 qualifies, while 0.999 or 1.5 does not.
            return base.FindAll(_m => _m.type == 2 && _m.cat_fr == 1.0f && _m.cat_spb == 1).OrderBy(e => e.SortRank);

        }
        public IEnumerable<Entities.Category> GetPartialSpecialCategories()
        {
            // Together with GetSpecialCategories this splits the type 2 rows whose spacing flag is
            // 1: fraction 1.0 goes there, 0.0 or 2.0 comes here, and values like 0.5 fall in
            // neither list.
            return base.FindAll(_m => _m.type == 2 && _m.cat_spb == 1 && (_m.cat_fr == 0.0f || _m.cat_fr == 2.0f)).OrderBy(e => e.SortRank);
        }
        public IEnumerable<Entities.Category> GetCategoriesOfTypeTwo()
        {
            return base.FindAll(_m => _m.type == 2).OrderBy(e => e.SortRank);
        }

        private void initializeMainCategories()
        {
            // Clearing first means a second call rebuilds the list rather than appending duplicate
            // ids.
            maincategoryIdx_IdLookup.Clear();
            var mainCategories = this.GetAll();
            foreach (var category in mainCategories.ToArray())
            {
                maincategoryIdx_IdLookup.Add(category.Id);
            }
        }

        // The names callers use for the lookups above.
        public Entities.Category FindById(int id) => GetCategory(id);
        public Entities.Category GetById(int id) => GetCategory(id);
        public Entities.Category GetSubCategoryById(int id) => GetCategory(id);
        public IEnumerable<Entities.Category> GetByKind(CategoryKind kind) => FindByKind(kind);
        public IEnumerable<Entities.Category> GetCategories(CategoryKind kind) => FindByKind(kind);
        public IEnumerable<Entities.Category> GetCategoriesByType(CategoryKind kind) => FindByKind(kind);
        public IEnumerable<Entities.Category> GetCategoriesByOption(CategoryKind kind) => FindByKindAndOption(kind);
        public IEnumerable<Entities.Category> GetCategories() => GetAll();
        public IEnumerable<Entities.Category> GetAll(CategoryKind kind) => FindByKind(kind);
    }
}
