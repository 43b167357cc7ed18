/*
 * Declares the delegate types that managed code uses to subscribe to events raised by a COM event
 * source, one delegate per event, each fixing the parameter list a handler must match. Warning
 * 1591, missing XML documentation, is suppressed here and restored after the namespace, so it
 * affects only these declarations. Every delegate is marked ComVisible(false), so it is not
 * exposed to COM clients. The string parameters carry MarshalAs BStr, so they are marshaled as COM
 * BSTR values.
 */
#pragma warning disable 1591

namespace WEBWATCH2Lib {
    
    
    /// <summary>
    /// Hiding the delegate from COM does not relax its shape: a handler must match the parameter
    /// order and types exactly, or it cannot be attached to the event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_ClientIpEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string iClientIp) ;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_ConnectStatusEventHandler(int ConnectStatus) ;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_CountingEventEventHandler(int InNum, int OutNum) ;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_CountingStateEventHandler(bool bState) ;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_ExtRecStopEventHandler() ;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_ForeignObjStateEventHandler(bool bState) ;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_FrameBuffmSecEventHandler(short iFrameBuffmSec) ;

    /// <summary>
    /// HighDateTime and LowDateTime arrive as two separate int values rather than as one 64-bit
    /// value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_GetAlarmEventEventHandler(int Status, int HighDateTime, int LowDateTime) ;
    
    /// <summary>
    /// Data is declared by reference rather than as an array, so a handler receives a reference to
    /// a single short; Size, Type, Height and Width are passed alongside it as separate values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_GetNewFrameEventHandler(ref short Data, int Size, short Type, int HighDateTime, int LowDateTime, int Height, int Width) ;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_KeyBoardEventEventHandler(short MoveDirection) ;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_MDLevelEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sBlockLevel) ;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_MissingObjStateEventHandler(bool bState) ;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_MotionOccurEventEventHandler() ;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_MouseEventEventHandler(short Event_List, short Point_X, short Point_Y) ;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_OnlineNumEventHandler(int iOnlineNum) ;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_ReConnectEventEventHandler() ;

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DWebWatch2Events_ShowBarTextEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string cText) ;
}
#pragma warning restore 1591
