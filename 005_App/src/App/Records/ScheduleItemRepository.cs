/*
 * Maps schedule entries between the SubjectInstance business object and the SubjectInstanceMeta
 * database row, and adds the queries and deletes callers need on top of the inherited repository.
 * The base class's FindAll and FindFirst take predicates over row fields such as si_c and si_d,
 * and the rows they find come back as SubjectInstance objects built by CreateEntity. Saving goes
 * the other way through CopyEntityToRow. Both mapping methods must list the same fields, or a
 * value written in one direction is lost in the other.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;

using Flags;
using SeatingPlans;
using Entities;
using App.Pupils;

namespace App.Records
{
    /// <summary>
    /// Mapping für Tabelle Schulstunde
    /// </summary>
    public class ScheduleItemRepository : EntityRepository<SubjectInstance, SubjectInstanceMeta>
    {

        /// <summary>
        /// dependency injection Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public ScheduleItemRepository(AppSession container) : base(container)
        {

        }
        // auto generated! >
        
     
        /// <summary>
        /// gets first record of table Schulstunde with specified condition of db field _id
        /// </summary>
        /// <param name="serialID">condition on db field _id</param>
        /// <returns></returns>
        public SubjectInstance GetById(int serialID)
        {
            // The predicate compares the row field _id, which CopyEntityToRow fills from
            // entity.Id.
            return base.FindFirst(item => item._id == serialID);
        }
        
        /// <summary>
        /// Class selection runs in the base query on the row field si_c; the optional subject and
        /// date filters are then chained as LINQ to Objects over the returned entities.
        /// </summary>
        public IEnumerable<SubjectInstance> FindByClassFiltered(int classId, FilterPeriodRange dateFilter = null, SubjectHandle subjectFilter = null)
        {
            IEnumerable<SubjectInstance> data;

            data = base.FindAll(item => item.si_c == classId);

            // Each null filter is skipped, so calling with only a class id returns every entry of
            // that class.
            if (subjectFilter != null)
            {
                data = data.Where(item => item.SubjectId == subjectFilter.SubjectId);
            }

            if (dateFilter != null)
            {
                // Both bounds are inclusive and compare full DateTime values: with EndDate at
                // midnight on 31 March, an entry modified at 10:00 that day is left out.
                data = data.Where(item => item.ModifiedDate >= dateFilter.StartDate && item.ModifiedDate <= dateFilter.EndDate);
            }

            // The filters and this ordering are deferred, so they run only when the caller
            // enumerates the result, and they run again on each enumeration.
            return data.OrderByDescending(_i => _i.ModifiedDate);
        }

        /// <summary>
        /// Übertragung der Daten von einenm Business Object auf ein Datenbank Objekt
        /// </summary>
        /// <param name="entity">Business Object</param>
        /// <param name="data">Datenbank Objekt</param>
        protected override void CopyEntityToRow(SubjectInstance entity, SubjectInstanceMeta data)
        {
            // Each assignment is the inverse of one in CreateEntity below; a new column needs a
            // line in both places.
            data._id = entity.Id;
            data.si_nm = entity.SubjectName;
            data.si_k = entity.CategoryId;
            data.si_sk = entity.SubCategoryId;
            data.si_v = entity.ValueA;
            data.si_dn = entity.DayName;
            data.si_nt = entity.Note;
            data.si_d = entity.Date;
            data.si_md = entity.ModifiedDate;
            data.si_w = entity.ValueB;
            data.si_s = entity.SubjectId;
            data.si_c = entity.ClassIdRef;
            data.si_rd = entity.ReadDate;
            data.status = entity.Status;
            data.si_it = entity.ItemType;
            data.si_lc = entity.LastChanged;
            data.si_unm = entity.IsUnmanaged;
            data.si_psc = entity.PeriodSchoolCount;
            data.si_rdt = entity.ReleaseDate;
            data.si_ceid = entity.Si_ceid;
            data.si_mp = entity.MaxPeriods;
            data.si_mxp = entity.MaxPeriodValue;
            data.si_hgs = entity.HasGroupSplit;
            data.si_mxpi = entity.MaxPeriodInfo;
        }

        /// <summary>
        /// Übertragung der Daten von einenm Datenbank Objekt auf ein Business Object
        /// </summary>
        /// <param name="data">Datenbank Objekt</param>
        /// <returns>Business Objekt</returns>
        protected override SubjectInstance CreateEntity(SubjectInstanceMeta data)
        {
            return new SubjectInstance()
            {
                Id = data._id,
                SubjectName = data.si_nm,
                CategoryId = data.si_k,
                SubCategoryId = data.si_sk,
                ValueA = data.si_v,
                DayName = data.si_dn,
                Note = data.si_nt,
                Date = data.si_d,
                ModifiedDate = data.si_md,
                ValueB = data.si_w,
                SubjectId = data.si_s,
                ClassIdRef = data.si_c,
                ReadDate = data.si_rd,
                Status = data.status,
                ItemType = data.si_it,
                LastChanged = data.si_lc,
                IsUnmanaged = data.si_unm,
                PeriodSchoolCount = data.si_psc,
                ReleaseDate = data.si_rdt,
                Si_ceid = data.si_ceid,
                MaxPeriods = data.si_mp,
                MaxPeriodValue = data.si_mxp,
                HasGroupSplit = data.si_hgs,
                MaxPeriodInfo = data.si_mxpi
            };
        }

        /// <summary>
        /// Selects by the row's si_d (the entity's Date), not by ModifiedDate as
        /// FindByClassFiltered does; both bounds are inclusive.
        /// </summary>
        public void DeleteBetween(DateTime fromDate, DateTime toDate)
        {
            foreach (SubjectInstance _e in base.FindAll(item => item.si_d >= fromDate && item.si_d <= toDate))
            {
                // Rows are removed one at a time through the inherited Remove, not in a single
                // bulk delete.
                this.Remove(_e);
            }
        }
        // auto generated! >

        // The names callers use for the methods above.
        public IEnumerable<SubjectInstance> EntriesForClass(int classId, FilterPeriodRange dateFilter = null, SubjectHandle subjectFilter = null) => FindByClassFiltered(classId, dateFilter, subjectFilter);
        /// <summary>
        /// Passes the entry to the inherited Save and returns Save's integer result unchanged.
        /// </summary>
        public int SendData(SubjectInstance serial) => Save(serial);
    }
}
