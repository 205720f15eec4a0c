/*
 * Receives calls from the COM event source through the _DParaListEvents interface and passes each
 * one to a .NET delegate if one is stored for that event. The provider creates one helper per
 * subscription and sets exactly one delegate field plus the cookie. When an event arrives, every
 * advised helper is called, but only helpers holding a delegate for that event act on it; the rest
 * return without doing anything.
 */
using System.Runtime.InteropServices;

namespace PrimaryInterOp.ParaList
{
	/// <summary>
	/// With ClassInterfaceType.None, no class interface is generated, so COM sees this object only
	/// through the interfaces it implements.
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
		/// Holds the cookie Advise returned for this helper's connection. remove_ methods pass it
		/// to Unadvise, and it stays 0 until Advise succeeds.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Each event method forwards its arguments unchanged when its delegate is set and
		/// otherwise does nothing. Events this subscription did not ask for are therefore ignored.
		/// </summary>
		public void CloseProc(bool bOK)
		{
			if(m_CloseProcDelegate != null)
			{
				m_CloseProcDelegate(bOK);
				return;
			}
		}
		
		public void Changed(string szStructureList, string szHandle)
		{
			if(m_ChangedDelegate != null)
			{
				m_ChangedDelegate(szStructureList, szHandle);
				return;
			}
		}
		
		public void ParaKeyEnable(short nIndex, bool bEnable)
		{
			if(m_ParaKeyEnableDelegate != null)
			{
				m_ParaKeyEnableDelegate(nIndex, bEnable);
				return;
			}
		}
		
		public void ParaKeyValue(short nIndex, string strValue)
		{
			if(m_ParaKeyValueDelegate != null)
			{
				m_ParaKeyValueDelegate(nIndex, strValue);
				return;
			}
		}
		
		public void ParaKeyText(short nIndex, string strText)
		{
			if(m_ParaKeyTextDelegate != null)
			{
				m_ParaKeyTextDelegate(nIndex, strText);
				return;
			}
		}
		
		public void ParaKeys(bool bShow)
		{
			if(m_ParaKeysDelegate != null)
			{
				m_ParaKeysDelegate(bShow);
				return;
			}
		}
		
		/// <summary>
		/// Passes all four arguments through in the order the source supplies them.
		/// </summary>
		public void SoftKeyBtn(short nBtn, string strBtn, short nProcID, string strParaList)
		{
			if(m_SoftKeyBtnDelegate != null)
			{
				m_SoftKeyBtnDelegate(nBtn, strBtn, nProcID, strParaList);
				return;
			}
		}
		
		public void SoftKeyBar(string strSFKB)
		{
			if(m_SoftKeyBarDelegate != null)
			{
				m_SoftKeyBarDelegate(strSFKB);
				return;
			}
		}
		
		public void NewWidth(short nNewWidth)
		{
			if(m_NewWidthDelegate != null)
			{
				m_NewWidthDelegate(nNewWidth);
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
		
		public void CheckModulProc(short nProcID, bool bCheck)
		{
			if(m_CheckModulProcDelegate != null)
			{
				m_CheckModulProcDelegate(nProcID, bCheck);
				return;
			}
		}
		
		public void EnableModulProc(short nProcID, bool bEnable)
		{
			if(m_EnableModulProcDelegate != null)
			{
				m_EnableModulProcDelegate(nProcID, bEnable);
				return;
			}
		}
		
		public void InitOK(bool bOK)
		{
			if(m_InitOKDelegate != null)
			{
				m_InitOKDelegate(bOK);
				return;
			}
		}
		
		public void Help(string strModule, string strKey)
		{
			if(m_HelpDelegate != null)
			{
				m_HelpDelegate(strModule, strKey);
				return;
			}
		}
		
		/// <summary>
		/// All delegate fields start null. The provider sets the cookie and exactly one delegate
		/// after Advise returns.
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
