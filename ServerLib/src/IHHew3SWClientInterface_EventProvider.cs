/*
 * Bridges COM connection-point events from a server object into .NET handlers. The constructor
 * keeps the server's IConnectionPointContainer, and the first add_ call uses Init to find the
 * connection point for IHHew3SWClientInterface. Each add_ method wraps its handler in a new
 * IHHew3SWClientInterface_SinkHelper, advises the connection point with it and records the
 * returned cookie, so every subscription is a separate sink at the server. Each remove_ method
 * unadvises the first helper holding an equal delegate for its event; when that was the last
 * helper, it also releases the connection point and clears the list so a later add starts over
 * with Init. The add_ and remove_ methods lock on the instance, and Dispose unadvises what is left
 * and releases both COM objects.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ServerLib
{
	/// <summary>
	/// ClassInterfaceType.None means COM clients get no generated class interface for this type and
	/// reach it only through the interfaces it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class IHHew3SWClientInterface_EventProvider : IHHew3SWClientInterface_Event, IDisposable
	{
		/// <summary>
		/// The server object as passed to the constructor; it is used only to look up the
		/// connection point and is released in Dispose.
		/// </summary>
		IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One IHHew3SWClientInterface_SinkHelper per live subscription, across all events. It is
		/// null before the first add and again after the last helper is removed. Whenever
		/// m_ConnectionPoint is non-null this list exists, because Init sets both and the remove_
		/// methods clear both together.
		/// </summary>
		ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no connection point is held. Every add_ method tests this to decide whether
		/// Init must run first, so clearing it in a remove_ method forces a fresh lookup on the
		/// next subscription of any event.
		/// </summary>
		IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point and starts an empty helper list. Callers run it only under
		/// the lock and only when m_ConnectionPoint is null, so any earlier list was either never
		/// made or already dropped.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			// This IID must match the one the server's connection point is registered under, or
			// FindConnectionPoint finds no connection point.
			Guid tmpIID = typeof(IHHew3SWClientInterface).GUID;
			// If the lookup throws, neither field has been assigned yet, so m_ConnectionPoint
			// stays null and the next add_ call tries the lookup again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			// The list is created only after the lookup succeeded, so a failed lookup leaves the
			// provider as it was.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes one handler. Every add_ method below follows these same steps and differs
		/// only in the delegate field it sets on the helper.
		/// </summary>
		public void add_OnCanStartProjectFilesMaintenance(IHHew3SWClientInterface_OnCanStartProjectFilesMaintenanceEventHandler handler)
		{
			// Locking the instance keeps the lazy Init, the Advise and the list append from
			// interleaving with another add_ or remove_ on this provider; Dispose does not take
			// this lock.
			lock(this)
			{
				// This is the first subscription, or the first since the last helper was removed,
				// so the shared connection point has to be looked up again.
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				// Each call makes a fresh helper, so adding the same handler twice advises two
				// sinks and the server holds two cookies for it.
				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				// Advise hands the helper to the server and returns the cookie for this
				// connection. If it throws, the helper never reaches the list, though a connection
				// point found by Init just above stays held.
				m_ConnectionPoint.Advise(helper, out dwCookie);
				// The cookie is kept on the helper because the remove_ methods and Dispose need it
				// for Unadvise.
				helper.m_dwCookie = dwCookie;
				// This method sets only this event's field on the helper. The remove_ methods
				// depend on that to tell which event a helper belongs to.
				helper.m_OnCanStartProjectFilesMaintenanceDelegate = handler;
				// The list gains one entry per successful add, across all events, and its count is
				// what the remove_ methods use to decide when to release the connection point.
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unsubscribes one registration of handler. With nothing subscribed the list is null and
		/// the call does nothing; a handler that was never added is ignored the same way.
		/// </summary>
		public void remove_OnCanStartProjectFilesMaintenance(IHHew3SWClientInterface_OnCanStartProjectFilesMaintenanceEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// The count is read once, before the loop, and stays valid because the loop
					// breaks as soon as it removes an entry. For example, with two helpers for
					// different events, removing one sees helperCount 2 and keeps the connection
					// point; removing the other then sees 1 and releases it.
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						// Delegate.Equals matches on target and method, so a new delegate built
 						// from the same method on the same object finds the helper. The null test
 						// skips helpers whose field for this event is unset, which the add_
 						// methods here leave unset for every event but their own.
 						if (helper.m_OnCanStartProjectFilesMaintenanceDelegate != null &&  helper.m_OnCanStartProjectFilesMaintenanceDelegate.Equals(handler) )
						{
							// The entry leaves the list before the server is told. Only the first
							// match is removed, so a handler added twice needs two remove calls.
							m_aEventSinkHelpers.RemoveAt(i);
							// The cookie recorded at Advise time identifies exactly this sink at
							// the server.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// helperCount is the size before RemoveAt, so 1 means the list is now
							// empty.
							if (helperCount == 1)
							{
								// With no sinks left, the connection point is released and both
								// fields are cleared, which returns the provider to its state
								// right after construction; the container is still held.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after one removal, which also keeps i and helperCount from
							// running past the shortened list.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnCanStartProjectFilesMaintenance, storing the handler in
		/// m_OnProjectFilesMaintenanceStartedDelegate. Each call advises its own sink, so one
		/// handler may be registered several times.
		/// </summary>
		public void add_OnProjectFilesMaintenanceStarted(IHHew3SWClientInterface_OnProjectFilesMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnProjectFilesMaintenanceStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Searches every helper in the list, whatever event it was made for, and unadvises only
		/// the first whose OnProjectFilesMaintenanceStarted delegate equals handler.
		/// </summary>
		public void remove_OnProjectFilesMaintenanceStarted(IHHew3SWClientInterface_OnProjectFilesMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnProjectFilesMaintenanceStartedDelegate != null &&  helper.m_OnProjectFilesMaintenanceStartedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Runs Init if this is the first subscription of any event, not only of this one, because
		/// all events share one connection point.
		/// </summary>
		public void add_OnProjectFilesMaintenanceFinished(IHHew3SWClientInterface_OnProjectFilesMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnProjectFilesMaintenanceFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// When the match is the only helper left, the shared connection point is released even
		/// though it served every event, and a later add_ of any kind looks it up afresh.
		/// </summary>
		public void remove_OnProjectFilesMaintenanceFinished(IHHew3SWClientInterface_OnProjectFilesMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnProjectFilesMaintenanceFinishedDelegate != null &&  helper.m_OnProjectFilesMaintenanceFinishedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Wraps an OnProjectFilesAdded handler. The cookie from Advise is stored before the helper
		/// joins the list, so every listed helper can be unadvised.
		/// </summary>
		public void add_OnProjectFilesAdded(IHHew3SWClientInterface_OnProjectFilesAddedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnProjectFilesAddedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// A null handler matches nothing, because Equals(null) is false for every stored delegate,
		/// so removing null does nothing.
		/// </summary>
		public void remove_OnProjectFilesAdded(IHHew3SWClientInterface_OnProjectFilesAddedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnProjectFilesAddedDelegate != null &&  helper.m_OnProjectFilesAddedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// The lock is held across Advise, which calls into the server, so another thread adding or
		/// removing on this provider waits until it returns.
		/// </summary>
		public void add_OnProjectFilesRemoved(IHHew3SWClientInterface_OnProjectFilesRemovedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnProjectFilesRemovedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Each helper is unadvised by its own cookie, so removing one leaves the remaining helpers
		/// and their cookies as they were.
		/// </summary>
		public void remove_OnProjectFilesRemoved(IHHew3SWClientInterface_OnProjectFilesRemovedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnProjectFilesRemovedDelegate != null &&  helper.m_OnProjectFilesRemovedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// The new helper is appended, so OnAddProjectFolder registrations sit in the list in the
		/// order they were added.
		/// </summary>
		public void add_OnAddProjectFolder(IHHew3SWClientInterface_OnAddProjectFolderEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnAddProjectFolderDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The search runs from index 0, so when the same handler was added twice, the older
		/// registration is the one unadvised first.
		/// </summary>
		public void remove_OnAddProjectFolder(IHHew3SWClientInterface_OnAddProjectFolderEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnAddProjectFolderDelegate != null &&  helper.m_OnAddProjectFolderDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// If Init throws because no connection point is found for this IID, the exception leaves
		/// this method before any helper is created.
		/// </summary>
		public void add_OnRemoveProjectFolder(IHHew3SWClientInterface_OnRemoveProjectFolderEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnRemoveProjectFolderDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Returns without effect when the list is null, which happens both before any add_ and
		/// after the last remove_ released the connection point.
		/// </summary>
		public void remove_OnRemoveProjectFolder(IHHew3SWClientInterface_OnRemoveProjectFolderEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnRemoveProjectFolderDelegate != null &&  helper.m_OnRemoveProjectFolderDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Adds a sink for OnRenameProjectFolder. m_ConnectionPoint is non-null by the Advise call,
		/// because Init either ran just above or had run on an earlier add_.
		/// </summary>
		public void add_OnRenameProjectFolder(IHHew3SWClientInterface_OnRenameProjectFolderEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnRenameProjectFolderDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// For example, with three helpers and the match at index 1, RemoveAt(1) shifts the last
		/// helper down to index 1, the loop breaks, and helperCount 3 keeps the connection point.
		/// </summary>
		public void remove_OnRenameProjectFolder(IHHew3SWClientInterface_OnRenameProjectFolderEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnRenameProjectFolderDelegate != null &&  helper.m_OnRenameProjectFolderDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Like every add_ method here, it records the delegate only after Advise succeeds, so a
		/// failed Advise leaves no half-registered helper in the list.
		/// </summary>
		public void add_OnChangeProjectFilesFolder(IHHew3SWClientInterface_OnChangeProjectFilesFolderEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnChangeProjectFilesFolderDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// An equal delegate that was added for another event lives in a different field and is not
		/// matched here.
		/// </summary>
		public void remove_OnChangeProjectFilesFolder(IHHew3SWClientInterface_OnChangeProjectFilesFolderEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnChangeProjectFilesFolderDelegate != null &&  helper.m_OnChangeProjectFilesFolderDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Registers an OnPhasesToBeRerun2 handler in its own sink helper, independent of any
		/// registration made through add_OnPhasesToBeRerun1.
		/// </summary>
		public void add_OnPhasesToBeRerun2(IHHew3SWClientInterface_OnPhasesToBeRerun2EventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnPhasesToBeRerun2Delegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only the OnPhasesToBeRerun2 field is compared, so an equal handler registered through
		/// add_OnPhasesToBeRerun1 stays in place.
		/// </summary>
		public void remove_OnPhasesToBeRerun2(IHHew3SWClientInterface_OnPhasesToBeRerun2EventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnPhasesToBeRerun2Delegate != null &&  helper.m_OnPhasesToBeRerun2Delegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Init creates the shared list together with the connection point, so the Add at the end
		/// never runs on a null list.
		/// </summary>
		public void add_OnCanStartExcludeFilesMaintenance(IHHew3SWClientInterface_OnCanStartExcludeFilesMaintenanceEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnCanStartExcludeFilesMaintenanceDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The cast to IHHew3SWClientInterface_SinkHelper holds because only the add_ methods put
		/// entries into the list, and they add nothing else.
		/// </summary>
		public void remove_OnCanStartExcludeFilesMaintenance(IHHew3SWClientInterface_OnCanStartExcludeFilesMaintenanceEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnCanStartExcludeFilesMaintenanceDelegate != null &&  helper.m_OnCanStartExcludeFilesMaintenanceDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Each call costs one Advise round trip to the server, one per handler rather than one per
		/// event.
		/// </summary>
		public void add_OnExcludeFilesMaintenanceStarted(IHHew3SWClientInterface_OnExcludeFilesMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnExcludeFilesMaintenanceStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// When helperCount is greater than 1, only this registration ends and the connection point
		/// stays held for the others.
		/// </summary>
		public void remove_OnExcludeFilesMaintenanceStarted(IHHew3SWClientInterface_OnExcludeFilesMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnExcludeFilesMaintenanceStartedDelegate != null &&  helper.m_OnExcludeFilesMaintenanceStartedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Stores the handler in m_OnExcludeFilesMaintenanceFinishedDelegate on a new helper after
		/// Advise has returned its cookie.
		/// </summary>
		public void add_OnExcludeFilesMaintenanceFinished(IHHew3SWClientInterface_OnExcludeFilesMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnExcludeFilesMaintenanceFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unadvises one OnExcludeFilesMaintenanceFinished registration. If nothing matches, the
		/// list and the connection point are left untouched.
		/// </summary>
		public void remove_OnExcludeFilesMaintenanceFinished(IHHew3SWClientInterface_OnExcludeFilesMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnExcludeFilesMaintenanceFinishedDelegate != null &&  helper.m_OnExcludeFilesMaintenanceFinishedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Subscribing to OnFilesExcluded after every earlier subscription was removed triggers a
		/// fresh FindConnectionPoint through Init.
		/// </summary>
		public void add_OnFilesExcluded(IHHew3SWClientInterface_OnFilesExcludedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnFilesExcludedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// If the match was the last helper, the provider drops the connection point but keeps the
		/// container until Dispose.
		/// </summary>
		public void remove_OnFilesExcluded(IHHew3SWClientInterface_OnFilesExcludedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnFilesExcludedDelegate != null &&  helper.m_OnFilesExcludedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// OnFilesIncluded handlers get their own helper and cookie, separate from OnFilesExcluded
		/// ones even when the same delegate is passed to both.
		/// </summary>
		public void add_OnFilesIncluded(IHHew3SWClientInterface_OnFilesIncludedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnFilesIncludedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removing an OnFilesIncluded handler never touches a helper registered through
		/// add_OnFilesExcluded, since the two delegates live in separate fields.
		/// </summary>
		public void remove_OnFilesIncluded(IHHew3SWClientInterface_OnFilesIncludedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnFilesIncludedDelegate != null &&  helper.m_OnFilesIncludedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// OnPhasesToBeRerun1 registrations are kept apart from OnPhasesToBeRerun2 ones by the
		/// helper field they use.
		/// </summary>
		public void add_OnPhasesToBeRerun1(IHHew3SWClientInterface_OnPhasesToBeRerun1EventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnPhasesToBeRerun1Delegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Scans at most helperCount entries and stops at the first equal OnPhasesToBeRerun1
		/// delegate.
		/// </summary>
		public void remove_OnPhasesToBeRerun1(IHHew3SWClientInterface_OnPhasesToBeRerun1EventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnPhasesToBeRerun1Delegate != null &&  helper.m_OnPhasesToBeRerun1Delegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Adds an OnCanStartOptionsMaintenance sink; its cookie is what later identifies it to the
		/// server.
		/// </summary>
		public void add_OnCanStartOptionsMaintenance(IHHew3SWClientInterface_OnCanStartOptionsMaintenanceEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnCanStartOptionsMaintenanceDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// For example, with one helper in the list, removing its handler sees helperCount 1, so
		/// after Unadvise the connection point is released and both fields become null.
		/// </summary>
		public void remove_OnCanStartOptionsMaintenance(IHHew3SWClientInterface_OnCanStartOptionsMaintenanceEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnCanStartOptionsMaintenanceDelegate != null &&  helper.m_OnCanStartOptionsMaintenanceDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// A lookup or Advise failure here propagates to the caller, and the lock statement still
		/// releases the lock.
		/// </summary>
		public void add_OnOptionsMaintenanceStarted(IHHew3SWClientInterface_OnOptionsMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnOptionsMaintenanceStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Equal delegates registered twice need two calls here, because each call removes one
		/// helper and one cookie.
		/// </summary>
		public void remove_OnOptionsMaintenanceStarted(IHHew3SWClientInterface_OnOptionsMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnOptionsMaintenanceStartedDelegate != null &&  helper.m_OnOptionsMaintenanceStartedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Appends the helper for OnOptionsMaintenanceFinished under the instance lock, so the
		/// count read by a remove_ method never includes a half-added entry.
		/// </summary>
		public void add_OnOptionsMaintenanceFinished(IHHew3SWClientInterface_OnOptionsMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnOptionsMaintenanceFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unadvise runs after the entry is already out of the list, and then the last-helper check
		/// decides whether to release.
		/// </summary>
		public void remove_OnOptionsMaintenanceFinished(IHHew3SWClientInterface_OnOptionsMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnOptionsMaintenanceFinishedDelegate != null &&  helper.m_OnOptionsMaintenanceFinishedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Registers an OnOptionsChanged handler as its own advised sink.
		/// </summary>
		public void add_OnOptionsChanged(IHHew3SWClientInterface_OnOptionsChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnOptionsChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes one OnOptionsChanged registration matched by Delegate.Equals rather than by
		/// reference identity.
		/// </summary>
		public void remove_OnOptionsChanged(IHHew3SWClientInterface_OnOptionsChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnOptionsChangedDelegate != null &&  helper.m_OnOptionsChangedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Debug-options events share the single connection point with all other events, so this
		/// add_ may be the one that creates it.
		/// </summary>
		public void add_OnCanStartDebugOptionsMaintenance(IHHew3SWClientInterface_OnCanStartDebugOptionsMaintenanceEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnCanStartDebugOptionsMaintenanceDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Only helpers whose OnCanStartDebugOptionsMaintenance field is set can match.
		/// </summary>
		public void remove_OnCanStartDebugOptionsMaintenance(IHHew3SWClientInterface_OnCanStartDebugOptionsMaintenanceEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnCanStartDebugOptionsMaintenanceDelegate != null &&  helper.m_OnCanStartDebugOptionsMaintenanceDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Uses the same per-handler Advise as the others, and the new helper is given only the
		/// OnDebugOptionsMaintenanceStarted delegate.
		/// </summary>
		public void add_OnDebugOptionsMaintenanceStarted(IHHew3SWClientInterface_OnDebugOptionsMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnDebugOptionsMaintenanceStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// The loop breaks right after a match, so later equal registrations stay advised.
		/// </summary>
		public void remove_OnDebugOptionsMaintenanceStarted(IHHew3SWClientInterface_OnDebugOptionsMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnDebugOptionsMaintenanceStartedDelegate != null &&  helper.m_OnDebugOptionsMaintenanceStartedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Stores the cookie from Advise on the helper so this OnDebugOptionsMaintenanceFinished
		/// sink can be unadvised on its own.
		/// </summary>
		public void add_OnDebugOptionsMaintenanceFinished(IHHew3SWClientInterface_OnDebugOptionsMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnDebugOptionsMaintenanceFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Returns without effect when no OnDebugOptionsMaintenanceFinished delegate equals
		/// handler.
		/// </summary>
		public void remove_OnDebugOptionsMaintenanceFinished(IHHew3SWClientInterface_OnDebugOptionsMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnDebugOptionsMaintenanceFinishedDelegate != null &&  helper.m_OnDebugOptionsMaintenanceFinishedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Looks up the connection point on demand and advises one sink for OnDebugOptionsChanged.
		/// </summary>
		public void add_OnDebugOptionsChanged(IHHew3SWClientInterface_OnDebugOptionsChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnDebugOptionsChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Because the connection point is released on the last removal, a provider whose
		/// subscriptions have all ended holds only the container.
		/// </summary>
		public void remove_OnDebugOptionsChanged(IHHew3SWClientInterface_OnDebugOptionsChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnDebugOptionsChangedDelegate != null &&  helper.m_OnDebugOptionsChangedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Advises a new sink for OnCanStartAccessRightsMaintenance.
		/// </summary>
		public void add_OnCanStartAccessRightsMaintenance(IHHew3SWClientInterface_OnCanStartAccessRightsMaintenanceEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnCanStartAccessRightsMaintenanceDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unadvises the first matching OnCanStartAccessRightsMaintenance registration by its
		/// stored cookie.
		/// </summary>
		public void remove_OnCanStartAccessRightsMaintenance(IHHew3SWClientInterface_OnCanStartAccessRightsMaintenanceEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnCanStartAccessRightsMaintenanceDelegate != null &&  helper.m_OnCanStartAccessRightsMaintenanceDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Registers an OnAccessRightsMaintenanceStarted handler; adding the same handler again is
		/// not detected and advises a second sink.
		/// </summary>
		public void add_OnAccessRightsMaintenanceStarted(IHHew3SWClientInterface_OnAccessRightsMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnAccessRightsMaintenanceStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Matches on this event's delegate field only, so helpers for the other access-rights
		/// events are skipped.
		/// </summary>
		public void remove_OnAccessRightsMaintenanceStarted(IHHew3SWClientInterface_OnAccessRightsMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnAccessRightsMaintenanceStartedDelegate != null &&  helper.m_OnAccessRightsMaintenanceStartedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Advises a sink that carries the OnAccessRightsMaintenanceFinished handler.
		/// </summary>
		public void add_OnAccessRightsMaintenanceFinished(IHHew3SWClientInterface_OnAccessRightsMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnAccessRightsMaintenanceFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes one OnAccessRightsMaintenanceFinished registration and releases the connection
		/// point when it was the last helper of any event.
		/// </summary>
		public void remove_OnAccessRightsMaintenanceFinished(IHHew3SWClientInterface_OnAccessRightsMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnAccessRightsMaintenanceFinishedDelegate != null &&  helper.m_OnAccessRightsMaintenanceFinishedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Adds an OnAccessRightsChanged sink, looking up the connection point first if none is
		/// held.
		/// </summary>
		public void add_OnAccessRightsChanged(IHHew3SWClientInterface_OnAccessRightsChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnAccessRightsChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// A null list means there is nothing to remove, so the method returns at once.
		/// </summary>
		public void remove_OnAccessRightsChanged(IHHew3SWClientInterface_OnAccessRightsChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnAccessRightsChangedDelegate != null &&  helper.m_OnAccessRightsChangedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Advises a sink for OnVcsCommandFinished under the instance lock.
		/// </summary>
		public void add_OnVcsCommandFinished(IHHew3SWClientInterface_OnVcsCommandFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnVcsCommandFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Finds the first helper whose OnVcsCommandFinished delegate equals handler and unadvises
		/// it.
		/// </summary>
		public void remove_OnVcsCommandFinished(IHHew3SWClientInterface_OnVcsCommandFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnVcsCommandFinishedDelegate != null &&  helper.m_OnVcsCommandFinishedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Adds a sink for OnLinkageOrderMaintenanceStarted; Init runs only if no connection point
		/// is held.
		/// </summary>
		public void add_OnLinkageOrderMaintenanceStarted(IHHew3SWClientInterface_OnLinkageOrderMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnLinkageOrderMaintenanceStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Unadvises one OnLinkageOrderMaintenanceStarted registration, leaving any duplicates
		/// advised.
		/// </summary>
		public void remove_OnLinkageOrderMaintenanceStarted(IHHew3SWClientInterface_OnLinkageOrderMaintenanceStartedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnLinkageOrderMaintenanceStartedDelegate != null &&  helper.m_OnLinkageOrderMaintenanceStartedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Adds a sink for OnLinkageOrderMaintenanceFinished with its own cookie.
		/// </summary>
		public void add_OnLinkageOrderMaintenanceFinished(IHHew3SWClientInterface_OnLinkageOrderMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnLinkageOrderMaintenanceFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes one OnLinkageOrderMaintenanceFinished registration, and the last-helper rule
		/// applies as in every remove_ method.
		/// </summary>
		public void remove_OnLinkageOrderMaintenanceFinished(IHHew3SWClientInterface_OnLinkageOrderMaintenanceFinishedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnLinkageOrderMaintenanceFinishedDelegate != null &&  helper.m_OnLinkageOrderMaintenanceFinishedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// Adds a sink for OnLinkageOrderChanged with the same lazy Init and Advise steps.
		/// </summary>
		public void add_OnLinkageOrderChanged(IHHew3SWClientInterface_OnLinkageOrderChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}

				IHHew3SWClientInterface_SinkHelper helper = new IHHew3SWClientInterface_SinkHelper();
  				int dwCookie = 0;
				m_ConnectionPoint.Advise(helper, out dwCookie);
				helper.m_dwCookie = dwCookie;
				helper.m_OnLinkageOrderChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes one OnLinkageOrderChanged registration by delegate equality and releases the
		/// shared connection point if the list held only this helper.
		/// </summary>
		public void remove_OnLinkageOrderChanged(IHHew3SWClientInterface_OnLinkageOrderChangedEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; i++)
					{
						IHHew3SWClientInterface_SinkHelper helper = (IHHew3SWClientInterface_SinkHelper)m_aEventSinkHelpers[i];
 						if (helper.m_OnLinkageOrderChangedDelegate != null &&  helper.m_OnLinkageOrderChangedDelegate.Equals(handler) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (helperCount == 1)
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
		/// The cast throws InvalidCastException when obj does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public IHHew3SWClientInterface_EventProvider(Object obj)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)obj;
		}

		/// <summary>
		/// Unadvises the helpers still subscribed and releases the connection point if one is still
		/// held, then the container passed to the constructor.
		/// </summary>
		public void Dispose()
		{
			// A non-null m_ConnectionPoint implies the helper list exists, so the loop below never
			// sees a null list.
			if (m_ConnectionPoint != null)
			{
				// Unadvises every remaining helper by its cookie, whatever event it served; the
				// list itself is not cleared.
				foreach (IHHew3SWClientInterface_SinkHelper helper in m_aEventSinkHelpers)
				{
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				}
				Marshal.ReleaseComObject(m_ConnectionPoint);
			}
			// The container is released whether or not any subscription ever happened.
			Marshal.ReleaseComObject(m_ConnectionPointContainer);
			GC.SuppressFinalize(this);
		}
	}
}
