/*
 * Entities the repositories in App/Records map to rows but whose classes were not in the source:
 * plain records with the members the mappers and their callers use. Each names its row class
 * through EntityTable, which EntityRepository needs for insert, update and delete.
 */
using System;
using App.Pupils;
using App.Records;
using Selriro.Core;

namespace Entities
{
    /// <summary>A mark given to a pupil in a subject (table mark, m_*).</summary>
    [EntityTable(Type = typeof(MarkRow))]
    public class MarkEntry : EditableRecord<MarkEntry>, IIdentified
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Kind { get; set; }
        public int Subkind { get; set; }
        public double Mark_value { get; set; }
        public string Description { get; set; }
        public string Note { get; set; }
        public DateTime Date { get; set; }
        public double Weight { get; set; }
        public int Subject { get; set; }
        public float Value { get; set; }
        public int Status { get; set; }
        public int Pupil_id { get; set; }
        public int M_si { get; set; }
        public DateTime M_mrd { get; set; }
        public string M_mr { get; set; }
        public int M_psc { get; set; }
        public float M_pts { get; set; }
        public float M_mpts { get; set; }
        public string M_ptsi { get; set; }
        public string M_pids { get; set; }
        public string M_nv { get; set; }

        /// <summary>The mark's text as shown; the same value as Name.</summary>
        public string Markname { get => Name; set => Name = value; }
    }

    /// <summary>A pupil entry, or a class entry when Pupil_id is -1 (table entry, e_*).</summary>
    [EntityTable(Type = typeof(EntryChangeSet))]
    public class PupilEntry : EditableRecord<PupilEntry>, IIdentified
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public int Type { get; set; }
        public float Value { get; set; }
        public DateTime Date { get; set; }
        public DateTime EndDate { get; set; }
        public int Subject_id { get; set; }
        public int Reminder_id { get; set; }
        public int Pupil_id { get; set; } = -1; // -1: a class entry (EntryEditForm.ShowNewEntryForCategory sets no pupil)
        public bool Excused { get; set; }
        public int E_si { get; set; }
        public string Description { get; set; }
        public int E_cid { get; set; }
        public int E_gdd { get; set; }
        public int E_ceid { get; set; }
    }

    /// <summary>A person: parent, contact or teacher (table person, pn_*).</summary>
    [EntityTable(Type = typeof(PersonRow))]
    public class Contact : EditableRecord<Contact>, IIdentified
    {
        public int Id { get; set; }
        public string Lastname { get; set; }
        public string Firstname { get; set; }
        public DateTime Birthday { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Street { get; set; }
        public string Streetnumber { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public int Status { get; set; }
        public string Pn_px { get; set; }
        public string Pn_ph2 { get; set; }
        public string Pn_ph3 { get; set; }
        public DateTime Pn_lc { get; set; }
        public int Pn_ri { get; set; }
        public EncryptionKind EncryptionMode { get; set; }

        /// <summary>True while no name, address or phone field holds text.</summary>
        public bool IsClean()
        {
            foreach (string s in new[] { Lastname, Firstname, Email, Phone, Street, Streetnumber, State, Zip, City, Country, Pn_px, Pn_ph2, Pn_ph3 })
            {
                if (!string.IsNullOrEmpty(s)) return false;
            }
            return true;
        }

        /// <summary>Copies every field except Id from the other contact.</summary>
        public void CopyPropertiesFrom(Contact other)
        {
            Lastname = other.Lastname; Firstname = other.Firstname; Birthday = other.Birthday;
            Email = other.Email; Phone = other.Phone; Street = other.Street; Streetnumber = other.Streetnumber;
            State = other.State; Zip = other.Zip; City = other.City; Country = other.Country; Status = other.Status;
            Pn_px = other.Pn_px; Pn_ph2 = other.Pn_ph2; Pn_ph3 = other.Pn_ph3; Pn_lc = other.Pn_lc; Pn_ri = other.Pn_ri;
            EncryptionMode = other.EncryptionMode;
        }
    }

    /// <summary>A final mark of a pupil in a subject for a period (table finalmark, fm_*).</summary>
    [EntityTable(Type = typeof(GradeRow))]
    public class DatedItem : EditableRecord<DatedItem>, IIdentified
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public double Mvalue { get; set; }
        public double Cvalue { get; set; }
        public DateTime Sdate { get; set; }
        public DateTime Edate { get; set; }
        public int Subject_id { get; set; }
        public int Pupil_id { get; set; }
        public double Fm_weight { get; set; }
        public int Fm_tco { get; set; }
        public int Fm_bco { get; set; }
        public int Fm_fid { get; set; }
        public int Fm_m { get; set; }
        public string Fm_c { get; set; }
        public DateTime Fm_md { get; set; }
    }

    /// <summary>Membership of a pupil in a further class (table pupil_schoolclass, pu_cl_*).</summary>
    [EntityTable(Type = typeof(PupilClassRow))]
    public class PupilClassLink : EditableRecord<PupilClassLink>, IIdentified
    {
        public int Id { get; set; }
        public int ClassId { get; set; }
        public int PupilId { get; set; }
        public DateTime AddedAt { get; set; }
    }

    /// <summary>A pupil's state in a checklist: assigned (as), checked (chks), remark (r).</summary>
    [EntityTable(Type = typeof(ChecklistPupilRow))]
    public class ChecklistPupil : EditableRecord<ChecklistPupil>, IIdentified
    {
        public int Id { get; set; }
        public int Chkl_pup_as { get; set; }
        public int Chkl_pup_chkl { get; set; }
        public int Chkl_pup_chks { get; set; }
        public DateTime Chkl_pup_lc { get; set; }
        public int Chkl_pup_p { get; set; }
        public string Chkl_pup_r { get; set; }
    }

    /// <summary>One grade of a mark scheme: its text, numeric value and description.</summary>
    [EntityTable(Type = typeof(MarkSchemaGradeRow))]
    public class MarkSchemaGrade : EditableRecord<MarkSchemaGrade>, IIdentified
    {
        public MarkSchemaGrade()
        {
        }

        public MarkSchemaGrade(int schema, string name, float value, string description)
        {
            Id = -1;
            Markschema = schema;
            Markname = name;
            Markvalue = value;
            Markdescription = description;
        }

        public int Id { get; set; }
        public string Markname { get; set; }
        public float Markvalue { get; set; }
        public string Markdescription { get; set; }
        public int Markschema { get; set; }
    }

    /// <summary>A mark scheme's description: its name and type (table markschema_description).</summary>
    [EntityTable(Type = typeof(MarkSchemaRow))]
    public class MarkSchema : EditableRecord<MarkSchema>, IIdentified
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int SchemaType { get; set; }
    }

    /// <summary>One stored preference: a value under a key for a profile (table preference).</summary>
    [EntityTable(Type = typeof(PreferenceRow))]
    public class Preferences : EditableRecord<Preferences>, IIdentified
    {
        public int Id { get; set; }
        public int Key { get; set; }
        public int Profile { get; set; }
        public string Value { get; set; }
    }
}
