/*
 * Gives typed access to stored checklists, mapping each record to a Checklist entity and back.
 * Lists can be fetched by class or by pupil, either one optionally narrowed to a due-date window
 * and returned newest due date first. Pupil lookups get their checklist ids from the shared
 * controller manager, and old checklists can be removed by creation date. The short alias methods
 * at the end forward to these queries or to the base Save and Remove.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace App.Records
{
    public class ChecklistService : global::Flags.EntityRepository<global::Entities.Checklist, global::App.Pupils.ChecklistRecord>
    {
        public ChecklistService(AppSession connectionFactory)
            : base(connectionFactory)
        {
        }

        /// <summary>
        /// The class id is kept in the record's chkl_cl field, which the mapping fills from the
        /// entity's Level property.
        /// </summary>
        public IEnumerable<global::Entities.Checklist> FindByClass(int classId, global::SeatingPlans.FilterPeriodRange dateFilter = null)
        {
            var chklists = base.FindAll(_m => _m.chkl_cl == classId);
            if (dateFilter != null)
            {
                // Both ends are inclusive: with a 1 to 31 March window, lists due on 1 March and
                // on 31 March are both kept.
                chklists = chklists.Where(item => item.DueDate >= dateFilter.StartDate && item.DueDate <= dateFilter.EndDate);
            }
            return chklists.OrderByDescending(_i => _i.DueDate);
        }

        public IEnumerable<global::Entities.Checklist> GetChecklistsByIds(int pupilId, global::SeatingPlans.FilterPeriodRange dateFilter = null)
        {
            // The id list comes from the checklist-pupil controller, and each record is tested
            // with Contains against it, so an empty list returns no checklists.
            var chklistIds = Result.ControllerManager.ChecklistPupilController.GetChecklistIdsForPupil(pupilId);
            var chklists = base.FindAll(_m => chklistIds.Contains(_m._id));
            if (dateFilter != null)
            {
                chklists = chklists.Where(item => item.DueDate >= dateFilter.StartDate && item.DueDate <= dateFilter.EndDate);
            }
            return chklists.OrderByDescending(_i => _i.DueDate);
        }

        /// <summary>
        /// Must stay field for field in step with CreateEntity, or a property is lost on a save and
        /// reload.
        /// </summary>
        protected override void CopyEntityToRow(global::Entities.Checklist obj, global::App.Pupils.ChecklistRecord record)
        {
            record._id = obj.Id;
            record.chkl_cd = obj.CreatedDate;
            record.chkl_chke = obj.Chkl_chke;
            record.chkl_cl = obj.Level;
            record.chkl_hchke = obj.Chkl_hchke;
            record.chkl_lc = obj.LastChanged;
            record.chkl_n = obj.Title;
            record.chkl_rem = obj.Chkl_rem;
            record.chkl_s = obj.Position;
            record.chkl_td = obj.DueDate;
            record.chkl_uchke = obj.Chkl_uchke;
        }
        protected override global::Entities.Checklist CreateEntity(global::App.Pupils.ChecklistRecord record)
        {
            var item = new global::Entities.Checklist
            {
                Id = record._id,
                Title = record.chkl_n,
                Chkl_rem = record.chkl_rem,
                CreatedDate = record.chkl_cd,
                DueDate = record.chkl_td,
                LastChanged = record.chkl_lc,
                Chkl_chke = record.chkl_chke,
                Chkl_uchke = record.chkl_uchke,
                Position = record.chkl_s,
                Level = record.chkl_cl ,
                Chkl_hchke =record .chkl_hchke
            };
            return item;
        }
        public void DeleteBetween(DateTime fromDate, DateTime toDate)
        {
            // The range is checked on the creation date rather than the due date, and both ends
            // are inclusive.
            var records = base.FindAll(_m => _m.chkl_cd >= fromDate && _m.chkl_cd <= toDate);
            foreach (var record in records)
            {
                base.Remove(record);
            }
        }

        // The names callers use for the methods above.
        public IEnumerable<global::Entities.Checklist> GetByClass(int classId) => FindByClass(classId, null);
        public IEnumerable<global::Entities.Checklist> GetChecklistsOverviewForClass(int classId, global::SeatingPlans.FilterPeriodRange dateFilter) => FindByClass(classId, dateFilter);
        /// <summary>
        /// Insert and Update both go to Save, so the base repository decides whether a row is added
        /// or changed.
        /// </summary>
        public int Insert(global::Entities.Checklist checklist) => Save(checklist);
        public int Update(global::Entities.Checklist checklist) => Save(checklist);
        /// <summary>
        /// Returns the count that the base Remove reports.
        /// </summary>
        public int Delete(global::Entities.Checklist checklist) => Remove(checklist);
    }
}
