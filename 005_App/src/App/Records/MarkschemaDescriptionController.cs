using System.Collections.Generic;
using App.Pupils;
using Entities;
using Flags;

namespace App.Records
{
    /// <summary>
    /// The user-defined mark schemes (name and type); their grades are in MarkSchemaMapper.
    /// </summary>
    public class MarkschemaDescriptionController : EntityRepository<MarkSchema, MarkSchemaRow>
    {
        public MarkschemaDescriptionController(AppSession session) : base(session)
        {
        }

        public IEnumerable<MarkSchema> Get()
        {
            return GetAll();
        }

        public IEnumerable<MarkSchema> GetAllSchemaDescriptions()
        {
            return GetAll();
        }

        /// <summary>Makes sure the table exists before schemes are saved.</summary>
        public void EnsureTable()
        {
            Result.OpenedConnection.CreateTable<MarkSchemaRow>();
        }

        protected override void CopyEntityToRow(MarkSchema entity, MarkSchemaRow row)
        {
            row._id = entity.Id;
            row.ms_n = entity.Name;
            row.ms_t = entity.SchemaType;
        }

        protected override MarkSchema CreateEntity(MarkSchemaRow row)
        {
            return new MarkSchema { Id = row._id, Name = row.ms_n, SchemaType = row.ms_t };
        }
    }
}
