public partial class ReportItem
{
    /// <summary>
    /// Declares no members, so only cast values such as its default zero exist; the tests check
    /// that no ReportItem property uses this type.
    /// </summary>
    public enum Category
    {
    }
}
