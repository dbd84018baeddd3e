/*
 * Holds one checklist row, with three dates, a title, a remark and several integer counters, and
 * plugs it into the EditableBase edit cycle. OnEditStateChanged snapshots every live field,
 * GetDirtyProperties names each field that differs from that snapshot, and OnReverting copies the
 * snapshot back. Export copies the live fields into another Checklist, and the interface members
 * forward to the typed Export and GetValue. Properties only read and write their fields.
 */
using System;
using System.Collections.Generic;
using App.Pupils;
using App.Records;
using ClassBook.Forms;
using Localization;
using Selriro.Core;

namespace Entities
{
[EntityTable(Type = typeof(ChecklistRecord))]
public class Checklist : EditableBase, IIdentified, ISeriesSource<Checklist>, IExporter, IValueProvider, IProducer<Checklist>
{
    // Fields
    private DateTime chkl_cd = DateTime.MinValue;
    private int chkl_chke;
    private int chkl_cl;
    private int chkl_hchke;
    private DateTime chkl_lc = DateTime.MinValue;
    private string chkl_n = String.Empty;
    private string chkl_rem = String.Empty;
    private int chkl_s;
    private DateTime chkl_td = DateTime.MinValue;
    private int chkl_uchke;
    private int id;
    /// <summary>
    /// Saved twins filled by OnEditStateChanged; the two strings stay null until then.
    /// </summary>
    private DateTime savedChkl_cd;
    private int savedChkl_chke;
    private int savedChkl_cl;
    private int savedChkl_hchke;
    private DateTime savedChkl_lc;
    private string savedChkl_n;
    private string savedChkl_rem;
    private int savedChkl_s;
    private DateTime savedChkl_td;
    private int savedChkl_uchke;
    private int savedId;

    // Methods
    public Checklist()
    {
    }

    /// <summary>
    /// Copies all 11 live fields into target, bypassing the setters and leaving its snapshot alone;
    /// a null target is ignored and context is not read.
    /// </summary>
    public void Export(Checklist target, CloneOptions context = default)
    {
        if (target != null)
        {
            target.chkl_cd = this.chkl_cd;
            target.chkl_chke = this.chkl_chke;
            target.chkl_cl = this.chkl_cl;
            target.chkl_hchke = this.chkl_hchke;
            target.chkl_lc = this.chkl_lc;
            target.chkl_n = this.chkl_n;
            target.chkl_rem = this.chkl_rem;
            target.chkl_s = this.chkl_s;
            target.chkl_td = this.chkl_td;
            target.chkl_uchke = this.chkl_uchke;
            target.id = this.id;
        }
    }

    /// <summary>
    /// Has to cover the same fields as GetDirtyProperties and OnReverting; a field left out here
    /// would be compared against a stale or default value.
    /// </summary>
    protected override void OnEditStateChanged()
    {
        this.savedId = this.id;
        this.savedChkl_n = this.chkl_n;
        this.savedChkl_rem = this.chkl_rem;
        this.savedChkl_cd = this.chkl_cd;
        this.savedChkl_td = this.chkl_td;
        this.savedChkl_lc = this.chkl_lc;
        this.savedChkl_chke = this.chkl_chke;
        this.savedChkl_uchke = this.chkl_uchke;
        this.savedChkl_s = this.chkl_s;
        this.savedChkl_cl = this.chkl_cl;
        this.savedChkl_hchke = this.chkl_hchke;
    }

