/*
 * Declares the creatable COM class through which .NET code creates and drives this control. It is
 * a ComImport shell whose members have no managed bodies, so the runtime forwards each method call
 * to the COM object through the _DParaList dispatch interface. It connects each event to the
 * _DParaListEvents source interface. A caller creates an instance, calls its methods and
 * subscribes to its events with the delegate types declared beside it. The signatures and dispatch
 * IDs here must stay identical to those in _DParaList, or the class no longer implements that
 * interface.
 */
namespace PrimaryInterOp.ParaList
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The Guid is the class ID used when the object is created. ClassInterfaceType.None generates
    /// no extra class interface, so only the listed interfaces are exposed. The ComSourceInterfaces
    /// string names the event interface and ends with two null characters, which end the list.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A4F95AC3-7B7C-11CF-918D-0020AF3C12CE"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("PrimaryInterOp.ParaList._DParaListEvents\0\0")]
    public class ParaListClass : _DParaList, ParaList, _DParaListEvents_Event
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Both arguments are input only. The ID is a 16-bit short, so values outside -32768 to
        /// 32767 cannot be passed, and the string travels as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e9)]
        public virtual extern short ModulProc([In] short nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);
        [DispId(0x3eb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void NewLanguage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f2)]
        public virtual extern void InitOCX();
        [DispId(0x3f3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ExitOCX();
        [DispId(0x3ed), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void NewConDB();
        [DispId(0x4b1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void IncParam([In] short nPara, [In] bool bPlus, [In] short nStep);
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ShowParamList([MarshalAs(UnmanagedType.BStr)] string szFormatDescr, [MarshalAs(UnmanagedType.BStr)] string szHandle);
        /// <summary>
        /// The two ref strings go in and may be replaced by the COM object, so callers read them
        /// again after the call returns. The same holds for GetActualParams.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern bool HideParamList([MarshalAs(UnmanagedType.BStr)] ref string bstrStructureList, [MarshalAs(UnmanagedType.BStr)] ref string pbstrHandle, bool bUndo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern bool GetActualParams([MarshalAs(UnmanagedType.BStr)] ref string bstrStructureList, [MarshalAs(UnmanagedType.BStr)] ref string pbstrHandle, bool bChangedOnly);
        /// <summary>
        /// The runtime implements each extern event. Adding a handler registers a sink for
        /// _DParaListEvents with the COM object, and that sink raises the event whose callback it
        /// receives.
        /// </summary>
        public virtual extern event _DParaListEvents_HelpEventHandler Help;
        public virtual extern event _DParaListEvents_InitOKEventHandler InitOK;
        public virtual extern event _DParaListEvents_EnableModulProcEventHandler EnableModulProc;
        public virtual extern event _DParaListEvents_CheckModulProcEventHandler CheckModulProc;
        public virtual extern event _DParaListEvents_CloseEventHandler Close;
        public virtual extern event _DParaListEvents_NewWidthEventHandler NewWidth;
        public virtual extern event _DParaListEvents_SoftKeyBarEventHandler SoftKeyBar;
        public virtual extern event _DParaListEvents_SoftKeyBtnEventHandler SoftKeyBtn;
        public virtual extern event _DParaListEvents_ParaKeysEventHandler ParaKeys;
        public virtual extern event _DParaListEvents_ParaKeyTextEventHandler ParaKeyText;
        public virtual extern event _DParaListEvents_ParaKeyValueEventHandler ParaKeyValue;
        public virtual extern event _DParaListEvents_ParaKeyEnableEventHandler ParaKeyEnable;
        public virtual extern event _DParaListEvents_ChangedEventHandler Changed;
        public virtual extern event _DParaListEvents_CloseProcEventHandler CloseProc;
    }
}
