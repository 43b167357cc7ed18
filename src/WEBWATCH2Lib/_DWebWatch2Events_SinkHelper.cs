namespace WEBWATCH2Lib 
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    /// <summary>
    ///The helper class used to wrap the user defined delegate by .NET client.
    ///Each event raised by the control object is forwarded to the delegate assigned for it,
    ///if there is one.
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DWebWatch2Events_SinkHelper : _DWebWatch2Events 
    {
        /// <summary>
        ///The Delegate of event MotionOccurEvent.
        ///User should assing a method to this delegate if he wants to catch MotionOccurEvent event. For example:
        ///WebWatch21.MotionOccurEvent += new WEBWATCH2Lib._DWebWatch2Events_MotionOccurEventEventHandler(this.MotionOccurEventHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_MotionOccurEventEventHandler Delegate Implementation
        public _DWebWatch2Events_MotionOccurEventEventHandler m_MotionOccurEventDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event ReConnectEvent.
        ///User should assing a method to this delegate if he wants to catch ReConnectEvent event. For example:
        ///WebWatch21.ReConnectEvent += new WEBWATCH2Lib._DWebWatch2Events_ReConnectEventEventHandler(this.ReConnectEventHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_ReConnectEventEventHandler Delegate Implementation
        public _DWebWatch2Events_ReConnectEventEventHandler m_ReConnectEventDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event ExtRecStop.
        ///User should assing a method to this delegate if he wants to catch ExtRecStop event. For example:
        ///WebWatch21.ExtRecStop += new WEBWATCH2Lib._DWebWatch2Events_ExtRecStopEventHandler(this.ExtRecStopHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_ExtRecStopEventHandler Delegate Implementation
        public _DWebWatch2Events_ExtRecStopEventHandler m_ExtRecStopDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event AudioState.
        ///User should assing a method to this delegate if he wants to catch AudioState event. For example:
        ///WebWatch21.AudioState += new WEBWATCH2Lib._DWebWatch2Events_AudioStateEventHandler(this.AudioStateHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_AudioStateEventHandler Delegate Implementation
        public _DWebWatch2Events_AudioStateEventHandler m_AudioStateDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event OnlineNum.
        ///User should assing a method to this delegate if he wants to catch OnlineNum event. For example:
        ///WebWatch21.OnlineNum += new WEBWATCH2Lib._DWebWatch2Events_OnlineNumEventHandler(this.OnlineNumHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_OnlineNumEventHandler Delegate Implementation
        public _DWebWatch2Events_OnlineNumEventHandler m_OnlineNumDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event ConnectStatus.
        ///User should assing a method to this delegate if he wants to catch ConnectStatus event. For example:
        ///WebWatch21.ConnectStatus += new WEBWATCH2Lib._DWebWatch2Events_ConnectStatusEventHandler(this.ConnectStatusHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_ConnectStatusEventHandler Delegate Implementation
        public _DWebWatch2Events_ConnectStatusEventHandler m_ConnectStatusDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event AVIChangeFile.
        ///User should assing a method to this delegate if he wants to catch AVIChangeFile event. For example:
        ///WebWatch21.AVIChangeFile += new WEBWATCH2Lib._DWebWatch2Events_AVIChangeFileEventHandler(this.AVIChangeFileHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_AVIChangeFileEventHandler Delegate Implementation
        public _DWebWatch2Events_AVIChangeFileEventHandler m_AVIChangeFileDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event GetNewFrame.
        ///User should assing a method to this delegate if he wants to catch GetNewFrame event. For example:
        ///WebWatch21.GetNewFrame += new WEBWATCH2Lib._DWebWatch2Events_GetNewFrameEventHandler(this.GetNewFrameHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_GetNewFrameEventHandler Delegate Implementation
        public _DWebWatch2Events_GetNewFrameEventHandler m_GetNewFrameDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event GetAlarmEvent.
        ///User should assing a method to this delegate if he wants to catch GetAlarmEvent event. For example:
        ///WebWatch21.GetAlarmEvent += new WEBWATCH2Lib._DWebWatch2Events_GetAlarmEventEventHandler(this.GetAlarmEventHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_GetAlarmEventEventHandler Delegate Implementation
        public _DWebWatch2Events_GetAlarmEventEventHandler m_GetAlarmEventDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event CountingEvent.
        ///User should assing a method to this delegate if he wants to catch CountingEvent event. For example:
        ///WebWatch21.CountingEvent += new WEBWATCH2Lib._DWebWatch2Events_CountingEventEventHandler(this.CountingEventHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_CountingEventEventHandler Delegate Implementation
        public _DWebWatch2Events_CountingEventEventHandler m_CountingEventDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event CountingState.
        ///User should assing a method to this delegate if he wants to catch CountingState event. For example:
        ///WebWatch21.CountingState += new WEBWATCH2Lib._DWebWatch2Events_CountingStateEventHandler(this.CountingStateHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_CountingStateEventHandler Delegate Implementation
        public _DWebWatch2Events_CountingStateEventHandler m_CountingStateDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event BoundaryState.
        ///User should assing a method to this delegate if he wants to catch BoundaryState event. For example:
        ///WebWatch21.BoundaryState += new WEBWATCH2Lib._DWebWatch2Events_BoundaryStateEventHandler(this.BoundaryStateHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_BoundaryStateEventHandler Delegate Implementation
        public _DWebWatch2Events_BoundaryStateEventHandler m_BoundaryStateDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event MissingObjState.
        ///User should assing a method to this delegate if he wants to catch MissingObjState event. For example:
        ///WebWatch21.MissingObjState += new WEBWATCH2Lib._DWebWatch2Events_MissingObjStateEventHandler(this.MissingObjStateHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_MissingObjStateEventHandler Delegate Implementation
        public _DWebWatch2Events_MissingObjStateEventHandler m_MissingObjStateDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event ForeignObjState.
        ///User should assing a method to this delegate if he wants to catch ForeignObjState event. For example:
        ///WebWatch21.ForeignObjState += new WEBWATCH2Lib._DWebWatch2Events_ForeignObjStateEventHandler(this.ForeignObjStateHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_ForeignObjStateEventHandler Delegate Implementation
        public _DWebWatch2Events_ForeignObjStateEventHandler m_ForeignObjStateDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event BitRate.
        ///User should assing a method to this delegate if he wants to catch BitRate event. For example:
        ///WebWatch21.BitRate += new WEBWATCH2Lib._DWebWatch2Events_BitRateEventHandler(this.BitRateHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_BitRateEventHandler Delegate Implementation
        public _DWebWatch2Events_BitRateEventHandler m_BitRateDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event ClientIp.
        ///User should assing a method to this delegate if he wants to catch ClientIp event. For example:
        ///WebWatch21.ClientIp += new WEBWATCH2Lib._DWebWatch2Events_ClientIpEventHandler(this.ClientIpHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_ClientIpEventHandler Delegate Implementation
        public _DWebWatch2Events_ClientIpEventHandler m_ClientIpDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event MouseEvent.
        ///User should assing a method to this delegate if he wants to catch MouseEvent event. For example:
        ///WebWatch21.MouseEvent += new WEBWATCH2Lib._DWebWatch2Events_MouseEventEventHandler(this.MouseEventHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_MouseEventEventHandler Delegate Implementation
        public _DWebWatch2Events_MouseEventEventHandler m_MouseEventDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event FrameBuffmSec.
        ///User should assing a method to this delegate if he wants to catch FrameBuffmSec event. For example:
        ///WebWatch21.FrameBuffmSec += new WEBWATCH2Lib._DWebWatch2Events_FrameBuffmSecEventHandler(this.FrameBuffmSecHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_FrameBuffmSecEventHandler Delegate Implementation
        public _DWebWatch2Events_FrameBuffmSecEventHandler m_FrameBuffmSecDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event KeyBoardEvent.
        ///User should assing a method to this delegate if he wants to catch KeyBoardEvent event. For example:
        ///WebWatch21.KeyBoardEvent += new WEBWATCH2Lib._DWebWatch2Events_KeyBoardEventEventHandler(this.KeyBoardEventHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_KeyBoardEventEventHandler Delegate Implementation
        public _DWebWatch2Events_KeyBoardEventEventHandler m_KeyBoardEventDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event ShowBarText.
        ///User should assing a method to this delegate if he wants to catch ShowBarText event. For example:
        ///WebWatch21.ShowBarText += new WEBWATCH2Lib._DWebWatch2Events_ShowBarTextEventHandler(this.ShowBarTextHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_ShowBarTextEventHandler Delegate Implementation
        public _DWebWatch2Events_ShowBarTextEventHandler m_ShowBarTextDelegate;
        #endregion
        /// <summary>
        ///The Delegate of event MDLevel.
        ///User should assing a method to this delegate if he wants to catch MDLevel event. For example:
        ///WebWatch21.MDLevel += new WEBWATCH2Lib._DWebWatch2Events_MDLevelEventHandler(this.MDLevelHandler); will 
        ///assing a method to handle the event.
        ///
        ///</summary>
        #region _DWebWatch2Events_MDLevelEventHandler Delegate Implementation
        public _DWebWatch2Events_MDLevelEventHandler m_MDLevelDelegate;
        #endregion
        /// <summary>
        /// Public and writable, like the delegate fields. Only the constructor sets it here, and
        /// none of the event methods reads it.
        /// </summary>
        public int m_dwCookie;
        #region _DWebWatch2Events_MotionOccurEventEventHandler Member
        /// <summary>
        ///MotionOccurEvent method
        ///</summary>
        public void MotionOccurEvent() {
            // With no delegate assigned, the event is dropped: the method returns without effect
            // and reports nothing to the caller. The same rule holds for every event method in
            // this class.
            if ((this.m_MotionOccurEventDelegate != null)) {
                // The field may hold a multicast delegate. Every handler combined into it runs in
                // order, on the same thread that called this method. If one handler throws, the
                // handlers after it are skipped and the exception propagates back out to that
                // caller.
                this.m_MotionOccurEventDelegate();
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_ReConnectEventEventHandler Member
        /// <summary>
        ///ReConnectEvent method
        ///</summary>
        public void ReConnectEvent() {
            if ((this.m_ReConnectEventDelegate != null)) {
                this.m_ReConnectEventDelegate();
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_ExtRecStopEventHandler Member
        /// <summary>
        ///ExtRecStop method
        ///</summary>
        public void ExtRecStop() {
            if ((this.m_ExtRecStopDelegate != null)) {
                this.m_ExtRecStopDelegate();
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_AudioStateEventHandler Member
        /// <summary>
        ///AudioState method
        ///</summary>
        public void AudioState(short AudioState) {
            if ((this.m_AudioStateDelegate != null)) {
                // The parameter named AudioState hides the method of the same name inside this
                // body, so the delegate receives the short argument. Renaming the parameter would
                // not change what is passed.
                this.m_AudioStateDelegate(AudioState);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_OnlineNumEventHandler Member
        /// <summary>
        ///OnlineNum method
        ///</summary>
        public void OnlineNum(int iOnlineNum) {
            if ((this.m_OnlineNumDelegate != null)) {
                // The count is forwarded without a range check, so zero or negative values reach
                // the handler unchanged.
                this.m_OnlineNumDelegate(iOnlineNum);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_ConnectStatusEventHandler Member
        /// <summary>
        ///ConnectStatus method
        ///</summary>
        public void ConnectStatus(int ConnectStatus) {
            if ((this.m_ConnectStatusDelegate != null)) {
                // As with AudioState, the parameter hides the method name here, so the delegate
                // gets the int status value as received.
                this.m_ConnectStatusDelegate(ConnectStatus);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_AVIChangeFileEventHandler Member
        /// <summary>
        ///AVIChangeFile method
        ///</summary>
        public void AVIChangeFile(string ChangeName) {
            if ((this.m_AVIChangeFileDelegate != null)) {
                // ChangeName is forwarded without a null or empty check, so a handler must cope
                // with either.
                this.m_AVIChangeFileDelegate(ChangeName);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_GetNewFrameEventHandler Member
        /// <summary>
        ///GetNewFrame method
        ///</summary>
        public void GetNewFrame(ref short Data, int Size, short Type, int HighDateTime, int LowDateTime, int Height, int Width) {
            if ((this.m_GetNewFrameDelegate != null)) {
                // Data is passed by ref, so the handler works on the caller's variable rather than
                // on a copy of the short. Any value the handler writes into it is what the caller
                // sees after this method returns. Size, Height and Width reach the handler exactly
                // as received, with no range or consistency check here.
                this.m_GetNewFrameDelegate(ref Data, Size, Type, HighDateTime, LowDateTime, Height, Width);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_GetAlarmEventEventHandler Member
        /// <summary>
        ///GetAlarmEvent method
        ///</summary>
        public void GetAlarmEvent(int Status, int HighDateTime, int LowDateTime) {
            if ((this.m_GetAlarmEventDelegate != null)) {
                // HighDateTime and LowDateTime arrive as two separate ints and are passed on as
                // two values. Combining them into one value is left to the handler, and Status is
                // forwarded without interpretation.
                this.m_GetAlarmEventDelegate(Status, HighDateTime, LowDateTime);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_CountingEventEventHandler Member
        /// <summary>
        ///CountingEvent method
        ///</summary>
        public void CountingEvent(int InNum, int OutNum) {
            if ((this.m_CountingEventDelegate != null)) {
                this.m_CountingEventDelegate(InNum, OutNum);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_CountingStateEventHandler Member
        /// <summary>
        ///CountingState method
        ///</summary>
        public void CountingState(bool bState) {
            if ((this.m_CountingStateDelegate != null)) {
                // bState reaches the handler unchanged. The other bool state events below follow
                // the same pattern, each with its own delegate field.
                this.m_CountingStateDelegate(bState);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_BoundaryStateEventHandler Member
        /// <summary>
        ///BoundaryState method
        ///</summary>
        public void BoundaryState(bool bState) {
            if ((this.m_BoundaryStateDelegate != null)) {
                this.m_BoundaryStateDelegate(bState);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_MissingObjStateEventHandler Member
        /// <summary>
        ///MissingObjState method
        ///</summary>
        public void MissingObjState(bool bState) {
            if ((this.m_MissingObjStateDelegate != null)) {
                this.m_MissingObjStateDelegate(bState);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_ForeignObjStateEventHandler Member
        /// <summary>
        ///ForeignObjState method
        ///</summary>
        public void ForeignObjState(bool bState) {
            if ((this.m_ForeignObjStateDelegate != null)) {
                this.m_ForeignObjStateDelegate(bState);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_BitRateEventHandler Member
        /// <summary>
        ///BitRate method
        ///</summary>
        public void BitRate(double iBitRate) {
            if ((this.m_BitRateDelegate != null)) {
                // The double is passed on as is, including NaN or infinity if the event source
                // supplies them.
                this.m_BitRateDelegate(iBitRate);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_ClientIpEventHandler Member
        /// <summary>
        ///ClientIp method
        ///</summary>
        public void ClientIp(string iClientIp) {
            if ((this.m_ClientIpDelegate != null)) {
                // The address text is forwarded without parsing or validation and may be null or
                // empty.
                this.m_ClientIpDelegate(iClientIp);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_MouseEventEventHandler Member
        /// <summary>
        ///MouseEvent method
        ///</summary>
        public void MouseEvent(short Event_List, short Point_X, short Point_Y) {
            if ((this.m_MouseEventDelegate != null)) {
                // The three shorts are forwarded as received. Negative coordinates or unexpected
                // Event_List values are not filtered here.
                this.m_MouseEventDelegate(Event_List, Point_X, Point_Y);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_FrameBuffmSecEventHandler Member
        /// <summary>
        ///FrameBuffmSec method
        ///</summary>
        public void FrameBuffmSec(short iFrameBuffmSec) {
            if ((this.m_FrameBuffmSecDelegate != null)) {
                // The short value is forwarded without scaling or bounds checks.
                this.m_FrameBuffmSecDelegate(iFrameBuffmSec);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_KeyBoardEventEventHandler Member
        /// <summary>
        ///KeyBoardEvent method
        ///</summary>
        public void KeyBoardEvent(short MoveDirection) {
            if ((this.m_KeyBoardEventDelegate != null)) {
                // MoveDirection is passed through as received. No set of allowed values is
                // enforced here.
                this.m_KeyBoardEventDelegate(MoveDirection);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_ShowBarTextEventHandler Member
        /// <summary>
        ///ShowBarText method
        ///</summary>
        public void ShowBarText(string cText) {
            if ((this.m_ShowBarTextDelegate != null)) {
                // cText is forwarded as received; a null or empty string is not replaced or
                // skipped.
                this.m_ShowBarTextDelegate(cText);
                return;
            }
        }
        #endregion
        #region _DWebWatch2Events_MDLevelEventHandler Member
        /// <summary>
        ///MDLevel method
        ///</summary>
        public void MDLevel(string sBlockLevel) {
            if ((this.m_MDLevelDelegate != null)) {
                // sBlockLevel is handed over as a raw string. Any splitting or parsing of its
                // contents is up to the handler.
                this.m_MDLevelDelegate(sBlockLevel);
                return;
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Internal, so only code in this assembly can create the helper. The class is sealed, so
        /// its forwarding cannot be changed by deriving from it; handlers are attached only through
        /// the public delegate fields.
        /// </summary>
        internal _DWebWatch2Events_SinkHelper()
        {
            // The cookie starts at zero. No method in this class writes it again, so any other
            // value comes from the code that holds the instance.
            this.m_dwCookie = 0;
            // Every delegate starts null, so each event method does nothing until a handler is
            // assigned to its field. These assignments repeat the default values the runtime
            // already gives reference fields, so removing them would not change behaviour.
            this.m_MotionOccurEventDelegate = null;
            this.m_ReConnectEventDelegate = null;
            this.m_ExtRecStopDelegate = null;
            this.m_AudioStateDelegate = null;
            this.m_OnlineNumDelegate = null;
            this.m_ConnectStatusDelegate = null;
            this.m_AVIChangeFileDelegate = null;
            this.m_GetNewFrameDelegate = null;
            this.m_GetAlarmEventDelegate = null;
            this.m_CountingEventDelegate = null;
            this.m_CountingStateDelegate = null;
            this.m_BoundaryStateDelegate = null;
            this.m_MissingObjStateDelegate = null;
            this.m_ForeignObjStateDelegate = null;
            this.m_BitRateDelegate = null;
            this.m_ClientIpDelegate = null;
            this.m_MouseEventDelegate = null;
            this.m_FrameBuffmSecDelegate = null;
            this.m_KeyBoardEventDelegate = null;
            this.m_ShowBarTextDelegate = null;
            this.m_MDLevelDelegate = null;
        }
        #endregion
    }
}
