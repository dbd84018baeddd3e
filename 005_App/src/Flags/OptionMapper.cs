/*
 * Maps subject categories to and from their SQLite rows and looks up the option stored for a
 * class, subject and category. FindOption returns the first match or null, and Find turns null
 * into a placeholder entry with Id -1 and Type -1. The remaining members pass filters, saves and
 * deletes to the EntityRepository base under the names callers use.
 */
using App.Pupils;
using App.Records;
using Entities;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Flags
{
    public class OptionMapper : EntityRepository<SubjectCategory, SubjectCategoryMeta>
    {
        public OptionMapper(AppSession dataAccessFacade) : base(dataAccessFacade)
        {
        }

        public IEnumerable<SubjectCategory> GetAll()
        {
            // The query is deferred, so each enumeration reads the table again, and CreateEntity
            // runs for each row as results are consumed.
            return from meta in (IEnumerable<SubjectCategoryMeta>)Result.OpenedConnection.Table<SubjectCategoryMeta>()
                   select this.CreateEntity(meta);
        }

        public SubjectCategory FindOption(int classId, int subjectId, int categoryId)
        {
            // The order is crossed: classId is compared with option2 and subjectId with option1,
            // matching how CopyEntityToRow stores Option2 and Option1. When several rows match,
            // the first one returned wins.
            return this.FindAll(x => x.option2 == classId
            && x.option1 == subjectId
            && x.categoryValue == categoryId).FirstOrDefault<SubjectCategory>();
        }

        /// <summary>
        /// Copies every field one to one, including Id, so the row keeps the entity's id when it is
        /// saved.
        /// </summary>
        protected override void CopyEntityToRow(SubjectCategory item, SubjectCategoryMeta x)
        {
            x._id = item.Id;
            x.name = item.Name;
            x.type = item.Type;
            x.option1 = item.Option1;
            x.option2 = item.Option2;
            x.categoryValue = item.CategoryValue;
            x.sc_dg = item.IsDigital;
            x.sc_g = item.IsGraded;
            x.sc_msid = item.Sc_msid;
        }

        /// <summary>
        /// The exact reverse of CopyEntityToRow, so a category that is saved and read back keeps
        /// all nine fields.
        /// </summary>
        protected override SubjectCategory CreateEntity(SubjectCategoryMeta meta)
        {
            return new SubjectCategory()
            {
                Id = meta._id,
                Name = meta.name,
                Type = meta.type,
                Option1 = meta.option1,
                Option2 = meta.option2,
                CategoryValue = meta.categoryValue,
                IsDigital = meta.sc_dg,
                IsGraded = meta.sc_g,
                Sc_msid = meta.sc_msid
            };
        }

        // The names callers use for the methods above. Find gives an entry of Type -1 where
        // no option is stored, which its callers test for.
        public SubjectCategory Find(int classId, int subjectId, int categoryId) => FindOption(classId, subjectId, categoryId) ?? new SubjectCategory { Id = -1, Type = -1f };
        public IEnumerable<SubjectCategory> listSubjectCategorys(System.Linq.Expressions.Expression<Func<SubjectCategoryMeta, bool>> predicate) => FindAll(predicate);
        public IEnumerable<SubjectCategory> GetAllEnumerable(System.Linq.Expressions.Expression<Func<SubjectCategoryMeta, bool>> predicate) => FindAll(predicate);
        public int RecordNewSubjectCategory(SubjectCategory option) => Save(option);
        public int Delete(SubjectCategory option) => Remove(option);
    }
}
