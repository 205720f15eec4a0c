/*
 * Handler type for EnableModulProc, receiving a procedure ID and a bEnable flag.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);
}
