/*
 * Lets managed code subscribe delegates to the COM connection point for _IQualenixHostAppEvents on
 * a container object. The first add_ call after construction, or after every subscription was
 * removed, runs Init to find the connection point and create the sink list. Each add_ then advises
 * a new _IQualenixHostAppEvents_SinkHelper that carries just that one handler plus its cookie.
 * Each remove_ unadvises the first sink holding an equal handler, and removing the last one
 * releases the connection point and clears both fields. All add_ and remove_ methods lock on the
 * instance, so calls touching these shared fields run one at a time.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace DWGdirectX
{
	internal sealed partial class _IQualenixHostAppEvents_EventProvider : _IQualenixHostAppEvents_Event, IDisposable
	{

		/// <summary>
		/// The container is kept only so Init can look up the connection point, possibly more than
		/// once over the object's life.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds every advised sink, with handlers for different events mixed in one list. It is
		/// null before the first Init and again after the last sink is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value here doubles as the signal that Init must run before the next subscription.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// The cast runs in the constructor, so an object that does not implement
		/// IConnectionPointContainer fails immediately with InvalidCastException.
		/// </summary>
		public _IQualenixHostAppEvents_EventProvider([In, MarshalAs(UnmanagedType.IUnknown)] object
				ContainerObject) =>
			this.m_ConnectionPointContainer = ((IConnectionPointContainer) ContainerObject);

		/// <summary>
		/// Connects to the source interface identified by the 16-byte GUID and starts a fresh,
		/// empty sink list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint Source = null;
			// The Guid(byte[]) constructor requires exactly 16 bytes, so the length of this table
			// is fixed.
			var IID_Event = new Guid(new byte[]
			{
				(byte) 0xCF,
				(byte) 0x41,
				(byte) 0x17,
				(byte) 0x8c,
				(byte) 0x4d,
				(byte) 0xec,
				(byte) 0x2d,
				(byte) 0x4c,
				(byte) 0xbb,
				(byte) 0x8c,
				(byte) 0x31,
				(byte) 0x43,
				(byte) 0xE4,
				(byte) 0x49,
				(byte) 0x6E,
				(byte) 0xB8
			});
			// A failing HRESULT here surfaces as an exception before m_ConnectionPoint is
			// assigned. The field therefore stays null and the next add_ call tries Init again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref IID_Event, out Source);
			this.m_ConnectionPoint = Source;
			// A new list replaces any earlier one. This only happens when the connection point was
			// null, which is either the first use or after the last removal cleared everything.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call creates and advises its own sink. Adding the same handler twice therefore
		/// makes two sinks with two cookies, and the handler runs twice per event.
		/// </summary>
		public void add_Step(DWGdirectX._IQualenixHostAppEvents_StepEventHandler handler)
		{
			// Locking on this serializes all add_ and remove_ methods on this instance, including
			// the lazy Init.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) Init();

				var EventSink = new _IQualenixHostAppEvents_SinkHelper();
				int Cookie;
				// Advise runs before the sink is stored. If it throws, nothing is added to the
				// list. The delegate is assigned only after Advise returns, so an event delivered
				// in between finds a null delegate and does nothing.
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_StepDelegate = handler;
				// The list keeps the sink referenced and preserves its cookie for the later
				// Unadvise.
				this.m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				// Exit sits in finally so the lock is released even when Init or Advise throws.
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one subscription per call: the first sink whose Step delegate equals the
		/// handler. A handler that was never added leaves everything unchanged.
		/// </summary>
		public void remove_Step(DWGdirectX._IQualenixHostAppEvents_StepEventHandler
			handler)
		{
			Monitor.Enter(this);
			try
			{
				// With no subscriptions, either never made or all removed, the list is null and
				// removal is a no-op.
				if (this.m_aEventSinkHelpers != null)
				{
					// Count is read before any removal. It bounds the loop and also shows whether
					// the matched sink was the only one left.
					int Count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					// The guard is needed because the do-while body would otherwise index an empty
					// list once.
					if (0 < Count)
						do
						{
							var helper = (_IQualenixHostAppEvents_SinkHelper)
								this.m_aEventSinkHelpers[i];
							// Sinks created for other events have a null Step delegate and are
							// skipped. Delegate Equals compares the target and method, not the
							// delegate instance.
							if (helper.m_StepDelegate !=
							    null && helper.m_StepDelegate.Equals(
								    handler))
							{
								// The sink leaves the list first, then its cookie ends the
								// advisory.
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// Example: with one sink, Count is 1, so the connection point is
								// released and both fields become null, and the next add_ runs
								// Init again. With three sinks, Count is 3, and the remaining two
								// keep the connection.
								if (Count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								// Stopping here matters: after RemoveAt the indices have shifted
								// and Count is stale, so continuing could skip an entry or read
								// past the end.
								break;
							}

							++i;
						} while (i < Count);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscription sequence as add_Step, but the handler goes into m_StartDelegate.
		/// </summary>
		public void add_Start(DWGdirectX._IQualenixHostAppEvents_StartEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) Init();

				var EventSink = new _IQualenixHostAppEvents_SinkHelper();
				int Cookie;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_StartDelegate = handler;
				this.m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only on m_StartDelegate, so sinks carrying other events are never unadvised
		/// here.
		/// </summary>
		public void remove_Start(DWGdirectX._IQualenixHostAppEvents_StartEventHandler
			handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int Count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < Count)
						do
						{
							var helper = (_IQualenixHostAppEvents_SinkHelper)
								this.m_aEventSinkHelpers[i];
							if (helper.m_StartDelegate !=
							    null && helper.m_StartDelegate.Equals(
								    handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (Count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

							++i;
						} while (i < Count);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the handler in m_StopDelegate on a new, separately advised sink.
		/// </summary>
		public void add_Stop(DWGdirectX._IQualenixHostAppEvents_StopEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) Init();

				var EventSink = new _IQualenixHostAppEvents_SinkHelper();
				int Cookie;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_StopDelegate = handler;
				this.m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one Stop subscription by the same search, and it also releases the shared
		/// connection when that sink was the last of any kind.
		/// </summary>
		public void remove_Stop(DWGdirectX._IQualenixHostAppEvents_StopEventHandler
			handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int Count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < Count)
						do
						{
							var helper = (_IQualenixHostAppEvents_SinkHelper)
								this.m_aEventSinkHelpers[i];
							if (helper.m_StopDelegate !=
							    null && helper.m_StopDelegate.Equals(
								    handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (Count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

							++i;
						} while (i < Count);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Each SetLimit handler gets its own cookie, just like the other events.
		/// </summary>
		public void add_SetLimit(DWGdirectX._IQualenixHostAppEvents_SetLimitEventHandler
			handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) Init();

				var EventSink = new _IQualenixHostAppEvents_SinkHelper();
				int Cookie;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_SetLimitDelegate = handler;
				this.m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_SetLimit(DWGdirectX._IQualenixHostAppEvents_SetLimitEventHandler
			handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int Count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < Count)
						do
						{
							var helper = (_IQualenixHostAppEvents_SinkHelper)
								this.m_aEventSinkHelpers[i];
							if (helper.m_SetLimitDelegate !=
							    null && helper.m_SetLimitDelegate.Equals(
								    handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (Count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

							++i;
						} while (i < Count);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same add pattern, routing AuditError callbacks to the handler.
		/// </summary>
		public void add_AuditError(DWGdirectX._IQualenixHostAppEvents_AuditErrorEventHandler
			handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) Init();

				var EventSink = new _IQualenixHostAppEvents_SinkHelper();
				int Cookie;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_AuditErrorDelegate = handler;
				this.m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_AuditError(
			DWGdirectX._IQualenixHostAppEvents_AuditErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int Count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < Count)
						do
						{
							var helper = (_IQualenixHostAppEvents_SinkHelper)
								this.m_aEventSinkHelpers[i];
							if (helper.m_AuditErrorDelegate !=
							    null && helper.m_AuditErrorDelegate.Equals(
								    handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (Count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

							++i;
						} while (i < Count);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same add pattern for AuditMessage.
		/// </summary>
		public void add_AuditMessage(
			DWGdirectX._IQualenixHostAppEvents_AuditMessageEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) Init();

				var EventSink = new _IQualenixHostAppEvents_SinkHelper();
				int Cookie;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_AuditMessageDelegate = handler;
				this.m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_AuditMessage(
			DWGdirectX._IQualenixHostAppEvents_AuditMessageEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int Count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < Count)
						do
						{
							var helper = (_IQualenixHostAppEvents_SinkHelper)
								this.m_aEventSinkHelpers[i];
							if (helper.m_AuditMessageDelegate !=
							    null && helper.m_AuditMessageDelegate.Equals(
								    handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (Count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

							++i;
						} while (i < Count);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same add pattern for AuditErrorEx, whose handler receives four strings.
		/// </summary>
		public void add_AuditErrorEx(
			DWGdirectX._IQualenixHostAppEvents_AuditErrorExEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) Init();

				var EventSink = new _IQualenixHostAppEvents_SinkHelper();
				int Cookie;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_AuditErrorExDelegate = handler;
				this.m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_AuditErrorEx(
			DWGdirectX._IQualenixHostAppEvents_AuditErrorExEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int Count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < Count)
						do
						{
							var helper = (_IQualenixHostAppEvents_SinkHelper)
								this.m_aEventSinkHelpers[i];
							if (helper.m_AuditErrorExDelegate !=
							    null && helper.m_AuditErrorExDelegate.Equals(
								    handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (Count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

							++i;
						} while (i < Count);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The GetPassword handler stored here is the one the sink calls to supply a password for a
		/// file.
		/// </summary>
		public void add_GetPassword(
			DWGdirectX._IQualenixHostAppEvents_GetPasswordEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null) Init();

				var EventSink = new _IQualenixHostAppEvents_SinkHelper();
				int Cookie;
				m_ConnectionPoint.Advise(EventSink, out Cookie);
				EventSink.m_dwCookie = Cookie;
				EventSink.m_GetPasswordDelegate = handler;
				this.m_aEventSinkHelpers.Add(EventSink);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the shared removal pattern. Only sinks holding an equal GetPassword delegate are
		/// candidates.
		/// </summary>
		public void remove_GetPassword(
			DWGdirectX._IQualenixHostAppEvents_GetPasswordEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int Count = this.m_aEventSinkHelpers.Count;
					int i = 0;
					if (0 < Count)
						do
						{
							var helper = (_IQualenixHostAppEvents_SinkHelper)
								this.m_aEventSinkHelpers[i];
							if (helper.m_GetPasswordDelegate !=
							    null && helper.m_GetPasswordDelegate.Equals(
								    handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (Count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}

								break;
							}

							++i;
						} while (i < Count);
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Looks up the instance's non-public Finalize method by reflection and calls it directly.
		/// SuppressFinalize then keeps the garbage collector from running finalization again for
		/// this object.
		/// </summary>
		public void Dispose()
		{
			this.GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
