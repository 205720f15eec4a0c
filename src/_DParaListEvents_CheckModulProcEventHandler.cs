/*
 * Handler type for CheckModulProc, receiving a procedure ID and a bCheck flag.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
}
