// Stand-in for the registered ParaList ActiveX control, which needs COM activation on Windows.
// It takes the control's place here: its events run through the assembly's own event provider
// and sink, and its methods keep the parameter list in memory, with no dialog, language or database.
namespace ParaListStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using PrimaryInterOp.ParaList;

#pragma warning disable 618 // UCOMIConnectionPoint and its container are the provider's own types.
    public class ParaListControl : ParaList, UCOMIConnectionPointContainer, UCOMIConnectionPoint, IDisposable
    {
        private readonly _DParaListEvents_Event m_events;
        private readonly SortedDictionary<int, _DParaListEvents> m_sinks = new SortedDictionary<int, _DParaListEvents>();
        private int m_lastCookie;
        private string m_list;
        private string m_shownList;
        private string m_handle;

        /// <summary>
        /// Makes the event provider as the runtime does for the real control, from the
        /// ComEventInterface attribute, with this control as its connection point container.
        /// </summary>
        public ParaListControl()
        {
            ComEventInterfaceAttribute tmpAttribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DParaListEvents_Event), typeof(ComEventInterfaceAttribute));
            m_events = (_DParaListEvents_Event)Activator.CreateInstance(tmpAttribute.EventProvider, this);
        }

        public event _DParaListEvents_HelpEventHandler Help { add { m_events.Help += value; } remove { m_events.Help -= value; } }
        public event _DParaListEvents_InitOKEventHandler InitOK { add { m_events.InitOK += value; } remove { m_events.InitOK -= value; } }
        public event _DParaListEvents_EnableModulProcEventHandler EnableModulProc { add { m_events.EnableModulProc += value; } remove { m_events.EnableModulProc -= value; } }
        public event _DParaListEvents_CheckModulProcEventHandler CheckModulProc { add { m_events.CheckModulProc += value; } remove { m_events.CheckModulProc -= value; } }
        public event _DParaListEvents_CloseEventHandler Close { add { m_events.Close += value; } remove { m_events.Close -= value; } }
        public event _DParaListEvents_NewWidthEventHandler NewWidth { add { m_events.NewWidth += value; } remove { m_events.NewWidth -= value; } }
        public event _DParaListEvents_SoftKeyBarEventHandler SoftKeyBar { add { m_events.SoftKeyBar += value; } remove { m_events.SoftKeyBar -= value; } }
        public event _DParaListEvents_SoftKeyBtnEventHandler SoftKeyBtn { add { m_events.SoftKeyBtn += value; } remove { m_events.SoftKeyBtn -= value; } }
        public event _DParaListEvents_ParaKeysEventHandler ParaKeys { add { m_events.ParaKeys += value; } remove { m_events.ParaKeys -= value; } }
        public event _DParaListEvents_ParaKeyTextEventHandler ParaKeyText { add { m_events.ParaKeyText += value; } remove { m_events.ParaKeyText -= value; } }
        public event _DParaListEvents_ParaKeyValueEventHandler ParaKeyValue { add { m_events.ParaKeyValue += value; } remove { m_events.ParaKeyValue -= value; } }
        public event _DParaListEvents_ParaKeyEnableEventHandler ParaKeyEnable { add { m_events.ParaKeyEnable += value; } remove { m_events.ParaKeyEnable -= value; } }
        public event _DParaListEvents_ChangedEventHandler Changed { add { m_events.Changed += value; } remove { m_events.Changed -= value; } }
        public event _DParaListEvents_CloseProcEventHandler CloseProc { add { m_events.CloseProc += value; } remove { m_events.CloseProc -= value; } }

        /// <summary>
        /// Raises an event by calling it on every advised sink, in the order they were advised.
        /// </summary>
        public void Raise(Action<_DParaListEvents> fire)
        {
            foreach (_DParaListEvents tmpSink in new List<_DParaListEvents>(m_sinks.Values))
            {
                fire(tmpSink);
            }
        }

        public void AboutBox()
        {
        }

        public short ModulProc(short nProcID, string strParaList)
        {
            return 0;
        }

        public void NewLanguage()
        {
        }

        public void InitOCX()
        {
            Raise(sink => sink.InitOK(true));
        }

        public void ExitOCX()
        {
            Raise(sink => sink.Close());
        }

        public void NewConDB()
        {
        }

        /// <summary>
        /// Steps the value of item nPara of the list "name=value;name=value..." and raises Changed.
        /// </summary>
        public void IncParam(short nPara, bool bPlus, short nStep)
        {
            string[] tmpItems = m_list.Split(';');
            string[] tmpItem = tmpItems[nPara].Split('=');
            decimal tmpValue = decimal.Parse(tmpItem[1], CultureInfo.InvariantCulture) + (bPlus ? nStep : -nStep);
            tmpItems[nPara] = tmpItem[0] + "=" + tmpValue.ToString(CultureInfo.InvariantCulture);
            m_list = string.Join(";", tmpItems);
            Raise(sink => sink.Changed(m_list, m_handle));
        }

        public bool ShowParamList(string szFormatDescr, string szHandle)
        {
            if (string.IsNullOrEmpty(szFormatDescr))
            {
                return false;
            }
            m_list = m_shownList = szFormatDescr;
            m_handle = szHandle;
            return true;
        }

        public bool HideParamList(ref string bstrStructureList, ref string pbstrHandle, bool bUndo)
        {
            if (!GetActualParams(ref bstrStructureList, ref pbstrHandle, false))
            {
                return false;
            }
            if (bUndo)
            {
                bstrStructureList = m_shownList;
            }
            m_list = null;
            return true;
        }

        public bool GetActualParams(ref string bstrStructureList, ref string pbstrHandle, bool bChangedOnly)
        {
            if (m_list == null)
            {
                return false;
            }
            bstrStructureList = m_list;
            pbstrHandle = m_handle;
            return true;
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(_DParaListEvents).GUID)
            {
                // CONNECT_E_NOCONNECTION: the control has no connection point for that interface.
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_lastCookie;
            // The sink is cast, not queried: a sink without _DParaListEvents throws
            // InvalidCastException here, where COM's IConnectionPoint.Advise returns
            // CONNECT_E_CANNOTCONNECT.
            m_sinks.Add(pdwCookie, (_DParaListEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie is ignored here, where COM's IConnectionPoint.Unadvise fails with
            // CONNECT_E_NOCONNECTION.
            m_sinks.Remove(dwCookie);
        }

        public void Dispose()
        {
            ((IDisposable)m_events).Dispose();
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
