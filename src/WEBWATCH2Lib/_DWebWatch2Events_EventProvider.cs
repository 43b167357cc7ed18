/*
 * Connects .NET event handlers to a COM object's _DWebWatch2Events connection point. The
 * constructor stores the object as an IConnectionPointContainer. The first add_ call runs Init,
 * which looks up the connection point for the _DWebWatch2Events interface GUID and creates the
 * shared helper list. Each add_ method advises a new _DWebWatch2Events_SinkHelper that carries one
 * handler, and each remove_ method unadvises the first helper holding an equal handler. When the
 * removed helper was the last one of any event kind, the connection point is released and the next
 * add_ starts over through Init; all add_ and remove_ methods lock on the instance while they
 * touch this shared state.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
namespace WEBWATCH2Lib
{

internal sealed partial class _DWebWatch2Events_EventProvider : _DWebWatch2Events_Event , IDisposable
	{
		/// <summary>
		/// Set once by the constructor and read only by Init. It is kept after the connection point
		/// is released, so a later add_ can look the point up again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One list holds the helpers of every event kind, so its Count mixes kinds: two
		/// MotionOccurEvent handlers and one BitRate handler give 3 entries. It is null before the
		/// first add_ and again after the last helper is removed; remove_ methods treat null as
		/// nothing to remove.
		/// </summary>
		private System.Collections.ArrayList	m_aEventSinkHelpers;
		/// <summary>
		/// Null means nothing is subscribed. Every add_ checks it to decide whether to call Init,
		/// and a remove_ that takes out the last helper releases it and sets it back to null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only from add_ methods, inside their lock, when m_ConnectionPoint is null.
		/// Because FindConnectionPoint is declared on the ComTypes interface without PreserveSig, a
		/// failing HRESULT from the container comes back as an exception.
		/// </summary>
		private void Init()
		{
			// The interface GUID is its IID, the key the container uses to choose the connection
			// point. It goes in a local because FindConnectionPoint takes it by ref.
			Guid guid = typeof(_DWebWatch2Events).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
			// Always a new empty list, so no helper from an earlier subscription cycle carries
			// over into the new connection point.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Subscribes one handler. Each call advises its own helper and gets its own cookie, even
		/// for a handler added before, so adding the same handler twice makes two COM connections.
		/// </summary>
		public void add_MotionOccurEvent(_DWebWatch2Events_MotionOccurEventEventHandler h) 
		{
			// The lock keeps the null check, Init, Advise and the list append together, so a
			// concurrent remove_ cannot release the connection point between the check and Advise.
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				// Only this event's delegate field is set on the helper. The others stay null,
				// which is how the remove_ methods of other events skip it.
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				// Advise registers the helper with the COM object and returns the cookie that
				// Unadvise needs later. If Advise throws, the helper never reaches the list.
				m_ConnectionPoint.Advise(helper, out cookie);
				// The cookie and handler are stored after Advise returns, and the helper is
				// appended last, so every helper in the list carries the cookie of a completed
				// Advise.
				helper.m_dwCookie = cookie;
				helper.m_MotionOccurEventDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Matches by delegate Equals, which compares target and method, so a newly built delegate
		/// for the same method on the same object still matches. Each call removes at most one
		/// helper, and a handler added twice needs two calls. A handler that was never added, or a
		/// call made before any add_, changes nothing.
		/// </summary>
		public void remove_MotionOccurEvent(_DWebWatch2Events_MotionOccurEventEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// cbSinks is read before RemoveAt, and the loop breaks right after a removal,
					// so this old upper bound is never used to index the shortened list.
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers added for other events have this field null and are skipped, so
						// only a MotionOccurEvent subscription can match here.
						if (helper.m_MotionOccurEventDelegate != null && helper.m_MotionOccurEventDelegate.Equals(h))
						{
							// The helper leaves the list before Unadvise runs, so if Unadvise
							// throws, the list no longer holds it.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// cbSinks counts helpers of every kind, so this is true only when the
							// removed helper was the last subscription to any event. With one
							// MotionOccurEvent helper and one BitRate helper, cbSinks is 2 and the
							// point is kept; removing the BitRate one afterwards sees cbSinks 1
							// and releases it.
							if (1 == cbSinks)
							{
								// Releases the runtime callable wrapper of the connection point.
								// Nulling both fields returns the provider to its unsubscribed
								// state, so the next add_ of any kind goes through Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_ReConnectEventDelegate. ReConnectEvent and MotionOccurEvent
		/// handlers live in separate helpers of the same list.
		/// </summary>
		public void add_ReConnectEvent(_DWebWatch2Events_ReConnectEventEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ReConnectEventDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Matches only helpers whose m_ReConnectEventDelegate is set. Removing the last
		/// ReConnectEvent handler keeps the connection point while handlers of any other event
		/// remain.
		/// </summary>
		public void remove_ReConnectEvent(_DWebWatch2Events_ReConnectEventEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ReConnectEventDelegate != null && helper.m_ReConnectEventDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// On the first subscription after a full release, the null check sends this call through
		/// Init before Advise.
		/// </summary>
		public void add_ExtRecStop(_DWebWatch2Events_ExtRecStopEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ExtRecStopDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Scans from index 0, so among duplicate ExtRecStop handlers the earliest-added helper is
		/// unadvised first.
		/// </summary>
		public void remove_ExtRecStop(_DWebWatch2Events_ExtRecStopEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ExtRecStopDelegate != null && helper.m_ExtRecStopDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Each AudioState handler costs one Advise call into the COM object and one list entry
		/// that holds its cookie.
		/// </summary>
		public void add_AudioState(_DWebWatch2Events_AudioStateEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_AudioStateDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// If the list holds exactly one helper and it is an AudioState helper equal to h, this
		/// single call both unadvises it and releases the connection point.
		/// </summary>
		public void remove_AudioState(_DWebWatch2Events_AudioStateEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_AudioStateDelegate != null && helper.m_AudioStateDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// h is not checked for null. A null handler still gets a helper advised and listed, with
		/// m_OnlineNumDelegate left null.
		/// </summary>
		public void add_OnlineNum(_DWebWatch2Events_OnlineNumEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnlineNumDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// A null h never matches: helpers with a null m_OnlineNumDelegate are skipped before
		/// Equals runs, and Equals(null) on a set field is false.
		/// </summary>
		public void remove_OnlineNum(_DWebWatch2Events_OnlineNumEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_OnlineNumDelegate != null && helper.m_OnlineNumDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// ConnectStatus subscriptions share the lock, the connection point and the cookie list
		/// with every other event of this provider.
		/// </summary>
		public void add_ConnectStatus(_DWebWatch2Events_ConnectStatusEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ConnectStatusDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Example: with 5 helpers and the matching ConnectStatus helper at index 3, indexes 0 to 2
		/// fail the field test, index 3 is removed and unadvised, and because cbSinks is 5 the
		/// connection point stays.
		/// </summary>
		public void remove_ConnectStatus(_DWebWatch2Events_ConnectStatusEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ConnectStatusDelegate != null && helper.m_ConnectStatusDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// The handler goes into m_AVIChangeFileDelegate, and the helper's other delegate fields
		/// stay null.
		/// </summary>
		public void add_AVIChangeFile(_DWebWatch2Events_AVIChangeFileEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_AVIChangeFileDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// If no add_ has run yet, or every helper has been removed, the list is null and the call
		/// ends at the null check.
		/// </summary>
		public void remove_AVIChangeFile(_DWebWatch2Events_AVIChangeFileEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_AVIChangeFileDelegate != null && helper.m_AVIChangeFileDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// The instance lock is held across the Advise call into the COM object, so other add_ and
		/// remove_ calls wait until Advise returns.
		/// </summary>
		public void add_GetNewFrame(_DWebWatch2Events_GetNewFrameEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GetNewFrameDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// After a removal that is not the last, the connection point stays advised for the
		/// remaining helpers, including any other GetNewFrame handlers.
		/// </summary>
		public void remove_GetNewFrame(_DWebWatch2Events_GetNewFrameEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_GetNewFrameDelegate != null && helper.m_GetNewFrameDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// The cookie stored on this helper is the only link remove_GetAlarmEvent has to the
		/// registration on the COM side.
		/// </summary>
		public void add_GetAlarmEvent(_DWebWatch2Events_GetAlarmEventEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GetAlarmEventDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Unadvise is given the stored cookie, not the delegate, to name which registration to
		/// end.
		/// </summary>
		public void remove_GetAlarmEvent(_DWebWatch2Events_GetAlarmEventEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_GetAlarmEventDelegate != null && helper.m_GetAlarmEventDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Adding the same CountingEvent handler three times leaves three helpers with three
		/// different cookies in the list.
		/// </summary>
		public void add_CountingEvent(_DWebWatch2Events_CountingEventEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CountingEventDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// In that example, each call removes one of the three, earliest first. The third call
		/// releases the connection point only if no other event has helpers left.
		/// </summary>
		public void remove_CountingEvent(_DWebWatch2Events_CountingEventEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_CountingEventDelegate != null && helper.m_CountingEventDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_CountingStateDelegate on a helper of its own.
		/// </summary>
		public void add_CountingState(_DWebWatch2Events_CountingStateEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_CountingStateDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Finds its helper by a linear scan of the shared list, so the cost grows with
		/// subscriptions to all events, not just CountingState.
		/// </summary>
		public void remove_CountingState(_DWebWatch2Events_CountingStateEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_CountingStateDelegate != null && helper.m_CountingStateDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_BoundaryStateDelegate. A failing Advise leaves the list and
		/// count unchanged.
		/// </summary>
		public void add_BoundaryState(_DWebWatch2Events_BoundaryStateEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_BoundaryStateDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Ends only the BoundaryState registration matching h. Helpers for other events stay
		/// advised.
		/// </summary>
		public void remove_BoundaryState(_DWebWatch2Events_BoundaryStateEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_BoundaryStateDelegate != null && helper.m_BoundaryStateDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_MissingObjStateDelegate. A call arriving while another thread is
		/// inside remove_ waits on the lock.
		/// </summary>
		public void add_MissingObjState(_DWebWatch2Events_MissingObjStateEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MissingObjStateDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Once a match is removed and unadvised, the break stops the scan, so later equal
		/// MissingObjState handlers stay subscribed.
		/// </summary>
		public void remove_MissingObjState(_DWebWatch2Events_MissingObjStateEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MissingObjStateDelegate != null && helper.m_MissingObjStateDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_ForeignObjStateDelegate and appends the helper after any helpers
		/// of other events.
		/// </summary>
		public void add_ForeignObjState(_DWebWatch2Events_ForeignObjStateEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ForeignObjStateDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Only a helper with m_ForeignObjStateDelegate set and equal to h is removed; any other
		/// helper is left in place.
		/// </summary>
		public void remove_ForeignObjState(_DWebWatch2Events_ForeignObjStateEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ForeignObjStateDelegate != null && helper.m_ForeignObjStateDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_BitRateDelegate. Like every add_, it calls Init only while
		/// m_ConnectionPoint is null.
		/// </summary>
		public void add_BitRate(_DWebWatch2Events_BitRateEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_BitRateDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// If this BitRate helper is the sole entry, cbSinks is 1 and the connection point is
		/// released along with the list.
		/// </summary>
		public void remove_BitRate(_DWebWatch2Events_BitRateEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_BitRateDelegate != null && helper.m_BitRateDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_ClientIpDelegate and keeps the returned cookie on the helper.
		/// </summary>
		public void add_ClientIp(_DWebWatch2Events_ClientIpEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ClientIpDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Helper order in the list is the order of the add_ calls, so the first ClientIp handler
		/// added that equals h is the one removed.
		/// </summary>
		public void remove_ClientIp(_DWebWatch2Events_ClientIpEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ClientIpDelegate != null && helper.m_ClientIpDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_MouseEventDelegate. Each MouseEvent handler is its own COM
		/// connection.
		/// </summary>
		public void add_MouseEvent(_DWebWatch2Events_MouseEventEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseEventDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Uses the MouseEvent helper's own cookie for Unadvise, leaving the cookies of other
		/// helpers untouched.
		/// </summary>
		public void remove_MouseEvent(_DWebWatch2Events_MouseEventEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MouseEventDelegate != null && helper.m_MouseEventDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_FrameBuffmSecDelegate under the same lock as every other
		/// subscription.
		/// </summary>
		public void add_FrameBuffmSec(_DWebWatch2Events_FrameBuffmSecEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_FrameBuffmSecDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Removing the FrameBuffmSec helper while other helpers remain keeps m_aEventSinkHelpers
		/// non-null.
		/// </summary>
		public void remove_FrameBuffmSec(_DWebWatch2Events_FrameBuffmSecEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_FrameBuffmSecDelegate != null && helper.m_FrameBuffmSecDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_KeyBoardEventDelegate. If Init throws, no helper is advised or
		/// listed.
		/// </summary>
		public void add_KeyBoardEvent(_DWebWatch2Events_KeyBoardEventEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyBoardEventDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// A KeyBoardEvent handler never added makes the loop run to cbSinks without a match and
		/// return with no change.
		/// </summary>
		public void remove_KeyBoardEvent(_DWebWatch2Events_KeyBoardEventEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_KeyBoardEventDelegate != null && helper.m_KeyBoardEventDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_ShowBarTextDelegate, then appends the helper.
		/// </summary>
		public void add_ShowBarText(_DWebWatch2Events_ShowBarTextEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ShowBarTextDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// If this removal empties the list, both fields become null, so a later ShowBarText add_
		/// looks up the connection point again.
		/// </summary>
		public void remove_ShowBarText(_DWebWatch2Events_ShowBarTextEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ShowBarTextDelegate != null && helper.m_ShowBarTextDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Stores the handler in m_MDLevelDelegate on a newly advised helper.
		/// </summary>
		public void add_MDLevel(_DWebWatch2Events_MDLevelEventHandler h) 
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)	
					Init();
				_DWebWatch2Events_SinkHelper helper = new _DWebWatch2Events_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MDLevelDelegate = h;
				m_aEventSinkHelpers.Add(helper); 
			}
		}
		
		/// <summary>
		/// Removes the first MDLevel helper equal to h and releases the connection point when it
		/// was the only helper of any kind.
		/// </summary>
		public void remove_MDLevel(_DWebWatch2Events_MDLevelEventHandler h) 
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int cbSinks = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cbSinks; i++)
					{
						_DWebWatch2Events_SinkHelper helper = (_DWebWatch2Events_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MDLevelDelegate != null && helper.m_MDLevelDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (1 == cbSinks)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Only stores the container, and no connection point is looked up until the first add_.
		/// The cast throws InvalidCastException if container does not support
		/// IConnectionPointContainer.
		/// </summary>
		public _DWebWatch2Events_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		/// <summary>
		/// Calls UnadviseAll and then GC.SuppressFinalize, which tells the runtime not to run a
		/// finalizer for this instance.
		/// </summary>
		public void Dispose()
		{
		    UnadviseAll();
		    // Comes after UnadviseAll, so if UnadviseAll throws, the suppression is not reached.
		    GC.SuppressFinalize(this);
		}
	}
}
