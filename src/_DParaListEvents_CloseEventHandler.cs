/*
 * Handler type for the parameterless Close event raised by the COM object.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_CloseEventHandler();
}
