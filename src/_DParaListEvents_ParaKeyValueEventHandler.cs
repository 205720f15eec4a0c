/*
 * Handler type for ParaKeyValue, receiving a short index and a string marshaled from a BSTR.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_ParaKeyValueEventHandler(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strValue);
}
