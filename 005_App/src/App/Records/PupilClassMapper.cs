/*
 * Maps links between pupils and classes to and from their SQLite rows, supplying the two
 * conversions that the EntityRepository base requires, plus deletion of a pupil-class pair and the
 * names callers use for saving and filtering.
 */
using App.PupilMarks;
using App.Pupils;
using Entities;
using Flags;
using SQLite;

namespace App.Records
{
    public class PupilClassMapper : EntityRepository<PupilClassLink, PupilClassRow>
    {
        public PupilClassMapper(AppSession dataAccessFacade)
            : base(dataAccessFacade)
        {
        }

        /// <summary>
        /// Removes every stored link that matches both ids, so duplicate links for the same pair
        /// all go, and no match removes nothing.
        /// </summary>
        public void DeleteLink(int pupilId, int classId)
        {
            DataCommands.ForEach(this.FindAll(x => x.pu_cl_p == pupilId && x.pu_cl_c == classId), delegate (PupilClassLink item)
            {
                this.Remove(item);
            });
        }

        /// <summary>
        /// pu_cl_c holds the class id and pu_cl_p the pupil id, the same columns that DeleteLink
        /// here and GetClassPupils in PupilMapper filter on.
        /// </summary>
        protected override void CopyEntityToRow(PupilClassLink link, PupilClassRow row)
        {
            row._id = link.Id;
            row.pu_cl_c = link.ClassId;
            row.pu_cl_p = link.PupilId;
            row.pu_cl_lc = link.AddedAt;
        }

        protected override PupilClassLink CreateEntity(PupilClassRow row)
        {
            return new PupilClassLink
            {
                Id = row._id,
                ClassId = row.pu_cl_c,
                PupilId = row.pu_cl_p,
                AddedAt = row.pu_cl_lc
            };
        }

        // The names callers use for the base methods.
        public int SaveItem(PupilClassLink link) => Save(link);
        public System.Collections.Generic.IEnumerable<PupilClassLink> listSchoolClasses(System.Linq.Expressions.Expression<System.Func<PupilClassRow, bool>> predicate) => FindAll(predicate);
    }
}
