/*
 * Handler type for InitOK, receiving the single bOK flag; it is hidden from COM.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_InitOKEventHandler(bool bOK);
}