    /// <summary>
    /// Returns an empty list when not editing; otherwise one StringTable entry per changed field,
    /// in the order checked. Dates compare with DateTime !=, which looks at ticks only, so two
    /// dates with equal ticks but different Kind count as unchanged.
    /// </summary>
    protected override IList<string> GetDirtyProperties()
    {
        List<string> list = new List<string>();
        if (!base.IsEditing)
        {
            return list;
        }
        if (this.id != this.savedId)
        {
            list.Add(StringTable.GetString1453());
        }
        if (this.chkl_n != this.savedChkl_n)
        {
            list.Add(StringTable.GetString284());
        }
        if (this.chkl_rem != this.savedChkl_rem)
        {
            list.Add(StringTable.GetString289());
        }
        if (this.chkl_cd != this.savedChkl_cd)
        {
            list.Add(StringTable.GetString875());
        }
        if (this.chkl_td != this.savedChkl_td)
        {
            list.Add(StringTable.GetString282());
        }
        if (this.chkl_lc != this.savedChkl_lc)
        {
            list.Add(StringTable.GetString280());
        }
        if (this.chkl_chke != this.savedChkl_chke)
        {
            list.Add(StringTable.GetString882());
        }
        if (this.chkl_uchke != this.savedChkl_uchke)
        {
            list.Add(StringTable.GetString879());
        }
        if (this.chkl_s != this.savedChkl_s)
        {
            list.Add(StringTable.GetString4301());
        }
        if (this.chkl_cl != this.savedChkl_cl)
        {
            list.Add(StringTable.GetString4302());
        }
        if (this.chkl_hchke != this.savedChkl_hchke)
        {
            list.Add(StringTable.GetString4303());
        }
        return list;
    }

    /// <summary>
    /// Rolls every field back to its snapshot value; no change notification is raised here.
    /// </summary>
    protected override void OnReverting()
    {
        this.id = this.savedId;
        this.chkl_n = this.savedChkl_n;
        this.chkl_rem = this.savedChkl_rem;
        this.chkl_cd = this.savedChkl_cd;
        this.chkl_td = this.savedChkl_td;
        this.chkl_lc = this.savedChkl_lc;
        this.chkl_chke = this.savedChkl_chke;
        this.chkl_uchke = this.savedChkl_uchke;
        this.chkl_s = this.savedChkl_s;
        this.chkl_cl = this.savedChkl_cl;
        this.chkl_hchke = this.savedChkl_hchke;
    }

    /// <summary>
    /// Yields a blank Checklist with default dates and empty strings, not a copy of this one.
    /// </summary>
    public Checklist GetValue()
    {
        return new Checklist();
    }

    /// <summary>
    /// A target that is not a Checklist becomes null through the cast and is skipped without an
    /// error.
    /// </summary>
    void IExporter.Export(object target, CloneOptions context)
    {
        this.Export(target as Checklist, context);
    }

    object IValueProvider.GetValue()
    {
        return this.GetValue();
    }

    // Properties
    public DateTime CreatedDate
    {
        // These setters raise no change notification, unlike the tracked setters of SchoolClass,
        // so nothing outside learns of an assignment through them.
        get
        {
            return this.chkl_cd;
        }
        set
        {
            this.chkl_cd = value;
        }
    }

    public int Chkl_chke
    {
        get
        {
            return this.chkl_chke;
        }
        set
        {
            this.chkl_chke = value;
        }
    }

    public int Level
    {
        get
        {
            return this.chkl_cl;
        }
        set
        {
            this.chkl_cl = value;
        }
    }

    public int Chkl_hchke
    {
        get
        {
            return this.chkl_hchke;
        }
        set
        {
            this.chkl_hchke = value;
        }
    }

    public DateTime LastChanged
    {
        get
        {
            return this.chkl_lc;
        }
        set
        {
            this.chkl_lc = value;
        }
    }

    public string Title
    {
        get
        {
            return this.chkl_n;
        }
        set
        {
            this.chkl_n = value;
        }
    }

    public string Chkl_rem
    {
        get
        {
            return this.chkl_rem;
        }
        set
        {
            this.chkl_rem = value;
        }
    }

    public int Position
    {
        get
        {
            return this.chkl_s;
        }
        set
        {
            this.chkl_s = value;
        }
    }

    public DateTime DueDate
    {
        get
        {
            return this.chkl_td;
        }
        set
        {
            this.chkl_td = value;
        }
    }

    public int Chkl_uchke
    {
        get
        {
            return this.chkl_uchke;
        }
        set
        {
            this.chkl_uchke = value;
        }
    }

    public int Id
    {
        get
        {
            return this.id;
        }
        set
        {
            this.id = value;
        }
    }
}
}
