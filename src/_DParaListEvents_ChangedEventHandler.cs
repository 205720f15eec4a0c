/*
 * Handler type for the Changed event, carrying the structure list and handle strings from the COM
 * object.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_ChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string szStructureList, [MarshalAs(UnmanagedType.BStr)] string szHandle);
}
