/*
 * Data-only item types that each carry ContractMarker and implement IPurchasableProgression with
 * an empty Activate, so calling it changes no state. Every property can be read from anywhere but
 * set only from inside this assembly. The list properties nest the types: LabelledItem inside
 * ItemGroup and ItemBatch, ItemDetail inside DetailSet, and ItemBatch inside BatchSet.
 */
using ValdeRo;

#nullable disable

[ContractMarker]
public class LabelledItem : IPurchasableProgression
{
    public string Label
    {
        get;
        internal set;
    }

    public string Description
    {
        get;
        internal set;
    }

    public void Activate() { }
}

[ContractMarker]
public class ItemGroup : IPurchasableProgression
{
    /// <summary>
    /// Never assigned in this library, so it is null until something inside the assembly sets it.
    /// </summary>
    public System.Collections.Generic.List<LabelledItem> Items
    {
        get;
        internal set;
    }

    public void Activate() { }
}
[ContractMarker]
public class ItemDetail : IPurchasableProgression
{
    public string Note
    {
        get;
        internal set;
    }

    public void Activate() { }
}
[ContractMarker]
public class ItemBatch : IPurchasableProgression
{
    /// <summary>
    /// Like ItemGroup.Items, this list has no initializer and stays null until assembly code
    /// assigns it, so callers must check before iterating.
    /// </summary>
    public System.Collections.Generic.List<LabelledItem> Entries
    {
        get;
        internal set;
    }

    public void Activate() { }
}
[ContractMarker]
public class DetailSet : IPurchasableProgression
{
    /// <summary>
    /// Until set from within the assembly, Details, Code, Enabled and Priority hold null, null,
    /// false and 0.
    /// </summary>
    public System.Collections.Generic.List<ItemDetail> Details
    {
        get;
        internal set;
    }

    public string Code
    {
        get;
        internal set;
    }

    public bool Enabled
    {
        get;
        internal set;
    }

    public int Priority
    {
        get;
        internal set;
    }

    public void Activate() { }
}
[ContractMarker]
public class BatchSet : IPurchasableProgression
{
    /// <summary>
    /// Each ItemBatch holds its own LabelledItem list, so reaching a label takes two null checks
    /// when nothing has assigned the lists.
    /// </summary>
    public System.Collections.Generic.List<ItemBatch> Batches
    {
        get;
        internal set;
    }

    public bool Active
    {
        get;
        internal set;
    }

    public void Activate() { }
}
[ContractMarker]
public partial class ReportItem : IPurchasableProgression
{
    /// <summary>
    /// Only the ItemCategory setter writes this field, and nothing reads it back, so a stored
    /// category cannot be observed through ReportItem's public members.
    /// </summary>
    private ReportItem.Category category;

    public string Summary
    {
        get;
        internal set;
    }

    internal ReportItem.Category ItemCategory
    {
        set { category = value; }
    }

    public void Activate() { }
}

[ContractMarker]
public class ToggleItem : IPurchasableProgression
{
    public bool Flag
    {
        get;
        internal set;
    }

    public void Activate() { }
}
