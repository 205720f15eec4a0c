/*
 * Declares the outgoing interface the COM object calls to report events back to .NET.
 * ParaListClass names it as its source interface, and the runtime turns each incoming call into
 * the matching event, using a delegate with the same parameters. The COM object, not managed code,
 * invokes these methods. The DispIds and parameter types must therefore match what it sends, or
 * the callbacks will not map to the intended events.
 */
namespace PrimaryInterOp.ParaList
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike _DParaList, this interface is not hidden. Because it is IDispatch-based, each
    /// incoming callback is matched by its DispId.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("A4F95AC2-7B7C-11CF-918D-0020AF3C12CE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DParaListEvents
    {
        [DispId(0x3ec), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
        [DispId(0x3fc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitOK(bool bOK);
        [DispId(0x406), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableModulProc(short nProcID, bool bEnable);
        [DispId(0x407), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CheckModulProc(short nProcID, bool bCheck);
        [DispId(0x4b0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// nNewWidth is a 16-bit short, so a width can only arrive in the range -32768 to 32767.
        /// </summary>
        [DispId(0x4b1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewWidth(short nNewWidth);
        [DispId(0x4ba), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SoftKeyBar([MarshalAs(UnmanagedType.BStr)] string strSFKB);
        [DispId(0x4bb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SoftKeyBtn(short nBtn, [MarshalAs(UnmanagedType.BStr)] string strBtn, short nProcID, [MarshalAs(UnmanagedType.BStr)] string strParaList);
        [DispId(0x4c4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeys(bool bShow);
        [DispId(0x4c5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeyText(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strText);
        [DispId(0x4c6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeyValue(short nIndex, [MarshalAs(UnmanagedType.BStr)] string strValue);
        [DispId(0x4c7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeyEnable(short nIndex, bool bEnable);
        /// <summary>
        /// Changed and CloseProc reuse DispIds 1 and 2, which _DParaList also uses for
        /// ShowParamList and HideParamList. The separate interfaces keep them distinct.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Changed([MarshalAs(UnmanagedType.BStr)] string szStructureList, [MarshalAs(UnmanagedType.BStr)] string szHandle);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseProc(bool bOK);
    }
}
