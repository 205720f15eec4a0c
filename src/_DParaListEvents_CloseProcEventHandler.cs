/*
 * Handler type for CloseProc, receiving one bOK flag from the COM object.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_CloseProcEventHandler(bool bOK);
}
