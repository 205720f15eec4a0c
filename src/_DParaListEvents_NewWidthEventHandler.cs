/*
 * Handler type for NewWidth, receiving the new width as a 16-bit short.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_NewWidthEventHandler(short nNewWidth);
}
