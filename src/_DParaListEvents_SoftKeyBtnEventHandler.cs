/*
 * Handler type for SoftKeyBtn, receiving two shorts and two BSTR strings in the same order as the
 * event interface's callback.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_SoftKeyBtnEventHandler(short nBtn, [MarshalAs(UnmanagedType.BStr)] string strBtn, short nProcID, [MarshalAs(UnmanagedType.BStr)] string strParaList);
}
