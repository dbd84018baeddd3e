/*
 * Holds one category row as plain fields and lets the EditableBase edit cycle snapshot, compare
 * and roll back every one of them. OnEditStateChanged copies each live field into its saved twin,
 * GetDirtyProperties compares live against saved and names each difference through StringTable,
 * and OnReverting copies the saved values back. Export copies all live fields into another
 * instance without touching its snapshot, and the IExporter and IValueProvider members forward to
 * the typed versions. Properties only read and write their fields, with no change notification,
 * while IsRoot, HasParent and ShortLabel derive simple answers from the stored values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using App.Pupils;
using App.Records;
using ClassBook.Forms;
using Localization;
using Selriro.Core;

namespace Entities
{
/// <summary>
/// The DebuggerDisplay attribute makes the debugger show a category as its Id, a colon and its Name
/// instead of the type name.
/// </summary>
[EntityTable(Type = typeof(CategoryRecord))]
[DebuggerDisplay("{Id}: {Name}")]
public class Category : EditableBase, IIdentified, ISeriesSource<Category>, IExporter, IValueProvider, IProducer<Category> {
    // Fields
    private string cat_fla = String.Empty;
    private float cat_fr;
    private string cat_icf = String.Empty;
    /// <summary>
    /// Starts at -1 rather than 0; Export, the snapshot and revert carry this value like any other
    /// field.
    /// </summary>
    private int cat_icr = -1;
    private int cat_in1;
    private int cat_on_fi;
    private int cat_on_fo;
    private string cat_sht = String.Empty;
    /// <summary>
    /// Starts at 1, the only numeric field here with a positive default, so a new Category reports
    /// SpacingBefore as 1 until it is set.
    /// </summary>
    private int cat_spb = 1;
    private int cat_srt;
    private string cat_xt1 = String.Empty;
    private string cat_xt2 = String.Empty;
    private int categoryColor;
    private int categoryId;
    private int categoryParent;
    private float categoryValue;
    private int id;
    private string name = String.Empty;
    private int option1;
    private int option2;
    private int option3;
    /// <summary>
    /// Saved twins of the live fields. They have no initialiser, so the strings are null and the
    /// numbers zero until OnEditStateChanged first fills them; a revert before that would write
    /// those values into the live fields.
    /// </summary>
    private string savedCat_fla;
    private float savedCat_fr;
    private string savedCat_icf;
    private int savedCat_icr;
    private int savedCat_in1;
    private int savedCat_on_fi;
    private int savedCat_on_fo;
    private string savedCat_sht;
    private int savedCat_spb;
    private int savedCat_srt;
    private string savedCat_xt1;
    private string savedCat_xt2;
    private int savedCategoryColor;
    private int savedCategoryId;
    private int savedCategoryParent;
    private float savedCategoryValue;
    private int savedId;
    private string savedName;
    private int savedOption1;
    private int savedOption2;
    private int savedOption3;
    private int savedType;
    private int type;

    // Methods
    public Category()
    {
    }

    /// <summary>
    /// Copies all 22 live fields straight into target, skipping the property setters and leaving
    /// the target's saved fields as they were; a null target does nothing and context is not read.
    /// Because the snapshot is left alone, a target that is being edited will then report the
    /// copied differences as dirty.
    /// </summary>
    public void Export(Category target, CloneOptions context = default)
    {
        if (target != null)
        {
            target.cat_fla = this.cat_fla;
            target.cat_fr = this.cat_fr;
            target.cat_icf = this.cat_icf;
            target.cat_icr = this.cat_icr;
            target.cat_in1 = this.cat_in1;
            target.cat_on_fi = this.cat_on_fi;
            target.cat_on_fo = this.cat_on_fo;
            target.cat_sht = this.cat_sht;
            target.cat_spb = this.cat_spb;
            target.cat_srt = this.cat_srt;
            target.cat_xt1 = this.cat_xt1;
            target.cat_xt2 = this.cat_xt2;
            target.categoryColor = this.categoryColor;
            target.categoryId = this.categoryId;
            target.categoryParent = this.categoryParent;
            target.categoryValue = this.categoryValue;
            target.id = this.id;
            target.name = this.name;
            target.option1 = this.option1;
            target.option2 = this.option2;
            target.option3 = this.option3;
            target.type = this.type;
        }
    }

    /// <summary>
    /// Takes the snapshot: every live field is copied into its saved twin, so right afterwards
    /// GetDirtyProperties returns an empty list. A field added to the class has to be added here,
    /// in GetDirtyProperties and in OnReverting, or its edits will escape both detection and
    /// rollback.
    /// </summary>
    protected override void OnEditStateChanged()
    {
        this.savedId = this.id;
        this.savedName = this.name;
        this.savedType = this.type;
        this.savedOption1 = this.option1;
        this.savedOption2 = this.option2;
        this.savedCategoryValue = this.categoryValue;
        this.savedCategoryParent = this.categoryParent;
        this.savedCategoryId = this.categoryId;
        this.savedCategoryColor = this.categoryColor;
        this.savedOption3 = this.option3;
        this.savedCat_sht = this.cat_sht;
        this.savedCat_srt = this.cat_srt;
        this.savedCat_on_fo = this.cat_on_fo;
        this.savedCat_on_fi = this.cat_on_fi;
        this.savedCat_in1 = this.cat_in1;
        this.savedCat_xt1 = this.cat_xt1;
        this.savedCat_xt2 = this.cat_xt2;
        this.savedCat_icf = this.cat_icf;
        this.savedCat_icr = this.cat_icr;
        this.savedCat_fr = this.cat_fr;
        this.savedCat_fla = this.cat_fla;
        this.savedCat_spb = this.cat_spb;
    }

    /// <summary>
    /// Builds a fresh list on each call, holding one StringTable entry per field whose live value
    /// differs from the snapshot, in the fixed order of the checks below.
    /// </summary>
    protected override IList<string> GetDirtyProperties()
    {
        List<string> list = new List<string>();
        // Outside an edit the snapshot may be stale or never taken, so nothing is reported.
        if (!base.IsEditing)
        {
            return list;
        }
        if (this.id != this.savedId)
        {
            list.Add(StringTable.GetString1453());
        }
        // String != compares content, so assigning an equal string is not a change, but null on
        // one side and an empty string on the other is.
        if (this.name != this.savedName)
        {
            list.Add(StringTable.GetString156());
        }
        if (this.type != this.savedType)
        {
            list.Add(StringTable.GetString837());
        }
        if (this.option1 != this.savedOption1)
        {
            list.Add(StringTable.GetString4286());
        }
        if (this.option2 != this.savedOption2)
        {
            list.Add(StringTable.GetString4287());
        }
        // Float fields use exact comparison, so 0.1f against 0.10000001f counts as changed, and a
        // NaN value never equals itself and would be reported on every call.
        if (this.categoryValue != this.savedCategoryValue)
        {
            list.Add(StringTable.GetString4288());
        }
        if (this.categoryParent != this.savedCategoryParent)
        {
            list.Add(StringTable.GetString4289());
        }
        if (this.categoryId != this.savedCategoryId)
        {
            list.Add(StringTable.GetString1806());
        }
        if (this.categoryColor != this.savedCategoryColor)
        {
            list.Add(StringTable.GetString1046());
        }
        if (this.option3 != this.savedOption3)
        {
            list.Add(StringTable.GetString4290());
        }
        if (this.cat_sht != this.savedCat_sht)
        {
            list.Add(StringTable.GetString1056());
        }
        if (this.cat_srt != this.savedCat_srt)
        {
            list.Add(StringTable.GetString4291());
        }
        if (this.cat_on_fo != this.savedCat_on_fo)
        {
            list.Add(StringTable.GetString4292());
        }
        if (this.cat_on_fi != this.savedCat_on_fi)
        {
            list.Add(StringTable.GetString4293());
        }
        if (this.cat_in1 != this.savedCat_in1)
        {
            list.Add(StringTable.GetString4294());
        }
        if (this.cat_xt1 != this.savedCat_xt1)
        {
            list.Add(StringTable.GetString4295());
        }
        if (this.cat_xt2 != this.savedCat_xt2)
        {
            list.Add(StringTable.GetString4296());
        }
        if (this.cat_icf != this.savedCat_icf)
        {
            list.Add(StringTable.GetString4297());
        }
        if (this.cat_icr != this.savedCat_icr)
        {
            list.Add(StringTable.GetString1047());
        }
        if (this.cat_fr != this.savedCat_fr)
        {
            list.Add(StringTable.GetString4298());
        }
        if (this.cat_fla != this.savedCat_fla)
        {
            list.Add(StringTable.GetString4299());
        }
        if (this.cat_spb != this.savedCat_spb)
        {
            list.Add(StringTable.GetString4300());
        }
        return list;
    }

    /// <summary>
    /// Mirror of OnEditStateChanged: every live field is restored from its saved twin, with no
    /// change notification raised here.
    /// </summary>
    protected override void OnReverting()
    {
        this.id = this.savedId;
        this.name = this.savedName;
        this.type = this.savedType;
        this.option1 = this.savedOption1;
        this.option2 = this.savedOption2;
        this.categoryValue = this.savedCategoryValue;
        this.categoryParent = this.savedCategoryParent;
        this.categoryId = this.savedCategoryId;
        this.categoryColor = this.savedCategoryColor;
        this.option3 = this.savedOption3;
        this.cat_sht = this.savedCat_sht;
        this.cat_srt = this.savedCat_srt;
        this.cat_on_fo = this.savedCat_on_fo;
        this.cat_on_fi = this.savedCat_on_fi;
        this.cat_in1 = this.savedCat_in1;
        this.cat_xt1 = this.savedCat_xt1;
        this.cat_xt2 = this.savedCat_xt2;
        this.cat_icf = this.savedCat_icf;
        this.cat_icr = this.savedCat_icr;
        this.cat_fr = this.savedCat_fr;
        this.cat_fla = this.savedCat_fla;
        this.cat_spb = this.savedCat_spb;
    }

    /// <summary>
    /// A parent of zero or any negative number marks a root; for example CategoryParent -1 gives
    /// IsRoot true and HasParent false. The two methods give opposite answers for every value.
    /// </summary>
    public bool IsRoot()
    {
        return this.CategoryParent <= 0;
    }

    public bool HasParent()
    {
        return this.CategoryParent > 0;
    }

    /// <summary>
    /// Returns a new default Category, not a copy of this one; Export can fill it from this
    /// instance.
    /// </summary>
    public Category GetValue()
    {
        return new Category();
    }

    /// <summary>
    /// The as cast gives null for a target that is not a Category, and Export ignores null, so a
    /// wrong-typed target is left untouched without an error.
    /// </summary>
    void IExporter.Export(object target, CloneOptions context)
    {
        this.Export(target as Category, context);
    }

    object IValueProvider.GetValue()
    {
        return this.GetValue();
    }

    // Properties
    public string FlagLabel
    {
        get
        {
            return cat_fla;
        }
        set
        {
            cat_fla = value;
        }
    }

    public float Fraction
    {
        get
        {
            return cat_fr;
        }
        set
        {
           cat_fr = value;
        }
    }

    public string IconFile
    {
        get
        {
            return cat_icf;
        }
        set
        {
            cat_icf = value;
        }
    }

    public int IconRank
    {
        get
        {
            return cat_icr;
        }
        set
        {
            cat_icr = value;
        }
    }

    public int IntSetting1
    {
        get
        {
            return cat_in1;
        }
        set
        {
            cat_in1 = value;
        }
    }

    public int OnFirstIndex
    {
        get
        {
            return cat_on_fi;
        }
        set
        {
            cat_on_fi = value;
        }
    }

    public int OnFinalOrder
    {
        get
        {
            return cat_on_fo;
        }
        set
        {
            cat_on_fo = value;
        }
    }

    public string ShortText
    {
        get
        {
            return cat_sht;
        }
        set
        {
            cat_sht = value;
        }
    }

    /// <summary>
    /// Uses ShortText whenever it holds anything besides whitespace, returning it untrimmed;
    /// otherwise falls back to the first four characters of Name. For example, ShortText "  " with
    /// Name "Geography" gives "Geog", while Name "Art" is shorter than four and comes back whole. A
    /// null ShortText or Name, which the setters accept, makes this call throw.
    /// </summary>
    public string ShortLabel()
    {
        if (this.cat_sht.Trim().Length > 0)
        {
            return this.cat_sht;
        }
        if (this.name.Length < 4)
        {
            return this.name;
        }
        return this.name.Substring(0, 4);
    }

    public int SpacingBefore
    {
        get
        {
            return cat_spb;
        }
        set
        {
            cat_spb = value;
        }
    }

    public int SortRank
    {
        get
        {
            return cat_srt;
        }
        set
        {
            cat_srt = value;
        }
    }

    public string ExtraText1
    {
        get
        {
            return cat_xt1;
        }
        set
        {
            cat_xt1 = value;
        }
    }

    public string ExtraText2
    {
        get
        {
            return cat_xt2;
        }
        set
        {
            cat_xt2 = value;
        }
    }

    public int CategoryColor
    {
        get
        {
            return categoryColor;
        }
        set
        {
            categoryColor = value;
        }
    }

    public int CategoryId
    {
        get
        {
            return categoryId;
        }
        set
        {
            categoryId = value;
        }
    }

    public int CategoryParent
    {
        get
        {
            return categoryParent;
        }
        set
        {
            categoryParent = value;
        }
    }

    public float CategoryValue
    {
        get
        {
            return categoryValue;
        }
        set
        {
            categoryValue = value;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }

    public int Option1
    {
        get
        {
            return option1;
        }
        set
        {
            option1 = value;
        }
    }

    public int Option2
    {
        get
        {
            return option2;
        }
        set
        {
            option2 = value;
        }
    }

    public int Option3
    {
        get
        {
            return option3;
        }
        set
        {
            option3 = value;
        }
    }

    public int Type
    {
        get
        {
            return type;
        }
        set
        {
            type = value;
        }
    }

    public int Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }
}
}
