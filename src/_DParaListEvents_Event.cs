namespace PrimaryInterOp.ParaList
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET face of the event interface _DParaListEvents. ComEventInterface names the provider
    /// that the runtime creates to connect handlers to the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DParaListEvents), typeof(_DParaListEvents_EventProvider)), ComVisible(false)]
    public interface _DParaListEvents_Event
    {
        event _DParaListEvents_HelpEventHandler Help;
        event _DParaListEvents_InitOKEventHandler InitOK;
        event _DParaListEvents_EnableModulProcEventHandler EnableModulProc;
        event _DParaListEvents_CheckModulProcEventHandler CheckModulProc;
        event _DParaListEvents_CloseEventHandler Close;
        event _DParaListEvents_NewWidthEventHandler NewWidth;
        event _DParaListEvents_SoftKeyBarEventHandler SoftKeyBar;
        event _DParaListEvents_SoftKeyBtnEventHandler SoftKeyBtn;
        event _DParaListEvents_ParaKeysEventHandler ParaKeys;
        event _DParaListEvents_ParaKeyTextEventHandler ParaKeyText;
        event _DParaListEvents_ParaKeyValueEventHandler ParaKeyValue;
        event _DParaListEvents_ParaKeyEnableEventHandler ParaKeyEnable;
        event _DParaListEvents_ChangedEventHandler Changed;
        event _DParaListEvents_CloseProcEventHandler CloseProc;
    }
}
