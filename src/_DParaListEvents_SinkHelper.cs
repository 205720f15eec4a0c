using System.Runtime.InteropServices;

namespace PrimaryInterOp.ParaList
{
	/// <summary>
	/// COM sees only the _DParaListEvents methods, because no class interface is generated for this
	/// sink.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _DParaListEvents_SinkHelper : _DParaListEvents
	{
		public _DParaListEvents_CloseProcEventHandler m_CloseProcDelegate;
		public _DParaListEvents_ChangedEventHandler m_ChangedDelegate;
		public _DParaListEvents_ParaKeyEnableEventHandler m_ParaKeyEnableDelegate;
		public _DParaListEvents_ParaKeyValueEventHandler m_ParaKeyValueDelegate;
		public _DParaListEvents_ParaKeyTextEventHandler m_ParaKeyTextDelegate;
		public _DParaListEvents_ParaKeysEventHandler m_ParaKeysDelegate;
		public _DParaListEvents_SoftKeyBtnEventHandler m_SoftKeyBtnDelegate;
		public _DParaListEvents_SoftKeyBarEventHandler m_SoftKeyBarDelegate;
		public _DParaListEvents_NewWidthEventHandler m_NewWidthDelegate;
		public _DParaListEvents_CloseEventHandler m_CloseDelegate;
		public _DParaListEvents_CheckModulProcEventHandler m_CheckModulProcDelegate;
		public _DParaListEvents_EnableModulProcEventHandler m_EnableModulProcDelegate;
		public _DParaListEvents_InitOKEventHandler m_InitOKDelegate;
		public _DParaListEvents_HelpEventHandler m_HelpDelegate;
		/// <summary>
		/// Cookie returned by Advise for this sink. Unadvise needs it to detach this sink alone.
		/// </summary>
		public int m_dwCookie;
		
		public void CloseProc(bool IgnoreUnusedValues)
		{
			// If this sink was created for a different event kind, its delegate is null and the
			// call is ignored.
			if(m_CloseProcDelegate != null)
			{
				m_CloseProcDelegate(IgnoreUnusedValues);
				return;
			}
		}
		
		public void Changed(string VarName, string NewValue)
		{
			if(m_ChangedDelegate != null)
			{
				m_ChangedDelegate(VarName, NewValue);
				return;
			}
		}
		
		public void ParaKeyEnable(short iKey, bool bEnable)
		{
			if(m_ParaKeyEnableDelegate != null)
			{
				m_ParaKeyEnableDelegate(iKey, bEnable);
				return;
			}
		}
		
		public void ParaKeyValue(short iKey, string sValue)
		{
			if(m_ParaKeyValueDelegate != null)
			{
				m_ParaKeyValueDelegate(iKey, sValue);
				return;
			}
		}
		
		public void ParaKeyText(short iKey, string sText)
		{
			if(m_ParaKeyTextDelegate != null)
			{
				m_ParaKeyTextDelegate(iKey, sText);
				return;
			}
		}
		
		public void ParaKeys(bool InPopup)
		{
			if(m_ParaKeysDelegate != null)
			{
				m_ParaKeysDelegate(InPopup);
				return;
			}
		}
		
		public void SoftKeyBtn(short Button, string sText, short Bit, string sCommand)
		{
			if(m_SoftKeyBtnDelegate != null)
			{
				m_SoftKeyBtnDelegate(Button, sText, Bit, sCommand);
				return;
			}
		}
		
		public void SoftKeyBar(string sText)
		{
			if(m_SoftKeyBarDelegate != null)
			{
				m_SoftKeyBarDelegate(sText);
				return;
			}
		}
		
		public void NewWidth(short MinCharPerLine)
		{
			if(m_NewWidthDelegate != null)
			{
				m_NewWidthDelegate(MinCharPerLine);
				return;
			}
		}
		
		public void Close()
		{
			if(m_CloseDelegate != null)
			{
				m_CloseDelegate();
				return;
			}
		}
		
		public void CheckModulProc(short iChannel, bool Checked)
		{
			if(m_CheckModulProcDelegate != null)
			{
				m_CheckModulProcDelegate(iChannel, Checked);
				return;
			}
		}
		
		public void EnableModulProc(short iChannel, bool Enabled)
		{
			if(m_EnableModulProcDelegate != null)
			{
				m_EnableModulProcDelegate(iChannel, Enabled);
				return;
			}
		}
		
		public void InitOK(bool OK)
		{
			if(m_InitOKDelegate != null)
			{
				m_InitOKDelegate(OK);
				return;
			}
		}
		
		public void Help(string sVarInfo, string sHelpText)
		{
			if(m_HelpDelegate != null)
			{
				m_HelpDelegate(sVarInfo, sHelpText);
				return;
			}
		}
		
		/// <summary>
		/// All delegates start null. The provider assigns exactly one of them after Advise
		/// succeeds.
		/// </summary>
		internal _DParaListEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_CloseProcDelegate = null;
			m_ChangedDelegate = null;
			m_ParaKeyEnableDelegate = null;
			m_ParaKeyValueDelegate = null;
			m_ParaKeyTextDelegate = null;
			m_ParaKeysDelegate = null;
			m_SoftKeyBtnDelegate = null;
			m_SoftKeyBarDelegate = null;
			m_NewWidthDelegate = null;
			m_CloseDelegate = null;
			m_CheckModulProcDelegate = null;
			m_EnableModulProcDelegate = null;
			m_InitOKDelegate = null;
			m_HelpDelegate = null;
		}
	}
}
