/*
 * A sqlite-net row nested in ControllerHub with one property per column, each named after its
 * column. The integer key is visible to generic code only through an explicit IEntity.Identifier,
 * which reads and writes _id, so the key is stored once.
 */
using System;
using SQLite;
using Selriro.Core;

namespace App.Records
{
    public partial class ControllerHub
    {
        /// <summary>Row of the school class table; ClassRepository maps it to SchoolClass.</summary>
        [Table("schoolclass")]
        public class ClassRecord : IEntity
        {
            /// <summary>
            /// AutoIncrement lets SQLite assign _id on insert when it is 0, and sqlite-net writes
            /// the new key back.
            /// </summary>
            [PrimaryKey, AutoIncrement, Column("_id")]
            public int _id { get; set; }

            /// <summary>
            /// Because the implementation is explicit, Identifier is reachable only through an
            /// IEntity reference, not on ClassRecord itself.
            /// </summary>
            int IEntity.Identifier { get => _id; set => _id = value; }

            /// <summary>
            /// sortfield is text, while sorting below is a separate integer column.
            /// </summary>
            [Column("sortfield")]
            public string sortfield { get; set; }

            [Column("name")]
            public string name { get; set; }

            [Column("year")]
            public string year { get; set; }

            [Column("room")]
            public string room { get; set; }

            /// <summary>
            /// value is the only float column in the row.
            /// </summary>
            [Column("value")]
            public float value { get; set; }

            [Column("status")]
            public int status { get; set; }

            /// <summary>
            /// classteacher_id and markschema_id hold plain integers; no foreign key is declared on
            /// them here.
            /// </summary>
            [Column("classteacher_id")]
            public int classteacher_id { get; set; }

            [Column("markschema_id")]
            public int markschema_id { get; set; }

            [Column("sorting")]
            public int sorting { get; set; }

            [Column("classtype")]
            public int classtype { get; set; }

            [Column("class_lsp")]
            public int class_lsp { get; set; }

            [Column("class_six")]
            public int class_six { get; set; }

            [Column("class_tid")]
            public int class_tid { get; set; }

            [Column("class_tid2")]
            public int class_tid2 { get; set; }

            [Column("class_bc")]
            public int class_bc { get; set; }

            [Column("class_tid3")]
            public int class_tid3 { get; set; }

            [Column("class_tp")]
            public int class_tp { get; set; }

            [Column("class_s")]
            public int class_s { get; set; }

            [Column("cl_tc")]
            public int cl_tc { get; set; }

            /// <summary>
            /// cl_gn is the only text column among the cl_ fields.
            /// </summary>
            [Column("cl_gn")]
            public string cl_gn { get; set; }

            [Column("cl_gp")]
            public int cl_gp { get; set; }

            [Column("cl_gid")]
            public int cl_gid { get; set; }
        }
    }
}
