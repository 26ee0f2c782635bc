namespace DorneLix.Table
{
    /// <summary>
    /// Display settings kept as dictionary entries; read as StringTable reads them.
    /// </summary>
    public class VisualTable : StringTable
    {
    }
}
