using System;
using System.Collections.Generic;
using System.Linq;

using Flags;
using Entities;
using App.Pupils;

namespace App.Records
{
    /// <summary>
    /// Mappung für Tabelle Sitzplan
    /// </summary>
    public class SeatingPlanRepository : EntityRepository<ClassPlacement, SeatingPlanRow>
    {

        /// <summary>
        /// dependency injection Konstruktor
        /// </summary>
        /// <param name="container"></param>
        public SeatingPlanRepository(AppSession container) : base(container)
        {

        }
        // auto generated! >



        /// <summary>
        /// gets all records of table Sitzplan for the given class id
        /// </summary>
        /// <param name="classId">class id</param>
        /// <returns></returns>
        public IEnumerable<ClassPlacement> GetByClass(int classId)
        {
            return base.FindAll(item => item.ClipLevel == classId);
        }

        public IEnumerable<ClassPlacement> GetAll()
        {
            return Result.OpenedConnection.Table<SeatingPlanRow>().Select(this.CreateEntity).AsEnumerable();
        }

        /// <summary>
        /// Übertragung der Daten von einenm Business Object auf ein Datenbank Objekt
        /// </summary>
        /// <param name="entity">Business Object</param>
        /// <param name="data">Datenbank Objekt</param>
        protected override void CopyEntityToRow(ClassPlacement entity, SeatingPlanRow data)
        {
            data.Identifier = entity.Id;
            data.Name = entity.Name;
            data.sps_rem = entity.Remark;
            data.CreatedDate = entity.CreationDate;
            data.LastChanged = entity.LastChangedDate;
            data.Scale = entity.SpsSize;
            data.ClipLevel = entity.ClassId;
            data.ZOrder = entity.Zoomfactor;
            data.XStart = entity.OffsetX;
            data.YStart = entity.OffsetY;
            data.SlotAngle = entity.SpsSizeAlt;
            data.BackColor = entity.Backcolor;
        }

        /// <summary>
        /// Übertragung der Daten von einenm Datenbank Objekt auf ein Business Object
        /// </summary>
        /// <param name="data">Datenbank Objekt</param>
        /// <returns>Business Objekt</returns>
        protected override ClassPlacement CreateEntity(SeatingPlanRow data)
        {
            return new ClassPlacement()
            {
                Id = data.Identifier,
                Name = data.Name,
                Remark = data.sps_rem,
                CreationDate = data.CreatedDate,
                LastChangedDate = data.LastChanged,
                SpsSize = data.Scale,
                ClassId = data.ClipLevel,
                Zoomfactor = data.ZOrder,
                OffsetX = data.XStart,
                OffsetY = data.YStart,
                SpsSizeAlt = data.SlotAngle,
                Backcolor = data.BackColor
            };
        }
        // auto generated! >

        // The names callers use for the methods above.
        public IEnumerable<ClassPlacement> GetSeatingplans(int classId) => GetByClass(classId);
        public int upsertSeatingplan(ClassPlacement plan) => Save(plan);
    }
}
