/*
 * Exposes a native ActiveX control to managed code as a COM-imported class that has no managed
 * method bodies. Each extern method is forwarded by the runtime to the native object, and its
 * DispId identifies the member. Constructing the class creates the native control from the class
 * GUID. The implemented interfaces let callers reach the same object through its dispatch
 * interface, its coclass interface or its event interface. No state or logic lives on the managed
 * side, so behavior, argument checks and any required call order belong to the native control.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WEBWATCH2Lib
{
    
    
    /// <summary>
    /// FCanCreate marks the class as creatable and FControl marks it as a control. The Guid is the
    /// class ID that the runtime uses for COM creation when the class is constructed with new.
    /// ComSourceInterfaces names the outgoing event interface in a string that ends in two null
    /// characters, which is how that attribute's list is terminated. ClassInterfaceType.None stops
    /// the runtime from generating a class interface of its own, so only the declared interfaces
    /// are exposed.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("F9BF64A0-5A65-43E0-ACDB-B223E7F9DDD9")]
    [ComSourceInterfaces("WEBWATCH2Lib._DWebWatch2Events\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class WebWatch2Class : _DWebWatch2, WebWatch2, _DWebWatch2Events_Event
    {
        
        // Methods:
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void Author([MarshalAs(UnmanagedType.BStr)] string id, [MarshalAs(UnmanagedType.BStr)] string pwd);
        
        /// <summary>
        /// PreserveSig suppresses the usual HRESULT-to-return-value transformation of COM interop,
        /// so the declared double is taken as the call's result rather than an exception being
        /// raised from a failure HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern double GetVersion();
        
        /// <summary>
        /// Time is a 16-bit short, so an int must be cast before the call. In an unchecked cast,
        /// 40000 wraps to -25536 before it reaches the control. The returned bool comes from the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern bool SaveAVIFile([MarshalAs(UnmanagedType.BStr)] string FileName, short Time);
        
        /// <summary>
        /// FileName is copied into a BSTR for the call, and a null string reaches the control as a
        /// null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern bool SaveImage([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Both arguments are 16-bit values whose meaning is defined by the control, and nothing on
        /// the managed side checks their range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void SetupMotionChannel(short MotionChannel, short SetCommand);
        
        /// <summary>
        /// There is no return value, so this call itself reports nothing back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern void LiveStop();
        
        /// <summary>
        /// The return attribute turns the native BSTR result into a managed string, and the
        /// marshaler frees the BSTR once it has copied it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCgi([MarshalAs(UnmanagedType.BStr)] string CgiName, [MarshalAs(UnmanagedType.BStr)] string Arg);
        
        /// <summary>
        /// Takes the same pair of strings as GetCgi but returns a bool instead of text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern bool SetCgi([MarshalAs(UnmanagedType.BStr)] string CgiName, [MarshalAs(UnmanagedType.BStr)] string Arg);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern int GetMotionReg();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern short ClearupModule();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern void RePaint();
        
        /// <summary>
        /// The flag is declared as an int rather than a bool, so it crosses as a plain 32-bit
        /// integer instead of being marshaled as a boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern void SetShowStuteBar(int bShowBar);
        
        /// <summary>
        /// Data and BMPSize are passed by reference, so the control receives their addresses and
        /// can write back through them. Mode is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern short GetBMP(ref short Data, ref int BMPSize, short Mode);
        
        /// <summary>
        /// BufSize goes in by value while ImageSize is by reference, so the control can write a
        /// size back into ImageSize without changing the caller's BufSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern short GetJpeg(ref short Data, ref int ImageSize, int BufSize, short Mode);
        
        /// <summary>
        /// The enable flag is an int here, and the result is a short, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern short ExtRecpderEnable(int bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern short GetExtRecoderStatue();
        
        /// <summary>
        /// DirPath is passed by reference as a single short, unlike GetPathDlg2WWW, which returns
        /// its result as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern short GetPathDlg(ref short DirPath);
        
        /// <summary>
        /// Mixes value widths: the color is a 32-bit int, the position a 16-bit short and the show
        /// flag an int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern void SetOSDModlue([MarshalAs(UnmanagedType.BStr)] string psOSD, int nColor, short nPost, int bIsShow);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern short SpeakToServer(short bEnable);
        
        /// <summary>
        /// Each of the three colors travels as a separate 32-bit int, and the control returns a
        /// short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern short SetDisplayColor(int dwScreemColor, int dwWordColor, int dwBGColor);
        
        /// <summary>
        /// Returns its result as a BSTR-backed string, which the marshaler converts and frees, so
        /// no buffer has to be supplied as it does for GetPathDlg.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPathDlg2WWW();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern void SetPtzControlMode(short PTZMode);
        
        /// <summary>
        /// The enable flag is an int, so any nonzero value the caller passes reaches the control
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern void RtspConnect(int bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern void SetRunMode(short Mode);
        
        /// <summary>
        /// Forms a pair with SetDateFormat, and both use the same 32-bit int for the format value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern int GetDateFormat();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void SetDateFormat(int iDateFormat);
        
        /// <summary>
        /// Forms a pair with SetMonthType over one int value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern int GetMonthType();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void SetMonthType(int iMonthType);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        public virtual extern void SetEvoModule();
        
        /// <summary>
        /// Bool parameters such as this one use the default COM marshaling, which converts them to
        /// VARIANT_BOOL, with true as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern void EnableMegaSplit(bool bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern void SnapShotJpeg();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        public virtual extern void SetMute(bool bMute);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        public virtual extern void SetFullScreen();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        public virtual extern void SetZoom();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        public virtual extern void SetAVISave();
        
        /// <summary>
        /// MenuSnapShot, MenuAVI, MenuMute, MenuFullScreen, MenuZoom and MenuFrameBuffmSec all take
        /// a single bool and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        public virtual extern void MenuSnapShot(bool bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        public virtual extern void MenuAVI(bool bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        public virtual extern void MenuMute(bool bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        public virtual extern void MenuFullScreen(bool bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        public virtual extern void MenuZoom(bool bEnable);
        
        /// <summary>
        /// The server address is sent as a BSTR, and the two ports and the mode are sent as 32-bit
        /// ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        public virtual extern void LivePlay([MarshalAs(UnmanagedType.BStr)] string ServerIP, int PortBase, int PortCgi, int Mode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        public virtual extern void SetEncryptStr([MarshalAs(UnmanagedType.BStr)] string Encrypt);
        
        /// <summary>
        /// Text and background colors are split into separate short channels, and the call returns
        /// nothing to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(118)]
        public virtual extern void GetStrBMP([MarshalAs(UnmanagedType.BStr)] string InputStr, short CharHight, bool Bold, short CharR, short CharG, short CharB, short BackR, short BackG, short BackB);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(119)]
        public virtual extern void SetStrOnBar([MarshalAs(UnmanagedType.BStr)] string Str);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(120)]
        public virtual extern void SetBoundaryDirection(short Line, short Dir);
        
        /// <summary>
        /// The ratio crosses as a 32-bit float alongside a bool flag, and the control's bool result
        /// is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        public virtual extern bool SetZoomRatio(float fRatio, bool bEnable);
        
        /// <summary>
        /// Returns the ratio as a 32-bit float, matching the type that SetZoomRatio takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        public virtual extern float GetZoomRatio();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        public virtual extern void SetSyncMode(int lMode);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(124)]
        public virtual extern void GetBtnMove(short MoveDirection);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(125)]
        public virtual extern void SetSwitchImageText(bool EnableText, short PrintTextTime, [MarshalAs(UnmanagedType.BStr)] string PrintText);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(126)]
        public virtual extern void SendFrameBuffmSec(short FrameBuffmSec);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(127)]
        public virtual extern void MenuFrameBuffmSec(bool bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(128)]
        public virtual extern void EnableMBlock(short MachineType, bool bBuleBlock, bool bGreenBlock, bool bRedBlock);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(129)]
        public virtual extern void SetTextOutPos(short TextDirection, short TextPosX, short TextPosY);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(130)]
        public virtual extern void CloseActiveX();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(131)]
        public virtual extern void SetDateLanguage([MarshalAs(UnmanagedType.BStr)] string MothLang);
        
        /// <summary>
        /// Takes a short selector and a single combined string, while Author takes the id and
        /// password as two separate strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(132)]
        public virtual extern void DeAuthor(short EnAlgorithm, [MarshalAs(UnmanagedType.BStr)] string ID_Pwd);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(133)]
        public virtual extern void SetSaveFileName([MarshalAs(UnmanagedType.BStr)] string sFileName, bool bAddDate, bool bAddTime);
        
        /// <summary>
        /// Returns a bool and takes the path as a BSTR, so a null path reaches the control as a
        /// null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(134)]
        public virtual extern bool EnableRec(bool bEnable, [MarshalAs(UnmanagedType.BStr)] string sRecPath);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(135)]
        public virtual extern void EnableSnapShot([MarshalAs(UnmanagedType.BStr)] string sSavePath);
        
        /// <summary>
        /// Unlike GetStrBMP, this takes an output position and row pitch and sets only the text
        /// color channels, with no background color arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(136)]
        public virtual extern void GetStrBMP2([MarshalAs(UnmanagedType.BStr)] string InputStr, short OutputPosX, short OutputPosY, short CharHight, short rowPitch, short Text_R, short Text_G, short Text_B);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(137)]
        public virtual extern void SetFPSMode(short Mode);
        
        /// <summary>
        /// Returns a 16-bit count, so values above 32767 cannot be represented.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(138)]
        public virtual extern short GetUsers();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(139)]
        public virtual extern bool GetInputStatus(short InputNum);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(140)]
        public virtual extern void SetTimeFormat(short iTimeFormat);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(141)]
        public virtual extern void SnapShotToDefultPath();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(142)]
        public virtual extern void SaveAVIFileToDefultPath(int bEnable);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(143)]
        public virtual extern void SetSdRec(bool bRecFlg);
        
        /// <summary>
        /// DispId -552 is the standard dispatch ID for a control's About box, so containers that
        /// look members up by that ID find this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        // Events:
        public virtual extern event _DWebWatch2Events_MotionOccurEventEventHandler MotionOccurEvent;
        
        /// <summary>
        /// Adding a handler to any of these events subscribes to the control's event source named
        /// in ComSourceInterfaces, and removing the handler unsubscribes.
        /// </summary>
        public virtual extern event _DWebWatch2Events_ReConnectEventEventHandler ReConnectEvent;
        
        public virtual extern event _DWebWatch2Events_ExtRecStopEventHandler ExtRecStop;
        
        public virtual extern event _DWebWatch2Events_AudioStateEventHandler AudioState;
        
        public virtual extern event _DWebWatch2Events_OnlineNumEventHandler OnlineNum;
        
        public virtual extern event _DWebWatch2Events_ConnectStatusEventHandler ConnectStatus;
        
        public virtual extern event _DWebWatch2Events_AVIChangeFileEventHandler AVIChangeFile;
        
        /// <summary>
        /// Like the other events, this one has an extern accessor, so subscription goes through the
        /// runtime's COM event plumbing rather than a managed delegate field.
        /// </summary>
        public virtual extern event _DWebWatch2Events_GetNewFrameEventHandler GetNewFrame;
        
        public virtual extern event _DWebWatch2Events_GetAlarmEventEventHandler GetAlarmEvent;
        
        public virtual extern event _DWebWatch2Events_CountingEventEventHandler CountingEvent;
        
        public virtual extern event _DWebWatch2Events_CountingStateEventHandler CountingState;
        
        public virtual extern event _DWebWatch2Events_BoundaryStateEventHandler BoundaryState;
        
        public virtual extern event _DWebWatch2Events_MissingObjStateEventHandler MissingObjState;
        
        public virtual extern event _DWebWatch2Events_ForeignObjStateEventHandler ForeignObjState;
        
        public virtual extern event _DWebWatch2Events_BitRateEventHandler BitRate;
        
        public virtual extern event _DWebWatch2Events_ClientIpEventHandler ClientIp;
        
        public virtual extern event _DWebWatch2Events_MouseEventEventHandler MouseEvent;
        
        public virtual extern event _DWebWatch2Events_FrameBuffmSecEventHandler FrameBuffmSec;
        
        public virtual extern event _DWebWatch2Events_KeyBoardEventEventHandler KeyBoardEvent;
        
        public virtual extern event _DWebWatch2Events_ShowBarTextEventHandler ShowBarText;
        
        /// <summary>
        /// Declared last among the events, and it follows the same subscription path as the events
        /// above it.
        /// </summary>
        public virtual extern event _DWebWatch2Events_MDLevelEventHandler MDLevel;
    }
}
