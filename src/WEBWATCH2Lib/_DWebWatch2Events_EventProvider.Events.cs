/*
 * Implements the _DWebWatch2Events_Event interface explicitly on the event provider, passing each
 * event's subscribe and unsubscribe to a same-named add_ or remove_ method, and tears down the COM
 * connection when the provider is finalized. UnadviseAll does the teardown. Under a lock on the
 * provider, it unadvises every sink helper's cookie at the connection point, releases the
 * connection point's runtime wrapper and clears both fields, so later calls find nothing to do.
 */
using System.Runtime.InteropServices;
namespace WEBWATCH2Lib
{

internal sealed partial class _DWebWatch2Events_EventProvider
	{
		/// <summary>
		/// Because the implementation is explicit, callers reach these events only through the
		/// _DWebWatch2Events_Event interface. Every accessor below follows the same pattern of
		/// handing the delegate to the matching add_ or remove_ method.
		/// </summary>
		event _DWebWatch2Events_MotionOccurEventEventHandler _DWebWatch2Events_Event.MotionOccurEvent
		{
			add { add_MotionOccurEvent(value); }
			remove { remove_MotionOccurEvent(value); }
		}

		event _DWebWatch2Events_ReConnectEventEventHandler _DWebWatch2Events_Event.ReConnectEvent
		{
			add { add_ReConnectEvent(value); }
			remove { remove_ReConnectEvent(value); }
		}

		event _DWebWatch2Events_ExtRecStopEventHandler _DWebWatch2Events_Event.ExtRecStop
		{
			add { add_ExtRecStop(value); }
			remove { remove_ExtRecStop(value); }
		}

		event _DWebWatch2Events_AudioStateEventHandler _DWebWatch2Events_Event.AudioState
		{
			add { add_AudioState(value); }
			remove { remove_AudioState(value); }
		}

		event _DWebWatch2Events_OnlineNumEventHandler _DWebWatch2Events_Event.OnlineNum
		{
			add { add_OnlineNum(value); }
			remove { remove_OnlineNum(value); }
		}

		event _DWebWatch2Events_ConnectStatusEventHandler _DWebWatch2Events_Event.ConnectStatus
		{
			add { add_ConnectStatus(value); }
			remove { remove_ConnectStatus(value); }
		}

		event _DWebWatch2Events_AVIChangeFileEventHandler _DWebWatch2Events_Event.AVIChangeFile
		{
			add { add_AVIChangeFile(value); }
			remove { remove_AVIChangeFile(value); }
		}

		event _DWebWatch2Events_GetNewFrameEventHandler _DWebWatch2Events_Event.GetNewFrame
		{
			add { add_GetNewFrame(value); }
			remove { remove_GetNewFrame(value); }
		}

		event _DWebWatch2Events_GetAlarmEventEventHandler _DWebWatch2Events_Event.GetAlarmEvent
		{
			add { add_GetAlarmEvent(value); }
			remove { remove_GetAlarmEvent(value); }
		}

		event _DWebWatch2Events_CountingEventEventHandler _DWebWatch2Events_Event.CountingEvent
		{
			add { add_CountingEvent(value); }
			remove { remove_CountingEvent(value); }
		}

		event _DWebWatch2Events_CountingStateEventHandler _DWebWatch2Events_Event.CountingState
		{
			add { add_CountingState(value); }
			remove { remove_CountingState(value); }
		}

		event _DWebWatch2Events_BoundaryStateEventHandler _DWebWatch2Events_Event.BoundaryState
		{
			add { add_BoundaryState(value); }
			remove { remove_BoundaryState(value); }
		}

		event _DWebWatch2Events_MissingObjStateEventHandler _DWebWatch2Events_Event.MissingObjState
		{
			add { add_MissingObjState(value); }
			remove { remove_MissingObjState(value); }
		}

		event _DWebWatch2Events_ForeignObjStateEventHandler _DWebWatch2Events_Event.ForeignObjState
		{
			add { add_ForeignObjState(value); }
			remove { remove_ForeignObjState(value); }
		}

		event _DWebWatch2Events_BitRateEventHandler _DWebWatch2Events_Event.BitRate
		{
			add { add_BitRate(value); }
			remove { remove_BitRate(value); }
		}

		event _DWebWatch2Events_ClientIpEventHandler _DWebWatch2Events_Event.ClientIp
		{
			add { add_ClientIp(value); }
			remove { remove_ClientIp(value); }
		}

		event _DWebWatch2Events_MouseEventEventHandler _DWebWatch2Events_Event.MouseEvent
		{
			add { add_MouseEvent(value); }
			remove { remove_MouseEvent(value); }
		}

		event _DWebWatch2Events_FrameBuffmSecEventHandler _DWebWatch2Events_Event.FrameBuffmSec
		{
			add { add_FrameBuffmSec(value); }
			remove { remove_FrameBuffmSec(value); }
		}

		event _DWebWatch2Events_KeyBoardEventEventHandler _DWebWatch2Events_Event.KeyBoardEvent
		{
			add { add_KeyBoardEvent(value); }
			remove { remove_KeyBoardEvent(value); }
		}

		event _DWebWatch2Events_ShowBarTextEventHandler _DWebWatch2Events_Event.ShowBarText
		{
			add { add_ShowBarText(value); }
			remove { remove_ShowBarText(value); }
		}

		event _DWebWatch2Events_MDLevelEventHandler _DWebWatch2Events_Event.MDLevel
		{
			add { add_MDLevel(value); }
			remove { remove_MDLevel(value); }
		}

		/// <summary>
		/// If the provider is collected while it still holds a connection point, this unadvises the
		/// remaining sinks. If teardown already happened, UnadviseAll finds a null connection point
		/// and does nothing.
		/// </summary>
		~_DWebWatch2Events_EventProvider()
		{
			UnadviseAll();
		}

		private void UnadviseAll()
		{
			// The null check sits inside the lock, so two concurrent calls cannot both unadvise
			// the same cookies or release the connection point twice.
			lock(this)
			{
				if (m_ConnectionPoint != null)
				{
					// Unadvise takes the cookie stored in each helper, so each remaining helper's
					// sink is disconnected by its own cookie.
					foreach (_DWebWatch2Events_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					// This releases the runtime callable wrapper for the connection point, which
					// must not be used afterwards; that is why the field is cleared next.
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					// Clearing both fields makes any later call skip the whole block, including a
					// finalizer run after an explicit teardown.
					m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
