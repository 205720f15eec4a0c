/*
 * Handler type for SoftKeyBar, receiving one string marshaled from a BSTR.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_SoftKeyBarEventHandler([MarshalAs(UnmanagedType.BStr)] string strSFKB);
}
