/*
 * Holds one school class row and supports the EditableBase edit cycle for only part of its data.
 * Twelve fields, from backgroundColor to year, are snapshotted by OnEditStateChanged, compared in
 * GetDirtyProperties and restored by OnReverting; the _cl_ and _class_ fields and _classTeacherId
 * are copied by Export but sit outside that cycle. Setters of the twelve tracked values skip
 * unchanged assignments and otherwise call OnPropertyChanged with the same StringTable entry that
 * GetDirtyProperties reports for that field, while setters of the untracked values just store.
 * Export and GetValue follow the same pattern as Category and Checklist.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using App.Pupils;
using App.Records;
using ClassBook.Forms;
using Localization;
using Selriro.Core;

namespace Entities
{
[EntityTable(Type = typeof(ControllerHub.ClassRecord))]
public class SchoolClass : EditableBase, IIdentified, ISeriesSource<SchoolClass>, IExporter, IValueProvider, IProducer<SchoolClass>
{
    // Fields
    private int _cl_gid = -1;
    /// <summary>
    /// Like _cl_gid above, the fields from here through _classTeacherId have no saved twins, so
    /// edits to them are never reported as dirty and survive OnReverting; most of them start at -1.
    /// </summary>
    private string _cl_gn = String.Empty;
    private int _cl_gp = -1;
    private int _cl_tc;
    private int _class_lsp = -1;
    private int _class_s = -1;
    private int _class_tid = -1;
    private int _class_tid2 = -1;
    private int _class_tid3 = -1;
    private int _class_tp = -1;
    private int _classTeacherId = -1;

    /// <summary>
    /// From here on each field except the saved ones takes part in the snapshot, compare and revert
    /// cycle.
    /// </summary>
    private Color backgroundColor;
    private int classType;
    /// <summary>
    /// id starts at -1 while savedId starts at 0; the difference only matters once a snapshot has
    /// been taken.
    /// </summary>
    private int id = -1;
    private int markschemaId;
    private string name = String.Empty;
    private string room = String.Empty;
    /// <summary>
    /// Saved twins; the strings are null and savedBackgroundColor is default(Color) until
    /// OnEditStateChanged runs.
    /// </summary>
    private Color savedBackgroundColor;
    private int savedClassType;
    private int savedId;
    private int savedMarkschemaId;
    private string savedName;
    private string savedRoom;
    private string savedSortField;
    private int savedSortIndex;
    private int savedSorting;
    private int savedStatus;
    private float savedValue;
    private string savedYear;
    private string sortField = String.Empty;
    private int sortIndex;
    private int sorting = -1;

    private int status;
    private float value;
    private string year = String.Empty;

    // Methods
    public SchoolClass()
    {
    }

    /// <summary>
    /// Copies all 23 fields, tracked and untracked, into target, bypassing the setters so no
    /// OnPropertyChanged is raised and the target's snapshot stays as it was; a null target is
    /// ignored and context is not read.
    /// </summary>
    public void Export(SchoolClass target, CloneOptions context = default)
    {
        if (target != null)
        {
            target._cl_gid = this._cl_gid;
            target._cl_gn = this._cl_gn;
            target._cl_gp = this._cl_gp;
            target._cl_tc = this._cl_tc;
            target._class_lsp = this._class_lsp;
            target._class_s = this._class_s;
            target._class_tid = this._class_tid;
            target._class_tid2 = this._class_tid2;
            target._class_tid3 = this._class_tid3;
            target._class_tp = this._class_tp;
            target._classTeacherId = this._classTeacherId;
            target.backgroundColor = this.backgroundColor;
            target.classType = this.classType;
            target.id = this.id;
            target.markschemaId = this.markschemaId;
            target.name = this.name;
            target.room = this.room;
            target.sortField = this.sortField;
            target.sortIndex = this.sortIndex;
            target.sorting = this.sorting;
            target.status = this.status;
            target.value = this.value;
            target.year = this.year;
        }
    }

    /// <summary>
    /// Snapshots only the twelve tracked fields; the group, teacher-id and other
    /// underscore-prefixed fields are not saved, so GetDirtyProperties and OnReverting never see
    /// them.
    /// </summary>
    protected override void OnEditStateChanged()
    {
        this.savedBackgroundColor = this.backgroundColor;
        this.savedClassType = this.classType;
        this.savedId = this.id;
        this.savedMarkschemaId = this.markschemaId;
        this.savedName = this.name;
        this.savedRoom = this.room;
        this.savedSortField = this.sortField;
        this.savedSortIndex = this.sortIndex;
        this.savedSorting = this.sorting;
        this.savedStatus = this.status;
        this.savedValue = this.value;
        this.savedYear = this.year;
    }

    /// <summary>
    /// Checks the tracked fields in alphabetical order of their field names and returns one
    /// StringTable entry per difference, or an empty list when not editing.
    /// </summary>
    protected override IList<string> GetDirtyProperties()
    {
        List<string> list = new List<string>();
        if (!base.IsEditing)
        {
            return list;
        }
        // Color == compares name and state as well as the ARGB value, so a named colour and the
        // same colour built from its ARGB numbers count as different here and in the setter.
        if (this.backgroundColor != this.savedBackgroundColor)
        {
            list.Add(StringTable.GetString949());
        }
        if (this.classType != this.savedClassType)
        {
            list.Add(StringTable.GetString4304());
        }
        if (this.id != this.savedId)
        {
            list.Add(StringTable.GetString1453());
        }
        if (this.markschemaId != this.savedMarkschemaId)
        {
            list.Add(StringTable.GetString1589());
        }
        if (this.name != this.savedName)
        {
            list.Add(StringTable.GetString156());
        }
        if (this.room != this.savedRoom)
        {
            list.Add(StringTable.GetString954());
        }
        if (this.sortField != this.savedSortField)
        {
            list.Add(StringTable.GetString4305());
        }
        if (this.sortIndex != this.savedSortIndex)
        {
            list.Add(StringTable.GetString4306());
        }
        if (this.sorting != this.savedSorting)
        {
            list.Add(StringTable.GetString4022());
        }
        if (this.status != this.savedStatus)
        {
            list.Add(StringTable.GetString876());
        }
        // Exact float comparison, so a NaN value would be reported on every call.
        if (this.value != this.savedValue)
        {
            list.Add(StringTable.GetString159());
        }
        if (this.year != this.savedYear)
        {
            list.Add(StringTable.GetString1587());
        }
        return list;
    }

    /// <summary>
    /// Restores the twelve tracked fields directly, not through their setters, so no change
    /// notification is raised for the restored values.
    /// </summary>
    protected override void OnReverting()
    {
        this.backgroundColor = this.savedBackgroundColor;
        this.classType = this.savedClassType;
        this.id = this.savedId;
        this.markschemaId = this.savedMarkschemaId;
        this.name = this.savedName;
        this.room = this.savedRoom;
        this.sortField = this.savedSortField;
        this.sortIndex = this.savedSortIndex;
        this.sorting = this.savedSorting;
        this.status = this.savedStatus;
        this.value = this.savedValue;
        this.year = this.savedYear;
    }

    /// <summary>
    /// Returns a fresh SchoolClass with its defaults, such as id -1 and Sorting -1, not a copy of
    /// this one.
    /// </summary>
    public SchoolClass GetValue()
    {
        return new SchoolClass();
    }

    /// <summary>
    /// A target of another type becomes null through the cast and is ignored.
    /// </summary>
    void IExporter.Export(object target, CloneOptions context)
    {
        this.Export(target as SchoolClass, context);
    }

    object IValueProvider.GetValue()
    {
        return this.GetValue();
    }
    // Properties

    public int GroupId
    {
        // Untracked: the setters from here through _Class_tp store the value with no equality
        // check, notification or dirty tracking.
        get
        {
            return this._cl_gid;
        }
        set
        {
            this._cl_gid = value;
        }
    }

    public string GroupName
    {
        get
        {
            return this._cl_gn;
        }
        set
        {
            this._cl_gn = value;
        }
    }

    public int GroupPosition
    {
        get
        {
            return this._cl_gp;
        }
        set
        {
            this._cl_gp = value;
        }
    }

    public int TotalCount
    {
        get
        {
            return this._cl_tc;
        }
        set
        {
            this._cl_tc = value;
        }
    }

    public int _Class_lsp
    {
        get
        {
            return this._class_lsp;
        }
        set
        {
            this._class_lsp = value;
        }
    }

    public int _Class_S
    {
        get
        {
            return this._class_s;
        }
        set
        {
            this._class_s = value;
        }
    }

    public int _Class_tid
    {
        get
        {
            return this._class_tid;
        }
        set
        {
            this._class_tid = value;
        }
    }

    public int _Class_tid2
    {
        get
        {
            return this._class_tid2;
        }
        set
        {
            this._class_tid2 = value;
        }
    }

    public int _Class_tid3
    {
        get
        {
            return this._class_tid3;
        }
        set
        {
            this._class_tid3 = value;
        }
    }

    public int _Class_tp
    {
        get
        {
            return this._class_tp;
        }
        set
        {
            this._class_tp = value;
        }
    }

    public Color BackgroundColor
    {
        get
        {
            return this.backgroundColor;
        }
        set
        {
            // Returning on an equal value keeps OnPropertyChanged from firing for no-op
            // assignments; the entry passed is the one GetDirtyProperties uses for this field, and
            // the other tracked setters follow the same shape.
            if (this.backgroundColor == value)
            {
                return;
            }
            this.backgroundColor = value;
            this.OnPropertyChanged(StringTable.GetString949());
        }
    }

    public int ClassTeacherId
    {
        get
        {
            return this._classTeacherId;
        }
        // ClassTeacherId has no equality check or notification and lies outside the snapshot, like
        // the group fields.
        set
        {
            this._classTeacherId = value;
        }
    }

    public int ClassType
    {
        get
        {
            return this.classType;
        }
        set
        {
            if (this.classType == value)
            {
                return;
            }
            this.classType = value;
            this.OnPropertyChanged(StringTable.GetString4304());
        }
    }

    public int MarkschemaId
    {
        get
        {
            return this.markschemaId;
        }
        set
        {
            if (this.markschemaId == value)
            {
                return;
            }
            this.markschemaId = value;
            this.OnPropertyChanged(StringTable.GetString1589());
        }
    }

    public string Name
    {
        get
        {
            return this.name;
        }
        set
        {
            if (this.name == value)
            {
                return;
            }
            this.name = value;
            this.OnPropertyChanged(StringTable.GetString156());
        }
    }

    public string Room
    {
        get
        {
            return this.room;
        }
        set
        {
            if (this.room == value)
            {
                return;
            }
            this.room = value;
            this.OnPropertyChanged(StringTable.GetString954());
        }
    }

    public string SortField
    {
        get
        {
            return this.sortField;
        }
        set
        {
            if (this.sortField == value)
            {
                return;
            }
            this.sortField = value;
            this.OnPropertyChanged(StringTable.GetString4305());
        }
    }

    public int SortIndex
    {
        get
        {
            return this.sortIndex;
        }
        set
        {
            if (this.sortIndex == value)
            {
                return;
            }
            this.sortIndex = value;
            this.OnPropertyChanged(StringTable.GetString4306());
        }
    }

    public int Sorting
    {
        get
        {
            return this.sorting;
        }
        set
        {
            if (this.sorting == value)
            {
                return;
            }
            this.sorting = value;
            this.OnPropertyChanged(StringTable.GetString4022());
        }
    }

    public int Status
    {
        get
        {
            return this.status;
        }
        set
        {
            if (this.status == value)
            {
                return;
            }
            this.status = value;
            this.OnPropertyChanged(StringTable.GetString876());
        }
    }

    public float Value
    {
        get
        {
            return this.value;
        }
        set
        {
            // For NaN the equality test is always false, so assigning NaN stores it and raises the
            // notification every time.
            if (this.value == value)
            {
                return;
            }
            this.value = value;
            this.OnPropertyChanged(StringTable.GetString159());
        }
    }

    public string Year
    {
        get
        {
            return this.year;
        }
        set
        {
            if (this.year == value)
            {
                return;
            }
            this.year = value;
            this.OnPropertyChanged(StringTable.GetString1587());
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
            // Id goes through the same check-then-notify path, using the StringTable entry that
            // all three entities add to their dirty lists for a changed id.
            if (this.id == value)
            {
                return;
            }
            this.id = value;
            this.OnPropertyChanged(StringTable.GetString1453());
        }
    }
}
}
