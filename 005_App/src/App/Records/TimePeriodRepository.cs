using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;

using Flags;
using Entities;
using App.Pupils;


namespace App.Records
{
    // < auto generated
    // vorlage: DevEx.Model

    /// <summary>
    /// Mapping für Tabelle Termin
    /// </summary>
    public class TimePeriodRepository : EntityRepository<TimeperiodEntity, TimePeriodMapping>
    {

        /// <summary>
        /// dependency injection Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public TimePeriodRepository(AppSession container) : base(container)
        {

        }
        // auto generated! >

        /// <summary>
        /// Übertragung der Daten von einenm Business Object auf ein Datenbank Objekt
        /// </summary>
        /// <param name="entity">Business Object</param>
        /// <param name="data">Datenbank Objekt</param>
        protected override void CopyEntityToRow(TimeperiodEntity entity, TimePeriodMapping data)
        {
            data._id = entity.Id;
            data.tp_id = entity.PeriodId;
            data.tp_pid = entity.Tp_pid;
            data.tp_t = entity.PeriodType;
            data.tp_n = entity.Name;
            data.tp_sn = entity.ShortName;
            data.tp_w = entity.Weight;
            data.tp_sd = entity.StartDate;
            data.tp_ed = entity.EndDate;
            data.tp_r = entity.Remark;
            data.tp_lc = entity.LastChanged;
        }

        /// <summary>
        /// Übertragung der Daten von einenm Datenbank Objekt auf ein Business Object
        /// </summary>
        /// <param name="data">Datenbank Objekt</param>
        /// <returns>Business Objekt</returns>
        protected override TimeperiodEntity CreateEntity(TimePeriodMapping data)
        {
            return new TimeperiodEntity()
            {
                Id = data._id,
                PeriodId = data.tp_id,
                Tp_pid = data.tp_pid,
                PeriodType = data.tp_t,
                Name = data.tp_n,
                ShortName = data.tp_sn,
                Weight = data.tp_w,
                StartDate = data.tp_sd,
                EndDate = data.tp_ed,
                Remark = data.tp_r,
                LastChanged = data.tp_lc
            };


        }
        // auto generated! >
        public IEnumerable<TimeperiodEntity> GetAll()
        {
            return Result.OpenedConnection.Table<TimePeriodMapping>().Select(this.CreateEntity).AsEnumerable();
        }

        // The name callers use for the method above.
    }
}
