/*
 * Handler type for ParaKeys, receiving a single bShow flag from the COM object.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_ParaKeysEventHandler(bool bShow);
}
