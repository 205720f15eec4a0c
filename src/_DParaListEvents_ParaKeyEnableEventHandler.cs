/*
 * Handler type for ParaKeyEnable, receiving a short index and a bEnable flag.
 */
namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DParaListEvents_ParaKeyEnableEventHandler(short nIndex, bool bEnable);
}
