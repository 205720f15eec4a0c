namespace ParaListTests
{
    using System;
    using System.Collections.Generic;
    using ParaListStandIn;
    using PrimaryInterOp.ParaList;
    using Xunit;

    /// <summary>
    /// Handlers subscribed through ParaList run through the event provider and sink, as the
    /// runtime joins them to the control.
    /// </summary>
    public class EventTests
    {
        private readonly ParaListControl m_control = new ParaListControl();
        private readonly List<string> m_calls = new List<string>();

        [Fact]
        public void EachEventReachesItsOwnHandlerWithItsArguments()
        {
            // Subscribing goes through the interface; m_control stays in use for Raise, which
            // ParaList does not declare.
            ParaList control = m_control;
            control.Help += (strModule, strKey) => m_calls.Add("Help " + strModule + " " + strKey);
            control.InitOK += bOK => m_calls.Add("InitOK " + bOK);
            control.EnableModulProc += (nProcID, bEnable) => m_calls.Add("EnableModulProc " + nProcID + " " + bEnable);
            control.CheckModulProc += (nProcID, bCheck) => m_calls.Add("CheckModulProc " + nProcID + " " + bCheck);
            control.Close += () => m_calls.Add("Close");
            control.NewWidth += nNewWidth => m_calls.Add("NewWidth " + nNewWidth);
            control.SoftKeyBar += strSFKB => m_calls.Add("SoftKeyBar " + strSFKB);
            control.SoftKeyBtn += (nBtn, strBtn, nProcID, strParaList) => m_calls.Add("SoftKeyBtn " + nBtn + " " + strBtn + " " + nProcID + " " + strParaList);
            control.ParaKeys += bShow => m_calls.Add("ParaKeys " + bShow);
            control.ParaKeyText += (nIndex, strText) => m_calls.Add("ParaKeyText " + nIndex + " " + strText);
            control.ParaKeyValue += (nIndex, strValue) => m_calls.Add("ParaKeyValue " + nIndex + " " + strValue);
            control.ParaKeyEnable += (nIndex, bEnable) => m_calls.Add("ParaKeyEnable " + nIndex + " " + bEnable);
            control.Changed += (szStructureList, szHandle) => m_calls.Add("Changed " + szStructureList + " " + szHandle);
            control.CloseProc += bOK => m_calls.Add("CloseProc " + bOK);

            // Each event has a single handler here, so m_calls follows the order of these Raise
            // calls.
            m_control.Raise(sink => sink.Help("Module", "Key"));
            m_control.Raise(sink => sink.InitOK(true));
            m_control.Raise(sink => sink.EnableModulProc(3, true));
            m_control.Raise(sink => sink.CheckModulProc(4, false));
            m_control.Raise(sink => sink.Close());
            // A negative width checks that an int argument passes through with its sign.
            m_control.Raise(sink => sink.NewWidth(-5));
            m_control.Raise(sink => sink.SoftKeyBar("Bar"));
            m_control.Raise(sink => sink.SoftKeyBtn(6, "Btn", 7, "A=1"));
            m_control.Raise(sink => sink.ParaKeys(false));
            m_control.Raise(sink => sink.ParaKeyText(8, "Text"));
            m_control.Raise(sink => sink.ParaKeyValue(9, "Value"));
            m_control.Raise(sink => sink.ParaKeyEnable(10, true));
            m_control.Raise(sink => sink.Changed("B=2", "H1"));
            m_control.Raise(sink => sink.CloseProc(true));

            // Assert.Equal on sequences checks content and order; bool arguments print as True and
            // False.
            Assert.Equal(new[]
            {
                "Help Module Key", "InitOK True", "EnableModulProc 3 True", "CheckModulProc 4 False", "Close",
                "NewWidth -5", "SoftKeyBar Bar", "SoftKeyBtn 6 Btn 7 A=1", "ParaKeys False", "ParaKeyText 8 Text",
                "ParaKeyValue 9 Value", "ParaKeyEnable 10 True", "Changed B=2 H1", "CloseProc True",
            }, m_calls);
        }

        [Fact]
        public void HandlerAddedTwiceIsCalledTwiceAndOnceAfterOneRemoval()
        {
            ParaList control = m_control;
            // One delegate instance is used for both subscriptions, so the single removal matches
            // one of them.
            _DParaListEvents_NewWidthEventHandler handler = nNewWidth => m_calls.Add("NewWidth " + nNewWidth);
            control.NewWidth += handler;
            control.NewWidth += handler;
            m_control.Raise(sink => sink.NewWidth(1));
            // One subscription is left, so NewWidth(2) is recorded once, giving three entries in
            // total.
            control.NewWidth -= handler;
            m_control.Raise(sink => sink.NewWidth(2));

            Assert.Equal(new[] { "NewWidth 1", "NewWidth 1", "NewWidth 2" }, m_calls);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedLeavesTheOthersCalled()
        {
            ParaList control = m_control;
            // Each lambda here is a new delegate that was never added, so none of these removals
            // matches. Help and InitOK have no handler at all when they are removed.
            control.Help -= (strModule, strKey) => m_calls.Add("never added");
            control.Close += () => m_calls.Add("Close");
            control.Close -= () => m_calls.Add("never added");
            control.InitOK -= bOK => m_calls.Add("never added");
            m_control.Raise(sink => sink.Close());

            Assert.Equal(new[] { "Close" }, m_calls);
        }

        [Fact]
        public void AfterTheLastHandlerIsRemovedANewOneIsConnectedAndCalled()
        {
            ParaList control = m_control;
            _DParaListEvents_InitOKEventHandler first = bOK => m_calls.Add("first " + bOK);
            control.InitOK += first;
            // With the only handler removed before the first Raise, InitOK(true) must record
            // nothing.
            control.InitOK -= first;
            m_control.Raise(sink => sink.InitOK(true));
            // This handler comes after the last removal and must be connected again for
            // InitOK(false) to reach it.
            control.InitOK += bOK => m_calls.Add("second " + bOK);
            m_control.Raise(sink => sink.InitOK(false));

            Assert.Equal(new[] { "second False" }, m_calls);
        }

        [Fact]
        public void AfterDisposeNoHandlerIsCalledUntilANewSubscription()
        {
            ParaList control = m_control;
            control.Changed += (szStructureList, szHandle) => m_calls.Add("Changed " + szStructureList);
            control.Close += () => m_calls.Add("Close");
            ((IDisposable)control).Dispose();
            // After Dispose the test expects both of these raises to record nothing.
            m_control.Raise(sink => sink.Changed("C=3", "H2"));
            m_control.Raise(sink => sink.Close());
            // The new ParaKeys subscription is the only one recorded; it does not bring back the
            // Changed and Close handlers.
            control.ParaKeys += bShow => m_calls.Add("ParaKeys " + bShow);
            m_control.Raise(sink => sink.ParaKeys(true));

            Assert.Equal(new[] { "ParaKeys True" }, m_calls);
        }
    }
}
