namespace Honeywell.Licensing.Common.Tools.Interfaces
{
    /// <summary>
    /// Marks a type that can travel as the Data of a DataResponse&lt;IData&gt;.
    /// </summary>
    public interface IData
    {
    }
}
