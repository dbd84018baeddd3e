/*
 * sqlite-net row classes of the tables the repositories in App/Records read and write (pattern:
 * SeatingPlanRow.cs). The columns are the ones the mappers copy; _id is the key. The real
 * table names sit in hidden strings, so each table is named here after its repository.
 */
using System;
using SQLite;
using Selriro.Core;

namespace App.Pupils
{
    /// <summary>
    /// Row of the pupil table; sqlite-net matches each property to the column named in its Column
    /// attribute, and here each column name equals its property name.
    /// </summary>
    [Table("pupil")]
    public class PupilMapping : IEntity
    {
        /// <summary>
        /// On Insert, sqlite-net leaves an AutoIncrement key out of the statement and writes the
        /// generated id back into _id. Update and Delete find the row by _id, so it must hold the
        /// loaded row's key before those calls.
        /// </summary>
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        /// <summary>
        /// Explicit implementation: code that only knows IEntity reads and sets the key through
        /// Identifier, and setting it overwrites _id directly. Every row class in this file uses
        /// the same pair.
        /// </summary>
        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("lastname")]
        public string lastname { get; set; }

        [Column("firstname")]
        public string firstname { get; set; }

        /// <summary>
        /// Kept as text here, while the person table's birthday is a DateTime, so any code moving a
        /// birthday between the two must convert it.
        /// </summary>
        [Column("birthday")]
        public string birthday { get; set; }

        [Column("pupil_role")]
        public int pupil_role { get; set; }

        [Column("note")]
        public string note { get; set; }

        [Column("reminder")]
        public string reminder { get; set; }

        /// <summary>
        /// float is single precision: the value is stored as a SQLite REAL but read back into 32
        /// bits, keeping about seven significant digits.
        /// </summary>
        [Column("value")]
        public float value { get; set; }

        [Column("status")]
        public int status { get; set; }

        /// <summary>
        /// Plain int columns; no attribute ties _class, person_id or parent_id to another table, so
        /// sqlite-net neither checks nor follows them.
        /// </summary>
        [Column("_class")]
        public int _class { get; set; }

        [Column("person_id")]
        public int person_id { get; set; }

        [Column("parent_id")]
        public int parent_id { get; set; }

        [Column("gender")]
        public int gender { get; set; }

        [Column("training")]
        public string training { get; set; }

        [Column("image")]
        public string image { get; set; }

        [Column("sortindex")]
        public int sortindex { get; set; }

        /// <summary>
        /// The p_ columns are mapped as they stand; sqlite-net converts each stored value to the
        /// declared property type when reading.
        /// </summary>
        [Column("p_c3_id")]
        public int p_c3_id { get; set; }

        [Column("p_cstmid")]
        public int p_cstmid { get; set; }

        [Column("p_cstmn")]
        public string p_cstmn { get; set; }

        [Column("p_vis")]
        public int p_vis { get; set; }

        [Column("p_tco")]
        public int p_tco { get; set; }

        [Column("p_bco")]
        public int p_bco { get; set; }

        [Column("p_f")]
        public string p_f { get; set; }

        [Column("p_d")]
        public int p_d { get; set; }

        [Column("p_l")]
        public string p_l { get; set; }

        [Column("p_lci")]
        public int p_lci { get; set; }

        [Column("p_syr")]
        public int p_syr { get; set; }

        [Column("p_rsb")]
        public int p_rsb { get; set; }

        [Column("p_dt")]
        public string p_dt { get; set; }

        [Column("p_bct")]
        public string p_bct { get; set; }

        [Column("p_e")]
        public int p_e { get; set; }

        /// <summary>
        /// p_w and p_h are float, so they share the single-precision limit noted for value.
        /// </summary>
        [Column("p_w")]
        public float p_w { get; set; }

        [Column("p_h")]
        public float p_h { get; set; }

        [Column("p_ht")]
        public string p_ht { get; set; }

