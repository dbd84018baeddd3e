/*
 * Stores and loads the links between checklists and pupils, converting between ChecklistPupil
 * entities and ChecklistPupilRow rows on top of EntityRepository. Lookups pass predicates over the
 * row's lowercase fields to FindAll or FindFirst, and CopyEntityToRow and CreateEntity map each of
 * the seven fields in both directions. Alias methods near the end forward to the same lookups, to
 * Save and to the delete.
 */
using Flags;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Entities;
using App.Pupils;
using App.PupilMarks;

namespace App.Records {
    public class ChecklistPupilRepository : EntityRepository<ChecklistPupil, ChecklistPupilRow> {

        public ChecklistPupilRepository(AppSession db) : base(db) { }

        public void DeleteByChecklist(int checklistId) {
            // Every entry whose chkl_pup_chkl equals checklistId is handed to Remove one at a
            // time.
            DataCommands.ForEach<ChecklistPupil>(FindAll(chklpup => chklpup.chkl_pup_chkl == checklistId), item => Remove(item));
        }
        public IEnumerable<ChecklistPupil> FindByChecklist(int checklistId) {
            return FindAll(chklpup => chklpup.chkl_pup_chkl == checklistId);
        }
        public ChecklistPupil FindPupilEntry(int checklistId, int pupilId) {
            return FindFirst(chklpup => chklpup.chkl_pup_chkl == checklistId && chklpup.chkl_pup_p == pupilId);
        }
        public List<int> GetChecklistIdsForPupil(int pupilId) {
            // Only entries with chkl_pup_as equal to 1 count; for example, a pupil linked to
            // checklist 4 with as=1 and to checklist 7 with as=0 yields [4].
            IEnumerable<ChecklistPupil> chklPupil = FindAll(chklpup => chklpup.chkl_pup_p == pupilId && chklpup.chkl_pup_as == 1);
            List<int> returnList = new List<int>();
            // A fresh list is always returned, so no matches gives an empty list, not null.
            if (chklPupil.Count() > 0) {
                foreach (ChecklistPupil item in chklPupil) {
                    returnList.Add(item.Chkl_pup_chkl);
                }
            }
            return returnList;
        }

        protected override void CopyEntityToRow(ChecklistPupil item, ChecklistPupilRow chkl_pup) {
            // The _id is copied too, so the row keeps the entity's Id.
            chkl_pup._id = item.Id;
            chkl_pup.chkl_pup_as = item.Chkl_pup_as;
            chkl_pup.chkl_pup_chkl = item.Chkl_pup_chkl;
            chkl_pup.chkl_pup_chks = item.Chkl_pup_chks;
            chkl_pup.chkl_pup_lc = item.Chkl_pup_lc;
            chkl_pup.chkl_pup_p = item.Chkl_pup_p;
            chkl_pup.chkl_pup_r = item.Chkl_pup_r;
        }

        protected override ChecklistPupil CreateEntity(ChecklistPupilRow chkl_pup) {
            return new ChecklistPupil() {
                Id = chkl_pup._id,
                Chkl_pup_as = chkl_pup.chkl_pup_as,
                Chkl_pup_p = chkl_pup.chkl_pup_p,
                Chkl_pup_lc = chkl_pup.chkl_pup_lc,
                Chkl_pup_r = chkl_pup.chkl_pup_r,
                Chkl_pup_chks = chkl_pup.chkl_pup_chks,
                Chkl_pup_chkl = chkl_pup.chkl_pup_chkl
            };
        }

        // The names callers use for the methods above.
        public IEnumerable<ChecklistPupil> GetItems(int checklistId) => FindByChecklist(checklistId);
        public IEnumerable<ChecklistPupil> GetByChecklist(int checklistId) => FindByChecklist(checklistId);
        public IEnumerable<ChecklistPupil> GetByChecklistId(int checklistId) => FindByChecklist(checklistId);
        public ChecklistPupil GetItem(int checklistId, int pupilId) => FindPupilEntry(checklistId, pupilId);
        public ChecklistPupil FindByChecklistAndPupil(int checklistId, int pupilId) => FindPupilEntry(checklistId, pupilId);
        public ChecklistPupil GetByChecklistAndPupil(int checklistId, int pupilId) => FindPupilEntry(checklistId, pupilId);
        /// <summary>
        /// Insert and Update both go through Save, so the caller's choice of name does not decide
        /// between adding and changing.
        /// </summary>
        public int Insert(ChecklistPupil item) => Save(item);
        public int Update(ChecklistPupil item) => Save(item);
        /// <summary>
        /// The argument is a checklist id, not an entry id, so every pupil entry of that checklist
        /// is removed.
        /// </summary>
        public void Delete(int checklistId) => DeleteByChecklist(checklistId);
    }
}
