/*
 * Connects .NET event subscriptions to a COM connection point. On first use, an add_ method asks
 * the container for the connection point of the _DParaListEvents interface. Each add_ method then
 * creates a new _DParaListEvents_SinkHelper, registers it with Advise and stores the returned
 * cookie in it. Each remove_ method finds the first helper that holds an equal delegate for its
 * event, drops it from the list and calls Unadvise with its cookie. When the last helper goes, the
 * connection point and the list are both reset to null, so the next add repeats Init. Every add
 * and remove locks this instance, so they run one at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Collections;

namespace PrimaryInterOp.ParaList
{
	internal sealed partial class _DParaListEvents_EventProvider : _DParaListEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor from the object passed in. Init needs it to look up the
		/// connection point, so it must be non-null before the first add_ call.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one entry per active subscription, in the order they were added. It is null before
		/// the first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not yet connected, or fully disconnected. Every add_ method tests this field
		/// to decide whether to call Init first.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point for the event interface given by the GUID below and starts
		/// an empty helper list. It is called only from add_ methods, inside the lock, while
		/// m_ConnectionPoint is null.
		/// </summary>
		private void Init() 
		{
			UCOMIConnectionPoint tmpConnectionPoint = null;
			Guid tmpEventGuid = new Guid("A4F95AC2-7B7C-11CF-918D-0020AF3C12CE");
			
			// If the lookup throws, neither field is assigned, so the next add_ call tries Init
			// again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventGuid, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Subscribes a CloseProc handler by giving it its own sink and its own COM connection.
		/// Adding the same handler twice makes two connections, and each must be removed
		/// separately.
		/// </summary>
		public void add_CloseProc(_DParaListEvents_CloseProcEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// The first subscription of any event type triggers the lookup. Later
				// subscriptions reuse the same connection point.
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				// Advise runs before the delegate is stored. An event the source fires in that gap
				// reaches a helper whose delegate is still null, and the helper's null check drops
				// it. If Advise throws, nothing is added to the list, and the finally block still
				// releases the lock.
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_CloseProcDelegate = handler;
				// The list is the only place the cookie is kept. A helper that never reaches the
				// list cannot later be unadvised by remove_CloseProc.
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Example: after add_Changed(a) and add_CloseProc(b), the list is [Changed a, CloseProc
		/// b]. remove_CloseProc(b) sees count 2 and matches index 1. It removes that entry and
		/// unadvises its cookie. Because the count was not 1, the connection point stays for the
		/// Changed helper.
		/// </summary>
		public void remove_CloseProc(_DParaListEvents_CloseProcEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// Either nothing has been added yet or the last subscription is already gone. In
				// both cases removing is a silent no-op.
				if (m_aEventSinkHelpers == null) return;
				// The count is taken before any removal. The loop breaks right after RemoveAt, so
				// the shrinking list is never indexed past its end.
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					// Delegate equality compares target and method, so a new delegate built from
					// the same method and object still matches. Helpers created for other event
					// types have this field null and are skipped.
					if (tmpSinkHelper.m_CloseProcDelegate != null && tmpSinkHelper.m_CloseProcDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						// The helper leaves the list first, then its cookie ends that one
						// connection. Other helpers keep their own cookies.
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// A count of 1 before removal means the list is now empty. Nulling both
						// fields makes the next add_ method run Init again.
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only the first matching helper is removed, so a handler added twice
						// needs two remove calls. A handler that matches nothing leaves everything
						// unchanged.
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler in m_ChangedDelegate. The helper's Changed method invokes it with the
		/// two strings the source sends.
		/// </summary>
		public void add_Changed(_DParaListEvents_ChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				// Each subscription, whatever its event type, makes its own Advise call on the one
				// shared connection point. Subscribing Changed and CloseProc therefore yields two
				// cookies.
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ChangedDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Matches only helpers whose m_ChangedDelegate is set. Helpers created by other add_
		/// methods never match here.
		/// </summary>
		public void remove_Changed(_DParaListEvents_ChangedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_ChangedDelegate != null && tmpSinkHelper.m_ChangedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						// If Unadvise throws, the helper has already been taken out of the list,
						// and the finally block still releases the lock.
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler that the helper calls with the short index and the bool flag from the
		/// source.
		/// </summary>
		public void add_ParaKeyEnable(_DParaListEvents_ParaKeyEnableEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ParaKeyEnableDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// The search runs in list order, so the oldest helper holding an equal ParaKeyEnable
		/// delegate is the one removed.
		/// </summary>
		public void remove_ParaKeyEnable(_DParaListEvents_ParaKeyEnableEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_ParaKeyEnableDelegate != null && tmpSinkHelper.m_ParaKeyEnableDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler the helper calls with the short index and the string value the source
		/// supplies.
		/// </summary>
		public void add_ParaKeyValue(_DParaListEvents_ParaKeyValueEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ParaKeyValueDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Calling this before any add_ method, or after every subscription is removed, returns at
		/// the null check without touching the connection point.
		/// </summary>
		public void remove_ParaKeyValue(_DParaListEvents_ParaKeyValueEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_ParaKeyValueDelegate != null && tmpSinkHelper.m_ParaKeyValueDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler that receives the short index and the text string forwarded by the
		/// helper's ParaKeyText method.
		/// </summary>
		public void add_ParaKeyText(_DParaListEvents_ParaKeyTextEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ParaKeyTextDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		public void remove_ParaKeyText(_DParaListEvents_ParaKeyTextEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				// Example: with a single ParaKeyText helper, the count is 1. After the match, both
				// fields become null and the connection point is released.
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_ParaKeyTextDelegate != null && tmpSinkHelper.m_ParaKeyTextDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler the helper calls with the single bool it receives for ParaKeys.
		/// </summary>
		public void add_ParaKeys(_DParaListEvents_ParaKeysEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_ParaKeysDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removing a ParaKeys handler affects only its own helper. Subscriptions for other events
		/// on the same connection point stay advised.
		/// </summary>
		public void remove_ParaKeys(_DParaListEvents_ParaKeysEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_ParaKeysDelegate != null && tmpSinkHelper.m_ParaKeysDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler for SoftKeyBtn, which the helper calls with two shorts and two
		/// strings in the order the source sends them.
		/// </summary>
		public void add_SoftKeyBtn(_DParaListEvents_SoftKeyBtnEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_SoftKeyBtnDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// A SoftKeyBtn handler added several times is unadvised one connection per call, oldest
		/// first.
		/// </summary>
		public void remove_SoftKeyBtn(_DParaListEvents_SoftKeyBtnEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_SoftKeyBtnDelegate != null && tmpSinkHelper.m_SoftKeyBtnDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler the helper calls with the single string it receives for SoftKeyBar.
		/// </summary>
		public void add_SoftKeyBar(_DParaListEvents_SoftKeyBarEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_SoftKeyBarDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// If the list is non-null but holds no SoftKeyBar helper, the loop finds nothing and the
		/// state stays as it was.
		/// </summary>
		public void remove_SoftKeyBar(_DParaListEvents_SoftKeyBarEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_SoftKeyBarDelegate != null && tmpSinkHelper.m_SoftKeyBarDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler the helper calls with the short width value from the source.
		/// </summary>
		public void add_NewWidth(_DParaListEvents_NewWidthEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_NewWidthDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// The lock is held across the whole search and Unadvise, so a concurrent add_ call cannot
		/// run Init while the fields are being reset.
		/// </summary>
		public void remove_NewWidth(_DParaListEvents_NewWidthEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_NewWidthDelegate != null && tmpSinkHelper.m_NewWidthDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the parameterless handler that the helper's Close method invokes.
		/// </summary>
		public void add_Close(_DParaListEvents_CloseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_CloseDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Close and CloseProc are kept in separate delegate fields, so removing one never
		/// unadvises a subscription made for the other.
		/// </summary>
		public void remove_Close(_DParaListEvents_CloseEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_CloseDelegate != null && tmpSinkHelper.m_CloseDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler the helper calls with the short procedure id and the bool check flag.
		/// </summary>
		public void add_CheckModulProc(_DParaListEvents_CheckModulProcEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_CheckModulProcDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Example: with helpers [CheckModulProc h, NewWidth w], removing h sees count 2. The list
		/// becomes [NewWidth w], and the connection point stays set.
		/// </summary>
		public void remove_CheckModulProc(_DParaListEvents_CheckModulProcEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_CheckModulProcDelegate != null && tmpSinkHelper.m_CheckModulProcDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler the helper calls with the short procedure id and the bool enable
		/// flag.
		/// </summary>
		public void add_EnableModulProc(_DParaListEvents_EnableModulProcEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_EnableModulProcDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// When this removal empties the list, a later add_EnableModulProc call repeats the
		/// connection point lookup through Init.
		/// </summary>
		public void remove_EnableModulProc(_DParaListEvents_EnableModulProcEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_EnableModulProcDelegate != null && tmpSinkHelper.m_EnableModulProcDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler the helper calls with the single bool it receives for InitOK.
		/// </summary>
		public void add_InitOK(_DParaListEvents_InitOKEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_InitOKDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Matches only helpers whose m_InitOKDelegate is set, and stops at the first equal one.
		/// </summary>
		public void remove_InitOK(_DParaListEvents_InitOKEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_InitOKDelegate != null && tmpSinkHelper.m_InitOKDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Stores the handler the helper calls with the two strings it receives for Help.
		/// </summary>
		public void add_Help(_DParaListEvents_HelpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				_DParaListEvents_SinkHelper tmpSinkHelper = new _DParaListEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_HelpDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Follows the same locking, matching and reset rules as the other remove_ methods, applied
		/// to m_HelpDelegate.
		/// </summary>
		public void remove_Help(_DParaListEvents_HelpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int tmpCount = m_aEventSinkHelpers.Count;
				for (int index = 0;index < tmpCount;++index)
				{
					_DParaListEvents_SinkHelper tmpSinkHelper = (_DParaListEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (tmpSinkHelper.m_HelpDelegate != null && tmpSinkHelper.m_HelpDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if (tmpCount == 1)
						{
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Accepts any object and casts it to UCOMIConnectionPointContainer. An object that does
		/// not support that interface makes the cast throw InvalidCastException here, rather than
		/// later in Init.
		/// </summary>
		public _DParaListEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}
		

		/// <summary>
		/// Calls Finalize directly, then SuppressFinalize, so the garbage collector does not run
		/// the finalizer for this object a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
