namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface that callers create with new ParaList(). It carries the GUID of the
    /// default interface _DParaList, and CoClass names the class that is activated.
    /// </summary>
    [ComImport, Guid("A4F95AC1-7B7C-11CF-918D-0020AF3C12CE"), CoClass(typeof(ParaListClass))]
    public interface ParaList : _DParaList, _DParaListEvents_Event
    {
    }
}
