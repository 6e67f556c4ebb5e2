/*
 * Connects to a COM connection point found on the container passed to the constructor, but only
 * when the first handler is added. Each handler added for any of the five notifications gets its
 * own sink helper, which is advised on that connection point and kept in a list with its cookie. A
 * remove call finds the first helper whose delegate of that kind equals the given one, drops it
 * and unadvises its cookie. When that removal empties the list, the connection point is released
 * and both fields are nulled, so the next add runs Init again. Every add and remove locks on the
 * instance so the list and the connection point change together.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace FileTransferCtl
{
	/// <summary>
	/// Event Source for _IFileTransferEvents.
	/// </summary>
	internal sealed partial class _IFileTransferEvents_EventProvider : _IFileTransferEvents_Event , IDisposable
	{
		/// <summary>
		/// Set only by the constructor, and queried by Init for the connection point.
		/// </summary>
		UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per added handler, in the order they were added; it is null before the
		/// first add and again after the last remove.
		/// </summary>
		ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value here means no connection exists yet, which makes the next add call Init.
		/// </summary>
		UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the fixed interface GUID and starts a new, empty
		/// helper list.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint pCP = null;
			Guid adviseGuid;
			adviseGuid = new Guid(new byte[] {
							55, 236, 236, 69, 85, 129, 11, 78, 
							154, 167, 115, 6, 12, 1, 111, 119 });
			m_ConnectionPointContainer.FindConnectionPoint(ref adviseGuid, out pCP);
			m_ConnectionPoint = (UCOMIConnectionPoint) pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnTimeout(_IFileTransferEvents_OnTimeoutEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
					Init();
				// Each handler gets its own helper and its own Advise call, so adding the same
				// delegate twice creates two connections, and each one needs a separate remove.
				_IFileTransferEvents_SinkHelper EvSink = new _IFileTransferEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EvSink, out dwCookie);
				// The cookie is kept so that the matching remove can unadvise exactly this
				// connection.
				EvSink.m_dwCookie = dwCookie;
				EvSink.m_OnTimeoutDelegate = handler;
				m_aEventSinkHelpers.Add(EvSink);
			}
		}

		public void remove_OnTimeout(_IFileTransferEvents_OnTimeoutEventHandler handler)
		{
			lock( this )
			{
				// size is read before RemoveAt, so it still counts the helper being removed; a
				// value of 1 means the list is about to become empty.
				int size = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				for( int index = 0 ; index < size ; index ++ )
				{
					_IFileTransferEvents_SinkHelper EvSink = (_IFileTransferEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Helpers added for other notification kinds have a null delegate in this slot
					// and are skipped; if no helper matches, nothing changes.
					if( null != EvSink.m_OnTimeoutDelegate && EvSink.m_OnTimeoutDelegate.Equals( handler ) )
					{
						m_aEventSinkHelpers.RemoveAt( index );
						m_ConnectionPoint.Unadvise( EvSink.m_dwCookie );
						// With two handlers, size is 2, so removing one keeps the connection;
						// removing the last one then sees size 1 and releases it.
						if( 1 >= size )
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Stops the loop after the first match, because the list has just been
						// shortened while index and size still reflect its old length.
						break;
					}
				}
			}
		}

		/// <summary>
		/// Follows the same steps as the timeout pair, but stores the handler in the helper's
		/// progress slot.
		/// </summary>
		public void add_OnProgress(_IFileTransferEvents_OnProgressEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IFileTransferEvents_SinkHelper EvSink = new _IFileTransferEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EvSink, out dwCookie);
				EvSink.m_dwCookie = dwCookie;
				EvSink.m_OnProgressDelegate = handler;
				m_aEventSinkHelpers.Add(EvSink);
			}
		}

		public void remove_OnProgress(_IFileTransferEvents_OnProgressEventHandler handler)
		{
			lock( this )
			{
				int size = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				for( int index = 0 ; index < size ; index ++ )
				{
					_IFileTransferEvents_SinkHelper EvSink = (_IFileTransferEvents_SinkHelper) m_aEventSinkHelpers[index];
					if( null != EvSink.m_OnProgressDelegate && EvSink.m_OnProgressDelegate.Equals( handler ) )
					{
						m_aEventSinkHelpers.RemoveAt( index );
						m_ConnectionPoint.Unadvise( EvSink.m_dwCookie );
						if( 1 >= size )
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

		public void add_OnError(_IFileTransferEvents_OnErrorEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IFileTransferEvents_SinkHelper EvSink = new _IFileTransferEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EvSink, out dwCookie);
				EvSink.m_dwCookie = dwCookie;
				EvSink.m_OnErrorDelegate = handler;
				m_aEventSinkHelpers.Add(EvSink);
			}
		}

		public void remove_OnError(_IFileTransferEvents_OnErrorEventHandler handler)
		{
			lock( this )
			{
				int size = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				for( int index = 0 ; index < size ; index ++ )
				{
					_IFileTransferEvents_SinkHelper EvSink = (_IFileTransferEvents_SinkHelper) m_aEventSinkHelpers[index];
					if( null != EvSink.m_OnErrorDelegate && EvSink.m_OnErrorDelegate.Equals( handler ) )
					{
						m_aEventSinkHelpers.RemoveAt( index );
						m_ConnectionPoint.Unadvise( EvSink.m_dwCookie );
						if( 1 >= size )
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

		public void add_OnCommand(_IFileTransferEvents_OnCommandEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IFileTransferEvents_SinkHelper EvSink = new _IFileTransferEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EvSink, out dwCookie);
				EvSink.m_dwCookie = dwCookie;
				EvSink.m_OnCommandDelegate = handler;
				m_aEventSinkHelpers.Add(EvSink);
			}
		}

		public void remove_OnCommand(_IFileTransferEvents_OnCommandEventHandler handler)
		{
			lock( this )
			{
				int size = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				for( int index = 0 ; index < size ; index ++ )
				{
					_IFileTransferEvents_SinkHelper EvSink = (_IFileTransferEvents_SinkHelper) m_aEventSinkHelpers[index];
					if( null != EvSink.m_OnCommandDelegate && EvSink.m_OnCommandDelegate.Equals( handler ) )
					{
						m_aEventSinkHelpers.RemoveAt( index );
						m_ConnectionPoint.Unadvise( EvSink.m_dwCookie );
						if( 1 >= size )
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

		public void add_OnCancel(_IFileTransferEvents_OnCancelEventHandler handler)
		{
			lock(this)
			{
				if (null == m_ConnectionPoint)
					Init();
				_IFileTransferEvents_SinkHelper EvSink = new _IFileTransferEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(EvSink, out dwCookie);
				EvSink.m_dwCookie = dwCookie;
				EvSink.m_OnCancelDelegate = handler;
				m_aEventSinkHelpers.Add(EvSink);
			}
		}

		public void remove_OnCancel(_IFileTransferEvents_OnCancelEventHandler handler)
		{
			lock( this )
			{
				int size = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count;
				for( int index = 0 ; index < size ; index ++ )
				{
					_IFileTransferEvents_SinkHelper EvSink = (_IFileTransferEvents_SinkHelper) m_aEventSinkHelpers[index];
					if( null != EvSink.m_OnCancelDelegate && EvSink.m_OnCancelDelegate.Equals( handler ) )
					{
						m_aEventSinkHelpers.RemoveAt( index );
						m_ConnectionPoint.Unadvise( EvSink.m_dwCookie );
						if( 1 >= size )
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

		/// <summary>
		/// The argument is cast to a connection-point container here, so an object of any other
		/// type fails with an invalid cast before any handler can be added.
		/// </summary>
		public _IFileTransferEvents_EventProvider( object container )
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}

		public void Dispose()
		{
			// Unadvises every remaining helper and releases the connection point; GC.SuppressFinalize
			// then keeps the runtime from finalizing this instance.
			lock( this )
			{
				if( null != m_ConnectionPoint )
				{
					foreach( _IFileTransferEvents_SinkHelper EvSink in m_aEventSinkHelpers )
					{
						m_ConnectionPoint.Unadvise( EvSink.m_dwCookie );
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			GC.SuppressFinalize(this);
		}
	}
}