        [Column("p_nv")]
        public string p_nv { get; set; }
    }

    /// <summary>
    /// Row of the reminder table; its pupil_id and class_id are plain ints, like the pupil row's
    /// links.
    /// </summary>
    [Table("reminder")]
    public class PupilReminderMapping : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("title")]
        public string title { get; set; }

        [Column("type")]
        public int type { get; set; }

        /// <summary>
        /// reminder_value and value are float, with the same seven-digit precision limit.
        /// </summary>
        [Column("reminder_value")]
        public float reminder_value { get; set; }

        /// <summary>
        /// sqlite-net stores a DateTime either as ticks or as text, depending on the connection's
        /// storeDateTimeAsTicks option. The database must be opened with the same setting it was
        /// written with, and this holds for every DateTime column in this file.
        /// </summary>
        [Column("date")]
        public DateTime date { get; set; }

        [Column("targetdate")]
        public DateTime targetdate { get; set; }

        [Column("note")]
        public string note { get; set; }

        [Column("priority")]
        public int priority { get; set; }

        [Column("subject")]
        public int subject { get; set; }

        [Column("description")]
        public string description { get; set; }

        [Column("value")]
        public float value { get; set; }

        [Column("status")]
        public int status { get; set; }

        [Column("pupil_id")]
        public int pupil_id { get; set; }

        [Column("class_id")]
        public int class_id { get; set; }

        [Column("r_si")]
        public int r_si { get; set; }
    }

    /// <summary>
    /// Only the key is mapped: queries through this class read and write _id alone, and a table
    /// created from it would have just that column.
    /// </summary>
    [Table("pupil_extra")]
    public class PupilExtraMapping : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }
    }

    /// <summary>
    /// Row of the category table; categoryValue is float here while SubjectCategoryMeta declares it
    /// int, and type is int here but float there.
    /// </summary>
    [Table("category")]
    public class CategoryRecord : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("name")]
        public string name { get; set; }

        [Column("type")]
        public int type { get; set; }

        [Column("option1")]
        public int option1 { get; set; }

        [Column("option2")]
        public int option2 { get; set; }

        [Column("categoryValue")]
        public float categoryValue { get; set; }

        [Column("categoryParent")]
        public int categoryParent { get; set; }

        [Column("categoryId")]
        public int categoryId { get; set; }

        [Column("categoryColor")]
        public int categoryColor { get; set; }

        [Column("option3")]
        public int option3 { get; set; }

        [Column("cat_sht")]
        public string cat_sht { get; set; }

        [Column("cat_srt")]
        public int cat_srt { get; set; }

        [Column("cat_on_fo")]
        public int cat_on_fo { get; set; }

        [Column("cat_on_fi")]
        public int cat_on_fi { get; set; }

        [Column("cat_in1")]
        public int cat_in1 { get; set; }

        [Column("cat_xt1")]
        public string cat_xt1 { get; set; }

        [Column("cat_xt2")]
        public string cat_xt2 { get; set; }

        [Column("cat_icf")]
        public string cat_icf { get; set; }

        [Column("cat_icr")]
        public int cat_icr { get; set; }

        /// <summary>
        /// cat_fr is the only float column besides categoryValue; the other cat_ columns are int or
        /// text.
        /// </summary>
        [Column("cat_fr")]
        public float cat_fr { get; set; }

        [Column("cat_fla")]
        public string cat_fla { get; set; }

        [Column("cat_spb")]
        public int cat_spb { get; set; }
    }

    /// <summary>
    /// Row of the checklist table; its three DateTime columns follow the tick-or-text rule noted at
    /// the reminder date.
    /// </summary>
    [Table("checklist")]
    public class ChecklistRecord : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("chkl_cd")]
        public DateTime chkl_cd { get; set; }

        [Column("chkl_chke")]
        public int chkl_chke { get; set; }

        [Column("chkl_cl")]
        public int chkl_cl { get; set; }

        [Column("chkl_hchke")]
        public int chkl_hchke { get; set; }

        /// <summary>
        /// chkl_lc, like every _lc column in this file, is a DateTime.
        /// </summary>
        [Column("chkl_lc")]
        public DateTime chkl_lc { get; set; }

        [Column("chkl_n")]
        public string chkl_n { get; set; }

        [Column("chkl_rem")]
        public string chkl_rem { get; set; }

        [Column("chkl_s")]
        public int chkl_s { get; set; }

        [Column("chkl_td")]
        public DateTime chkl_td { get; set; }

        [Column("chkl_uchke")]
        public int chkl_uchke { get; set; }
    }

    /// <summary>
    /// Row of the checklist_pupil table; chkl_pup_chkl and chkl_pup_p are plain int columns with no
    /// declared link to any other table.
    /// </summary>
    [Table("checklist_pupil")]
    public class ChecklistPupilRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("chkl_pup_as")]
        public int chkl_pup_as { get; set; }

        [Column("chkl_pup_chkl")]
        public int chkl_pup_chkl { get; set; }

        [Column("chkl_pup_chks")]
        public int chkl_pup_chks { get; set; }

        [Column("chkl_pup_lc")]
        public DateTime chkl_pup_lc { get; set; }

        [Column("chkl_pup_p")]
        public int chkl_pup_p { get; set; }

        [Column("chkl_pup_r")]
        public string chkl_pup_r { get; set; }
    }

    /// <summary>
    /// Row of the subjectcategory table; shares name, type, option1, option2 and categoryValue with
    /// CategoryRecord, but with type as float and categoryValue as int.
    /// </summary>
    [Table("subjectcategory")]
    public class SubjectCategoryMeta : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("name")]
        public string name { get; set; }

        [Column("type")]
        public float type { get; set; }

        [Column("option1")]
        public int option1 { get; set; }

        [Column("option2")]
        public int option2 { get; set; }

        [Column("categoryValue")]
        public int categoryValue { get; set; }

        /// <summary>
        /// sqlite-net stores bool columns as the integers 0 and 1.
        /// </summary>
        [Column("sc_dg")]
        public bool sc_dg { get; set; }

        [Column("sc_g")]
        public bool sc_g { get; set; }

        [Column("sc_msid")]
        public int sc_msid { get; set; }
    }

    /// <summary>
    /// Row of the subject table; SubjectMapper copies all six columns in both directions, mapping
    /// _class to and from SubjectInfo.Schoolclass.
    /// </summary>
    [Table("subject")]
    public class SubjectInfoMeta : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("subject")]
        public string subject { get; set; }

        [Column("_class")]
        public int _class { get; set; }

        [Column("status")]
        public int status { get; set; }

        [Column("subject_type")]
        public int subject_type { get; set; }

        [Column("value")]
        public float value { get; set; }
    }

    /// <summary>
    /// Row of the serialinput table; queries name the class SubjectInstanceMeta, and the Table
    /// attribute supplies the table name.
    /// </summary>
    [Table("serialinput")]
    public class SubjectInstanceMeta : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("si_nm")]
        public string si_nm { get; set; }

        [Column("si_k")]
        public int si_k { get; set; }

        [Column("si_sk")]
        public int si_sk { get; set; }

        [Column("si_v")]
        public float si_v { get; set; }

        [Column("si_dn")]
        public string si_dn { get; set; }

        [Column("si_nt")]
        public string si_nt { get; set; }

        /// <summary>
        /// si_d, si_md, si_lc and si_rdt are DateTime and follow the tick-or-text rule.
        /// </summary>
        [Column("si_d")]
        public DateTime si_d { get; set; }

        [Column("si_md")]
        public DateTime si_md { get; set; }

        [Column("si_w")]
        public float si_w { get; set; }

        [Column("si_s")]
        public int si_s { get; set; }

        [Column("si_c")]
        public int si_c { get; set; }

        [Column("si_rd")]
        public int si_rd { get; set; }

        [Column("status")]
        public int status { get; set; }

        [Column("si_it")]
        public int si_it { get; set; }

        [Column("si_lc")]
        public DateTime si_lc { get; set; }

        /// <summary>
        /// si_unm and si_hgs are bools, stored as 0 or 1.
        /// </summary>
        [Column("si_unm")]
        public bool si_unm { get; set; }

        [Column("si_psc")]
        public int si_psc { get; set; }

        [Column("si_rdt")]
        public DateTime si_rdt { get; set; }

        [Column("si_ceid")]
        public int si_ceid { get; set; }

        [Column("si_mp")]
        public int si_mp { get; set; }

        [Column("si_mxp")]
        public float si_mxp { get; set; }

        [Column("si_hgs")]
        public bool si_hgs { get; set; }

        [Column("si_mxpi")]
        public string si_mxpi { get; set; }
    }

    /// <summary>
    /// Key-only, like PupilExtraMapping.
    /// </summary>
    [Table("timebox")]
    public class TimeBoxRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }
    }

    /// <summary>
    /// Key-only, like PupilExtraMapping.
    /// </summary>
    [Table("event")]
    public class EventRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }
    }

    /// <summary>
    /// Key-only, like PupilExtraMapping.
    /// </summary>
    [Table("tracked_record")]
    public class TrackedRecordRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }
    }

    /// <summary>
    /// Row of the userattachment table; uat_id is an ordinary int column, separate from the
    /// auto-increment _id key.
    /// </summary>
    [Table("userattachment")]
    public class UserAttachmentRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("uat_id")]
        public int uat_id { get; set; }

        [Column("uat_t")]
        public int uat_t { get; set; }

        [Column("uat_a")]
        public int uat_a { get; set; }

        [Column("uat_n")]
        public string uat_n { get; set; }

        [Column("uat_afn")]
        public string uat_afn { get; set; }

        [Column("uat_r")]
        public string uat_r { get; set; }

        [Column("uat_d")]
        public DateTime uat_d { get; set; }

        [Column("uat_lc")]
        public DateTime uat_lc { get; set; }

        [Column("uat_e")]
        public int uat_e { get; set; }

        [Column("uat_lt")]
        public int uat_lt { get; set; }
    }

    /// <summary>
    /// Row of the timeperiod table; like uat_id, tp_id is a separate int column and not the key.
    /// </summary>
    [Table("timeperiod")]
    public class TimePeriodMapping : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("tp_id")]
        public int tp_id { get; set; }

        [Column("tp_pid")]
        public int tp_pid { get; set; }

        [Column("tp_t")]
        public int tp_t { get; set; }

        [Column("tp_n")]
        public string tp_n { get; set; }

        [Column("tp_sn")]
        public string tp_sn { get; set; }

        [Column("tp_w")]
        public float tp_w { get; set; }

        [Column("tp_sd")]
        public DateTime tp_sd { get; set; }

        [Column("tp_ed")]
        public DateTime tp_ed { get; set; }

        [Column("tp_r")]
        public string tp_r { get; set; }

        [Column("tp_lc")]
        public DateTime tp_lc { get; set; }
    }

    /// <summary>
    /// Row of the person table; birthday is a non-nullable DateTime here, unlike the text birthday
    /// of the pupil row.
    /// </summary>
    [Table("person")]
    public class PersonRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("lastname")]
        public string lastname { get; set; }

        [Column("firstname")]
        public string firstname { get; set; }

        [Column("birthday")]
        public DateTime birthday { get; set; }

        [Column("email")]
        public string email { get; set; }

        [Column("phone")]
        public string phone { get; set; }

        [Column("street")]
        public string street { get; set; }

        [Column("streetnumber")]
        public string streetnumber { get; set; }

        [Column("state")]
        public string state { get; set; }

        [Column("zip")]
        public string zip { get; set; }

        [Column("city")]
        public string city { get; set; }

        [Column("country")]
        public string country { get; set; }

        [Column("status")]
        public int status { get; set; }

        [Column("pn_px")]
        public string pn_px { get; set; }

        [Column("pn_ph2")]
        public string pn_ph2 { get; set; }

        [Column("pn_ph3")]
        public string pn_ph3 { get; set; }

        [Column("pn_lc")]
        public DateTime pn_lc { get; set; }

        [Column("pn_ri")]
        public int pn_ri { get; set; }

        [Column("pn_e")]
        public int pn_e { get; set; }
    }

    /// <summary>
    /// Row of the mark table; mark_value and weight are double and stored and read as 64-bit REAL.
    /// value, m_pts and m_mpts are float and lose precision past about seven digits.
    /// </summary>
    [Table("mark")]
    public class MarkRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("name")]
        public string name { get; set; }

        [Column("kind")]
        public int kind { get; set; }

        [Column("subkind")]
        public int subkind { get; set; }

        [Column("mark_value")]
        public double mark_value { get; set; }

        [Column("description")]
        public string description { get; set; }

        [Column("note")]
        public string note { get; set; }

        [Column("date")]
        public DateTime date { get; set; }

        [Column("weight")]
        public double weight { get; set; }

        [Column("subject")]
        public int subject { get; set; }

        [Column("value")]
        public float value { get; set; }

        [Column("status")]
        public int status { get; set; }

        [Column("pupil_id")]
        public int pupil_id { get; set; }

        [Column("m_si")]
        public int m_si { get; set; }

        [Column("m_mrd")]
        public DateTime m_mrd { get; set; }

        [Column("m_mr")]
        public string m_mr { get; set; }

        [Column("m_psc")]
        public int m_psc { get; set; }

        [Column("m_pts")]
        public float m_pts { get; set; }

        [Column("m_mpts")]
        public float m_mpts { get; set; }

        [Column("m_ptsi")]
        public string m_ptsi { get; set; }

        /// <summary>
        /// m_ptsi, m_pids and m_nv are text columns mapped as they stand.
        /// </summary>
        [Column("m_pids")]
        public string m_pids { get; set; }

        [Column("m_nv")]
        public string m_nv { get; set; }
    }

    /// <summary>
    /// Row of the finalmark table; mvalue, cvalue and fm_weight are double, and sdate and edate are
    /// separate DateTime columns.
    /// </summary>
    [Table("finalmark")]
    public class GradeRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("name")]
        public string name { get; set; }

        [Column("type")]
        public int type { get; set; }

        [Column("mvalue")]
        public double mvalue { get; set; }

        [Column("cvalue")]
        public double cvalue { get; set; }

        [Column("sdate")]
        public DateTime sdate { get; set; }

        [Column("edate")]
        public DateTime edate { get; set; }

        [Column("subject_id")]
        public int subject_id { get; set; }

        [Column("pupil_id")]
        public int pupil_id { get; set; }

        [Column("fm_weight")]
        public double fm_weight { get; set; }

        [Column("fm_tco")]
        public int fm_tco { get; set; }

        [Column("fm_bco")]
        public int fm_bco { get; set; }

        [Column("fm_fid")]
        public int fm_fid { get; set; }

        [Column("fm_m")]
        public int fm_m { get; set; }

        [Column("fm_c")]
        public string fm_c { get; set; }

        [Column("fm_md")]
        public DateTime fm_md { get; set; }
    }

    /// <summary>
    /// Row of the pupil_schoolclass table; no index or unique attribute is declared, so sqlite-net
    /// creates none for the pu_cl_c and pu_cl_p pair.
    /// </summary>
    [Table("pupil_schoolclass")]
    public class PupilClassRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("pu_cl_c")]
        public int pu_cl_c { get; set; }

        [Column("pu_cl_p")]
        public int pu_cl_p { get; set; }

        [Column("pu_cl_lc")]
        public DateTime pu_cl_lc { get; set; }
    }

    /// <summary>
    /// Row of the entry table; excused is a bool stored as 0 or 1.
    /// </summary>
    [Table("entry")]
    public class EntryChangeSet : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("title")]
        public string title { get; set; }

        [Column("type")]
        public int type { get; set; }

        [Column("value")]
        public float value { get; set; }

        [Column("date")]
        public DateTime date { get; set; }

        [Column("subject_id")]
        public int subject_id { get; set; }

        /// <summary>
        /// subject_id, reminder_id and pupil_id are plain ints with no declared link.
        /// </summary>
        [Column("reminder_id")]
        public int reminder_id { get; set; }

        [Column("pupil_id")]
        public int pupil_id { get; set; }

        [Column("excused")]
        public bool excused { get; set; }

        [Column("e_si")]
        public int e_si { get; set; }

        [Column("e_ed")]
        public DateTime e_ed { get; set; }

        [Column("e_c")]
        public string e_c { get; set; }

        [Column("e_cid")]
        public int e_cid { get; set; }

        [Column("e_gdd")]
        public int e_gdd { get; set; }

        [Column("e_ceid")]
        public int e_ceid { get; set; }
    }

    /// <summary>
    /// Row of the markschema table; markvalue is single precision, so a mark such as 1.3 comes back
    /// as the nearest float value, not exactly 1.3.
    /// </summary>
    [Table("markschema")]
    public class MarkSchemaGradeRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("markname")]
        public string markname { get; set; }

        [Column("markvalue")]
        public float markvalue { get; set; }

        [Column("markdescription")]
        public string markdescription { get; set; }

        /// <summary>
        /// markschema is a plain int column; no attribute links it to any other table.
        /// </summary>
        [Column("markschema")]
        public int markschema { get; set; }
    }

    /// <summary>
    /// Row of the preference table; pref_v is text, so any non-text setting must be converted to
    /// and from a string by its user.
    /// </summary>
    [Table("preference")]
    public class PreferenceRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        /// <summary>
        /// pref_k and pref_p are int columns; no attribute here makes their pair unique.
        /// </summary>
        [Column("pref_k")]
        public int pref_k { get; set; }

        [Column("pref_p")]
        public int pref_p { get; set; }

        [Column("pref_v")]
        public string pref_v { get; set; }
    }

    /// <summary>
    /// Row of the markschema_description table, a name the class name does not echo; only ms_n and
    /// ms_t are mapped besides the key.
    /// </summary>
    [Table("markschema_description")]
    public class MarkSchemaRow : IEntity
    {
        [PrimaryKey, AutoIncrement, Column("_id")]
        public int _id { get; set; }

        int IEntity.Identifier { get => _id; set => _id = value; }

        [Column("ms_n")]
        public string ms_n { get; set; }

        [Column("ms_t")]
        public int ms_t { get; set; }
    }
}
