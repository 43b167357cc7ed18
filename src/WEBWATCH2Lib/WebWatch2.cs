/*
 * Declares the .NET view of a COM ActiveX control that is reached through IDispatch. _DWebWatch2
 * holds the methods callers invoke, _DWebWatch2Events holds the callbacks the control raises, and
 * WebWatch2 joins both so one reference can call methods and subscribe to events. Every call is
 * routed by the DispId on the member, not by its name or position, so the ids must match the
 * control's type library. Events travel from the control through the provider named on
 * _DWebWatch2Events_Event into .NET events, whose delegate types must mirror the callback
 * signatures.
 */
namespace WEBWATCH2Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden keeps this raw dispatch interface out of object browsers, and callers normally go
    /// through WebWatch2 instead. Because it is an IDispatch interface, each call is packed into
    /// IDispatch::Invoke with the member's DispId. Reordering members here is harmless, but
    /// changing an id sends the call to a different control method.
    /// </summary>
    [ComImport, Guid("B0D90A75-198E-4D2B-8B6E-F0820CD45DB8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DWebWatch2
    {
        /// <summary>
        /// The ids rise by one per member from 76 and mix decimal and hex forms (76 is 0x4c, and
        /// 0x4d is 77). A new member needs an id the control actually exposes, not just the next
        /// free number.
        /// </summary>
        [DispId(76)]
        void Author([MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.BStr)] string pwd);
        [DispId(0x4d)]
        double GetVersion();
        [DispId(0x4e)]
        bool SaveAVIFile([MarshalAs(UnmanagedType.BStr)] string FileName, short Time);
        [DispId(0x4f)]
        bool SaveImage([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(80)]
        void SetupMotionChannel(short MotionChannel, short SetCommand);
        [DispId(0x51)]
        void LiveStop();
        /// <summary>
        /// The control hands back a BSTR, which the marshaler copies into a .NET string and frees,
        /// so callers receive an ordinary string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x52)]
        string GetCgi([MarshalAs(UnmanagedType.BStr)] string CgiName, [MarshalAs(UnmanagedType.BStr)] string Arg);
        [DispId(0x53)]
        bool SetCgi([MarshalAs(UnmanagedType.BStr)] string CgiName, [MarshalAs(UnmanagedType.BStr)] string Arg);
        [DispId(0x54)]
        int GetMotionReg();
        [DispId(0x55)]
        short ClearupModule();
        [DispId(0x56)]
        void RePaint();
        /// <summary>
        /// Flags like bShowBar are declared as int in some places and as bool in others. An int
        /// crosses as a 32-bit integer, while a bool in a dispatch call crosses as VARIANT_BOOL, so
        /// each flag must keep the type the control declares.
        /// </summary>
        [DispId(0x57)]
        void SetShowStuteBar(int bShowBar);
        /// <summary>
        /// Data and BMPSize are passed by reference, so the control can write back into the
        /// caller's variables.
        /// </summary>
        [DispId(0x58)]
        short GetBMP(ref short Data, ref int BMPSize, short Mode);
        [DispId(0x59)]
        short GetJpeg(ref short Data, ref int ImageSize, int BufSize, short Mode);
        [DispId(90)]
        short ExtRecpderEnable(int bEnable);
        [DispId(0x5b)]
        short GetExtRecoderStatue();
        [DispId(0x5c)]
        short GetPathDlg(ref short DirPath);
        [DispId(0x5d)]
        void SetOSDModlue([MarshalAs(UnmanagedType.BStr)] string psOSD, int nColor, short nPost, int bIsShow);
        [DispId(0x5e)]
        short SpeakToServer(short bEnable);
        [DispId(0x5f)]
        short SetDisplayColor(int dwScreemColor, int dwWordColor, int dwBGColor);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60)]
        string GetPathDlg2WWW();
        [DispId(0x61)]
        void SetPtzControlMode(short PTZMode);
        [DispId(0x62)]
        void RtspConnect(int bEnable);
        [DispId(0x63)]
        void SetRunMode(short Mode);
        [DispId(100)]
        int GetDateFormat();
        [DispId(0x65)]
        void SetDateFormat(int iDateFormat);
        [DispId(0x66)]
        int GetMonthType();
        [DispId(0x67)]
        void SetMonthType(int iMonthType);
        [DispId(0x68)]
        void SetEvoModule();
        [DispId(0x69)]
        void EnableMegaSplit(bool bEnable);
        [DispId(0x6a)]
        void SnapShotJpeg();
        [DispId(0x6b)]
        void SetMute(bool bMute);
        [DispId(0x6c)]
        void SetFullScreen();
        [DispId(0x6d)]
        void SetZoom();
        [DispId(110)]
        void SetAVISave();
        [DispId(0x6f)]
        void MenuSnapShot(bool bEnable);
        [DispId(0x70)]
        void MenuAVI(bool bEnable);
        [DispId(0x71)]
        void MenuMute(bool bEnable);
        [DispId(0x72)]
        void MenuFullScreen(bool bEnable);
        [DispId(0x73)]
        void MenuZoom(bool bEnable);
        [DispId(0x74)]
        void LivePlay([MarshalAs(UnmanagedType.BStr)] string ServerIP, int PortBase, int PortCgi, int Mode);
        [DispId(0x75)]
        void SetEncryptStr([MarshalAs(UnmanagedType.BStr)] string Encrypt);
        [DispId(0x76)]
        void GetStrBMP([MarshalAs(UnmanagedType.BStr)] string InputStr, short CharHight, bool Bold, short CharR, short CharG, short CharB, short BackR, short BackG, short BackB);
        [DispId(0x77)]
        void SetStrOnBar([MarshalAs(UnmanagedType.BStr)] string Str);
        [DispId(120)]
        void SetBoundaryDirection(short Line, short Dir);
        [DispId(0x79)]
        bool SetZoomRatio(float fRatio, bool bEnable);
        [DispId(0x7a)]
        float GetZoomRatio();
        [DispId(0x7b)]
        void SetSyncMode(int lMode);
        [DispId(0x7c)]
        void GetBtnMove(short MoveDirection);
        [DispId(0x7d)]
        void SetSwitchImageText(bool EnableText, short PrintTextTime, [MarshalAs(UnmanagedType.BStr)] string PrintText);
        [DispId(0x7e)]
        void SendFrameBuffmSec(short FrameBuffmSec);
        [DispId(0x7f)]
        void MenuFrameBuffmSec(bool bEnable);
        [DispId(0x80)]
        void EnableMBlock(short MachineType, bool bBuleBlock, bool bGreenBlock, bool bRedBlock);
        [DispId(0x81)]
        void SetTextOutPos(short TextDirection, short TextPosX, short TextPosY);
        [DispId(130)]
        void CloseActiveX();
        [DispId(0x83)]
        void SetDateLanguage([MarshalAs(UnmanagedType.BStr)] string MothLang);
        [DispId(0x84)]
        void DeAuthor(short EnAlgorithm, [MarshalAs(UnmanagedType.BStr)] string ID_Pwd);
        [DispId(0x85)]
        void SetSaveFileName([MarshalAs(UnmanagedType.BStr)] string sFileName, bool bAddDate, bool bAddTime);
        [DispId(0x86)]
        bool EnableRec(bool bEnable, [MarshalAs(UnmanagedType.BStr)] string sRecPath);
        [DispId(0x87)]
        void EnableSnapShot([MarshalAs(UnmanagedType.BStr)] string sSavePath);
        [DispId(0x88)]
        void GetStrBMP2([MarshalAs(UnmanagedType.BStr)] string InputStr, short OutputPosX, short OutputPosY, short CharHight, short rowPitch, short Text_R, short Text_G, short Text_B);
        [DispId(0x89)]
        void SetFPSMode(short Mode);
        [DispId(0x8a)]
        short GetUsers();
        [DispId(0x8b)]
        bool GetInputStatus(short InputNum);
        [DispId(0x8c)]
        void SetTimeFormat(short iTimeFormat);
        [DispId(0x8d)]
        void SnapShotToDefultPath();
        [DispId(0x8e)]
        void SaveAVIFileToDefultPath(int bEnable);
        [DispId(0x8f)]
        void SetSdRec(bool bRecFlg);
        /// <summary>
        /// -552 is the standard OLE dispatch id reserved for an about box and sits outside the
        /// 76-upward sequence.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// This is the outgoing interface: the control calls these members on the sinks attached to it.
    /// Its ids start at 1 and do not clash with the ids in _DWebWatch2, because dispatch ids are
    /// scoped to their own interface.
    /// </summary>
    [ComImport, Guid("49DA13E7-AB14-4218-B0EB-B6FC8A812712"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DWebWatch2Events
    {
        [DispId(1)]
        void MotionOccurEvent();
        [DispId(2)]
        void ReConnectEvent();
        [DispId(3)]
        void ExtRecStop();
        [DispId(4)]
        void AudioState(short AudioState);
        [DispId(5)]
        void OnlineNum(int iOnlineNum);
        [DispId(6)]
        void ConnectStatus(int ConnectStatus);
        [DispId(7)]
        void AVIChangeFile([MarshalAs(UnmanagedType.BStr)] string ChangeName);
        [DispId(8)]
        void GetNewFrame(ref short Data, int Size, short Type, int HighDateTime, int LowDateTime, int Height, int Width);
        [DispId(9)]
        void GetAlarmEvent(int Status, int HighDateTime, int LowDateTime);
        [DispId(10)]
        void CountingEvent(int InNum, int OutNum);
        [DispId(11)]
        void CountingState(bool bState);
        [DispId(12)]
        void BoundaryState(bool bState);
        [DispId(13)]
        void MissingObjState(bool bState);
        [DispId(14)]
        void ForeignObjState(bool bState);
        [DispId(15)]
        void BitRate(double iBitRate);
        [DispId(0x10)]
        void ClientIp([MarshalAs(UnmanagedType.BStr)] string iClientIp);
        [DispId(0x11)]
        void MouseEvent(short Event_List, short Point_X, short Point_Y);
        [DispId(0x12)]
        void FrameBuffmSec(short iFrameBuffmSec);
        [DispId(0x13)]
        void KeyBoardEvent(short MoveDirection);
        [DispId(20)]
        void ShowBarText([MarshalAs(UnmanagedType.BStr)] string cText);
        [DispId(0x15)]
        void MDLevel([MarshalAs(UnmanagedType.BStr)] string sBlockLevel);
    }

    /// <summary>
    /// This interface shares the Guid of _DWebWatch2 and carries the CoClass attribute. That lets
    /// C# code write new WebWatch2(), which the compiler turns into creating WebWatch2Class, and
    /// the resulting reference exposes both the dispatch methods and the .NET events.
    /// </summary>
    [ComImport, Guid("B0D90A75-198E-4D2B-8B6E-F0820CD45DB8"), CoClass(typeof(WebWatch2Class))]
    public interface WebWatch2 : _DWebWatch2, _DWebWatch2Events_Event
    {
    }

    /// <summary>
    /// ComEventInterface tells the runtime that adding or removing a handler on these events goes
    /// through the named provider type. That provider hooks a sink implementing _DWebWatch2Events
    /// onto the control's connection point. ComVisible(false) keeps this .NET-only interface out of
    /// exported type libraries.
    /// </summary>
    [ComEventInterface(typeof(_DWebWatch2Events), typeof(_DWebWatch2Events_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _DWebWatch2Events_Event
    {
        /// <summary>
        /// Each event name matches a method in _DWebWatch2Events, and the provider forwards that
        /// callback's arguments to the handlers added here, so the parameter lists must agree.
        /// </summary>
        event _DWebWatch2Events_MotionOccurEventEventHandler MotionOccurEvent;
        event _DWebWatch2Events_ReConnectEventEventHandler ReConnectEvent;
        event _DWebWatch2Events_ExtRecStopEventHandler ExtRecStop;
        event _DWebWatch2Events_AudioStateEventHandler AudioState;
        event _DWebWatch2Events_OnlineNumEventHandler OnlineNum;
        event _DWebWatch2Events_ConnectStatusEventHandler ConnectStatus;
        event _DWebWatch2Events_AVIChangeFileEventHandler AVIChangeFile;
        event _DWebWatch2Events_GetNewFrameEventHandler GetNewFrame;
        event _DWebWatch2Events_GetAlarmEventEventHandler GetAlarmEvent;
        event _DWebWatch2Events_CountingEventEventHandler CountingEvent;
        event _DWebWatch2Events_CountingStateEventHandler CountingState;
        event _DWebWatch2Events_BoundaryStateEventHandler BoundaryState;
        event _DWebWatch2Events_MissingObjStateEventHandler MissingObjState;
        event _DWebWatch2Events_ForeignObjStateEventHandler ForeignObjState;
        event _DWebWatch2Events_BitRateEventHandler BitRate;
        event _DWebWatch2Events_ClientIpEventHandler ClientIp;
        event _DWebWatch2Events_MouseEventEventHandler MouseEvent;
        event _DWebWatch2Events_FrameBuffmSecEventHandler FrameBuffmSec;
        event _DWebWatch2Events_KeyBoardEventEventHandler KeyBoardEvent;
        event _DWebWatch2Events_ShowBarTextEventHandler ShowBarText;
        event _DWebWatch2Events_MDLevelEventHandler MDLevel;
    }

    /// <summary>
    /// The parameter list must mirror _DWebWatch2Events.AudioState exactly, because the callback's
    /// short argument is handed straight to handlers of this delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWebWatch2Events_AudioStateEventHandler(short AudioState);

    /// <summary>
    /// The BSTR marshaling matches the callback's declaration, so the name the control reports
    /// reaches handlers as a .NET string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWebWatch2Events_AVIChangeFileEventHandler([MarshalAs(UnmanagedType.BStr)] string ChangeName);

    /// <summary>
    /// The double must stay double to match _DWebWatch2Events.BitRate, since a different numeric
    /// type would no longer line up with the callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWebWatch2Events_BitRateEventHandler(double iBitRate);

    /// <summary>
    /// This delegate has the same shape as the other single-bool state callbacks (CountingState,
    /// MissingObjState, ForeignObjState). Each event still declares its own delegate type, so
    /// changing one does not affect the others.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWebWatch2Events_BoundaryStateEventHandler(bool bState);
}
