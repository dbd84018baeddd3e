using System;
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
    /// Mapping für Tabelle: Sitzplan : Schueler
    /// </summary>
    public class SeatingPlanSeatRepository : EntityRepository<StationRecord, SeatingPlanSeatRow>
    {

        /// <summary>
        /// dependency injection Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public SeatingPlanSeatRepository(AppSession container) : base(container)
        {

        }
        // auto generated! >
        
        /// <summary>
        /// Gets all seats of a given seating plan from the respective database table
        /// </summary>
        /// <param name="seatingplanId">seating plan Id</param>
        /// <returns>list of seats</returns>
        public IEnumerable<StationRecord> GetBySeatingplan(int seatingplanId)
        {
            return base.FindAll(item => item.Step == seatingplanId);
        }

        /// <summary>
        /// Übertragung der Daten von einenm Business Objekt auf ein Datenbank Objekt
        /// </summary>
        /// <param name="entity">Business Object</param>
        /// <param name="data">Datenbank Objekt</param>
        protected override void CopyEntityToRow(StationRecord entity, SeatingPlanSeatRow data)
        {
            data.Identifier = entity.Id;
            data.Step = entity.StationSpacing;
            data.Speed = entity.StationSize;
            data.LastChanged = entity.StationLastChanged;
            data.Radius = entity.StationRemark;
            data.Status = entity.StationStatus;
            data.XPosition = entity.StationXPrimary;
            data.YPosition = entity.StationYPrimary;
            data.XSize = entity.StationXSecondary;
            data.YSize = entity.StationYSecondary;
            data.sps_st_rot = entity.Sps_st_rot;
            data.Kind = entity.StationType;
            data.ImageUrl = entity.StationIgu;
            data.Color = entity.StationCo;
        }

        /// <summary>
        /// Übertragung der Daten von einenm Datenbank Objekt auf ein Business Object
        /// </summary>
        /// <param name="data">Datenbank Objekt</param>
        /// <returns>Business Objekt</returns>
        protected override StationRecord CreateEntity(SeatingPlanSeatRow data)
        {
            return new StationRecord()
            {
                Id = data.Identifier,
                StationSpacing = data.Step,
                StationSize = data.Speed,
                StationLastChanged = data.LastChanged,
                StationRemark = data.Radius,
                StationStatus = data.Status,
                StationXPrimary = data.XPosition,
                StationYPrimary = data.YPosition,
                StationXSecondary = data.XSize,
                StationYSecondary = data.YSize,
                Sps_st_rot = data.sps_st_rot,
                StationType = data.Kind,
                StationIgu = data.ImageUrl,
                StationCo = data.Color
            };


        }

        // The names callers use for the method above.
        public IEnumerable<StationRecord> GetSeats(int seatingplanId) => GetBySeatingplan(seatingplanId);
        public IEnumerable<StationRecord> GetSeatingplanSeatsBySeatingplanId(int seatingplanId) => GetBySeatingplan(seatingplanId);
    }
}
