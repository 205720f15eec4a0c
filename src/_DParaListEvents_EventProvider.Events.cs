/*
 * Connects the .NET events of _DParaListEvents_Event to the provider and ends its connection-point
 * advice. Every event of that interface is implemented explicitly. Each accessor passes the
 * delegate to the provider's add_ or remove_ method of the same name, so a handler subscribed
 * through ParaList arrives there. Finalize takes a lock on the provider and unadvises each sink
 * helper by its cookie. It then sets the connection point and the helper list to null.
 */
using System.Threading;

namespace PrimaryInterOp.ParaList
{
	internal sealed partial class _DParaListEvents_EventProvider
	{
		/// <summary>
		/// The events of _DParaListEvents_Event, through which the runtime subscribes handlers.
		/// They are explicit because C# reserves the add_ and remove_ names of public events.
		/// </summary>
		event _DParaListEvents_HelpEventHandler _DParaListEvents_Event.Help
		{
			// Each accessor pair forwards only, so subscribing through the interface has the same
			// effect as calling the add_ and remove_ methods directly.
			add { add_Help(value); }
			remove { remove_Help(value); }
		}
		
		event _DParaListEvents_InitOKEventHandler _DParaListEvents_Event.InitOK
		{
			add { add_InitOK(value); }
			remove { remove_InitOK(value); }
		}
		
		event _DParaListEvents_EnableModulProcEventHandler _DParaListEvents_Event.EnableModulProc
		{
			add { add_EnableModulProc(value); }
			remove { remove_EnableModulProc(value); }
		}
		
		event _DParaListEvents_CheckModulProcEventHandler _DParaListEvents_Event.CheckModulProc
		{
			add { add_CheckModulProc(value); }
			remove { remove_CheckModulProc(value); }
		}
		
		event _DParaListEvents_CloseEventHandler _DParaListEvents_Event.Close
		{
			add { add_Close(value); }
			remove { remove_Close(value); }
		}
		
		event _DParaListEvents_NewWidthEventHandler _DParaListEvents_Event.NewWidth
		{
			add { add_NewWidth(value); }
			remove { remove_NewWidth(value); }
		}
		
		event _DParaListEvents_SoftKeyBarEventHandler _DParaListEvents_Event.SoftKeyBar
		{
			add { add_SoftKeyBar(value); }
			remove { remove_SoftKeyBar(value); }
		}
		
		event _DParaListEvents_SoftKeyBtnEventHandler _DParaListEvents_Event.SoftKeyBtn
		{
			add { add_SoftKeyBtn(value); }
			remove { remove_SoftKeyBtn(value); }
		}
		
		event _DParaListEvents_ParaKeysEventHandler _DParaListEvents_Event.ParaKeys
		{
			add { add_ParaKeys(value); }
			remove { remove_ParaKeys(value); }
		}
		
		event _DParaListEvents_ParaKeyTextEventHandler _DParaListEvents_Event.ParaKeyText
		{
			add { add_ParaKeyText(value); }
			remove { remove_ParaKeyText(value); }
		}
		
		event _DParaListEvents_ParaKeyValueEventHandler _DParaListEvents_Event.ParaKeyValue
		{
			add { add_ParaKeyValue(value); }
			remove { remove_ParaKeyValue(value); }
		}
		
		event _DParaListEvents_ParaKeyEnableEventHandler _DParaListEvents_Event.ParaKeyEnable
		{
			add { add_ParaKeyEnable(value); }
			remove { remove_ParaKeyEnable(value); }
		}
		
		event _DParaListEvents_ChangedEventHandler _DParaListEvents_Event.Changed
		{
			add { add_Changed(value); }
			remove { remove_Changed(value); }
		}
		
		event _DParaListEvents_CloseProcEventHandler _DParaListEvents_Event.CloseProc
		{
			add { add_CloseProc(value); }
			remove { remove_CloseProc(value); }
		}
		
		/// <summary>
		/// Called by Dispose. Detaches every sink still advised, each by its own cookie, then drops
		/// the connection point and the list, so that a later subscription runs Init again.
		/// </summary>
		public void Finalize()
		{
			// The lock is the provider instance itself, so teardown cannot overlap any other code
			// that locks on this instance.
			Monitor.Enter(this);
			try
			{
				// A null connection point makes the call do nothing, so a second call after a
				// completed teardown is a no-op.
				if (m_ConnectionPoint != null)
				{
					// The count is read once; the loop only reads the list and never removes from
					// it.
					int tmpCount = m_aEventSinkHelpers.Count;
					for (int index = 0;index < tmpCount;++index)
					{
						_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
						// If Unadvise throws here, the finally block still releases the lock. Both
						// fields keep their values, and the helpers after this one stay advised.
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
					}
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				// Exit is in finally so that an exception in the loop never leaves the monitor
				// held.
				Monitor.Exit(this);
			}
		}
	}
}
