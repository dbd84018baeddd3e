/*
 * MarkRepository maps MarkEntry objects to MarkRow rows and back, and answers mark queries by
 * passing predicates on row fields to the inherited FindAll and FindFirst, ordering most results
 * by Date. Several queries keep only rows whose status is 0. GetByMainCategory, GetByCategory,
 * GetMarkById and the serial-entry lookups do not apply that filter. EnumerateClassMarks and
 * DeleteBetween work directly on the session's opened connection, and the members at the end
 * forward to the queries and to the inherited Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using Flags;
using Entities;
using App.Pupils;
using SeatingPlans;

namespace App.Records{
    public class MarkRepository : EntityRepository<MarkEntry, MarkRow>{
        public MarkRepository(AppSession e):base(e){

        }
        public IEnumerable<MarkEntry> GetBySubject(int subjectId){
            // Returns only status-0 marks, oldest first.
            return FindAll(m=> m.subject==subjectId && m.status==0).OrderBy(m=>m.Date);
        }
        public IEnumerable<MarkEntry> GetByPupilSubjectMainCategory(int pupilId, int subjectId, int categoryId, FilterPeriodRange dateFilter=null){
            // subkind==0 limits the result to marks filed directly under the main category. The
            // date window is applied after ordering and both ends are inclusive, so a mark dated
            // exactly EndDate is kept.
            if (dateFilter!=null)return FindAll(m=> m.subject==subjectId && m.pupil_id==pupilId && m.kind==categoryId && m.subkind==0 && m.status==0).OrderBy(m=>m.Date).Where(e=>e.Date>=dateFilter.StartDate && e.Date<=dateFilter.EndDate);
            else return FindAll(m=> m.subject==subjectId && m.pupil_id==pupilId && m.kind==categoryId && m.subkind==0 && m.status==0).OrderBy(m=>m.Date);
        }
        public IEnumerable<MarkEntry> GetByMainCategory(int categoryId){
            // No status filter here, so rows of every status are returned.
            return FindAll(m=> m.kind==categoryId && m.subkind==0).OrderBy(m=>m.Date);
        }
        public IEnumerable<MarkEntry> GetByPupilSubjectCategory(int pupilId, int subjectId, int categoryId, FilterPeriodRange dateFilter=null){
            // categoryId is matched against subkind, not kind, so this selects by subcategory and
            // never checks the main category.
            if (dateFilter!=null)return FindAll(m=> m.subject==subjectId && m.pupil_id==pupilId && m.subkind==categoryId && m.status==0).OrderBy(m=>m.Date).Where(e=>e.Date>=dateFilter.StartDate && e.Date<=dateFilter.EndDate);
            else return FindAll(m=> m.subject==subjectId && m.pupil_id==pupilId && m.subkind==categoryId && m.status==0).OrderBy(m=>m.Date);
        }
        public IEnumerable<MarkEntry> GetByCategory(int categoryId){
            return FindAll(m=> m.subkind==categoryId).OrderBy(m=>m.Date);
        }
        public MarkEntry GetMarkById(int markId){
            // SingleOrDefault gives null when no row has this id and throws if more than one does.
            return FindAll(m=> m._id==markId).SingleOrDefault();
        }
        public MarkEntry FindSerialPupilSubjectMark(int pupilId, int serialEntryId, int subjectId){
            return FindFirst(m=> m.m_si==serialEntryId && m.pupil_id==pupilId && m.subject==subjectId);
        }
        public IEnumerable<MarkEntry> GetBySerialEntryAndSubject(int serialEntryId, int subjectId){
            // Neither status-filtered nor ordered.
            return FindAll(m=> m.m_si==serialEntryId && m.subject==subjectId);
        }
        /// <summary>
        /// This copy must stay field-for-field in step with CreateEntity. A field added to only one
        /// of them is lost on a round trip.
        /// </summary>
        protected override void CopyEntityToRow(MarkEntry s, MarkRow t){
                t._id=s.Id;
                t.name=s.Name;
                t.kind=s.Kind;
                t.subkind=s.Subkind;
                t.mark_value=s.Mark_value;
                t.description=s.Description;
                t.note=s.Note;
                t.date=s.Date;
                t.weight=s.Weight;
                t.subject=s.Subject;
                t.value=s.Value;
                t.status=s.Status;
                t.pupil_id=s.Pupil_id;
                t.m_si=s.M_si;
                t.m_mrd=s.M_mrd;
                t.m_mr=s.M_mr;
                t.m_psc=s.M_psc;
                t.m_pts=s.M_pts;
                t.m_mpts=s.M_mpts;
                t.m_ptsi=s.M_ptsi;
                t.m_pids=s.M_pids;
                t.m_nv=s.M_nv;
        }
        /// <summary>
        /// Builds a new entity from every row column, including _id, mirroring CreateEntity's
        /// inverse in CopyEntityToRow.
        /// </summary>
        protected override MarkEntry CreateEntity(MarkRow s){
            MarkEntry obj=new MarkEntry(){
                    Id=s._id,
                    Name=s.name,
                    Kind=s.kind,
                    Subkind=s.subkind,
                    Mark_value=s.mark_value,
                    Description=s.description,
                    Note=s.note,
                    Date=s.date,
                    Weight=s.weight,
                    Subject=s.subject,
                    Value=s.value,
                    Status=s.status,
                    Pupil_id=s.pupil_id,
                    M_si=s.m_si,
                    M_mrd=s.m_mrd,
                    M_mr=s.m_mr,
                    M_psc=s.m_psc,
                    M_pts=s.m_pts,
                    M_mpts=s.m_mpts,
                    M_ptsi=s.m_ptsi,
                    M_pids=s.m_pids,
                    M_nv=s.m_nv,
            };

            
            return (obj);
        }
        
        /// <summary>
        /// Reads the ids of SubjectInfoMeta rows whose _class equals classId, then yields each
        /// subject's status-0 marks. The output is grouped by subject and is date-ordered only
        /// within each subject. As an iterator, it runs nothing until enumerated, and the
        /// connection is read at that point.
        /// </summary>
        public IEnumerable<MarkEntry> EnumerateClassMarks(int classId){
            var myConnection=Result.OpenedConnection;
            var subjectIds=myConnection.Table<SubjectInfoMeta>().Where(si=>si._class==classId).Select(si=>si._id);
            foreach(int item in subjectIds){
                foreach(var mark in FindAll(m=> m.subject==item && m.status==0).OrderBy(m=>m.Date)){
                    yield return mark;
                }
            }
        }
        /// <summary>
        /// Deletes MarkRow rows in the inclusive date range whatever their status, bypassing the
        /// entity mapping and FindAll.
        /// </summary>
        public void DeleteBetween(DateTime fromDate, DateTime toDate){
            Result.OpenedConnection.Table<MarkRow>().Delete(m=>m.date>=fromDate && m.date<=toDate);
        }

        // The names callers use for the methods above.
        public IEnumerable<MarkEntry> GetMarksByCategory(int categoryId) => GetByMainCategory(categoryId);
        public IEnumerable<MarkEntry> GetMarksByCategory(int pupilId, int subjectId, int categoryId, FilterPeriodRange dateFilter = null) => GetByPupilSubjectMainCategory(pupilId, subjectId, categoryId, dateFilter);
        public IEnumerable<MarkEntry> GetMarksBySubcategory(int pupilId, int subjectId, int categoryId, FilterPeriodRange dateFilter = null) => GetByPupilSubjectCategory(pupilId, subjectId, categoryId, dateFilter);
        public MarkEntry FetchById(int markId) => GetMarkById(markId);
        /// <summary>
        /// Returns whatever int the inherited Save returns for this mark.
        /// </summary>
        public int SendData(MarkEntry mark) => Save(mark);
        public IEnumerable<MarkEntry> GetAll(int serialEntryId, int subjectId) => GetBySerialEntryAndSubject(serialEntryId, subjectId);
    }
}
