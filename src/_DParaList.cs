/*
 * Declares the dispatch interface through which the control's methods are invoked. Calls go
 * through IDispatch, so each method is found by its DispId rather than by its position in a
 * vtable. ParaListClass implements it with the same signatures, so a change here must be made
 * there too.
 */
namespace PrimaryInterOp.ParaList
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden keeps the interface out of type browsers. InterfaceIsIDispatch makes every call
    /// late-bound through Invoke, so the DispId values, not the method order, must match the COM
    /// object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A4F95AC1-7B7C-11CF-918D-0020AF3C12CE")]
    public interface _DParaList
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        [DispId(0x3e9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewLanguage();
        [DispId(0x3f2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitOCX();
        [DispId(0x3f3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ExitOCX();
        [DispId(0x3ed), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewConDB();
        /// <summary>
        /// IncParam shares DispId 0x4b1 with NewWidth in the event interface. The two live on
        /// separate interfaces, so the numbers do not clash.
        /// </summary>
        [DispId(0x4b1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IncParam([In] short nPara, [In] bool bPlus, [In] short nStep);
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool ShowParamList([MarshalAs(UnmanagedType.BStr)] string szFormatDescr, [MarshalAs(UnmanagedType.BStr)] string szHandle);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool HideParamList([MarshalAs(UnmanagedType.BStr)] ref string bstrStructureList, [MarshalAs(UnmanagedType.BStr)] ref string pbstrHandle, bool bUndo);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetActualParams([MarshalAs(UnmanagedType.BStr)] ref string bstrStructureList, [MarshalAs(UnmanagedType.BStr)] ref string pbstrHandle, bool bChangedOnly);
    }
}
