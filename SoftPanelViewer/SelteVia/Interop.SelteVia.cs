/*
 * Declares the managed COM interop surface for an ActiveX runtime control: a creatable control
 * class, its dispatch interface, an event sink helper and an event provider. The provider takes
 * the control's runtime callable wrapper as a connection point container. Init then looks up the
 * event connection point by interface id and starts an empty list for sink helpers.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SelteVia
{
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DVijeoRuntimeActiveXEvents_SinkHelper : _DVijeoRuntimeActiveXEvents
	{
		public int m_dwCookie;

		internal _DVijeoRuntimeActiveXEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("SelteVia._DVijeoRuntimeActiveXEvents\0\0")]
	[Guid("5877891B-9DFE-4052-B8B3-3DE4E7B4F469")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class VijeoRuntimeActiveXClass : _DVijeoRuntimeActiveX, VijeoRuntimeActiveX, _DVijeoRuntimeActiveXEvents_Event
	{
		/// <summary>
		/// DispId -552 is the standard DISPID_ABOUTBOX, so this call dispatches to the control's
		/// About dialog.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();
	}

	internal sealed partial class _DVijeoRuntimeActiveXEvents_EventProvider : _DVijeoRuntimeActiveXEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint ppCP = null;
			// The Guid byte-array constructor reads the first three fields of these 16 bytes as
			// little-endian.
			Guid iid = new Guid(new byte[16]
			{
				210, 157, 38, 22, 238, 190, 113, 73, 153, 192,
				77, 20, 118, 168, 216, 44
			});
			// Init depends on the constructor having stored the container first, otherwise this
			// call throws on null.
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out ppCP);
			m_ConnectionPoint = ppCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public _DVijeoRuntimeActiveXEvents_EventProvider(object RCWObjectRef)
		{
			// The cast throws InvalidCastException if the wrapped object does not implement
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObjectRef;
		}

		public void Dispose()
		{
			// Calls the instance's non-public Finalize through reflection, then suppresses the
			// garbage collector's own finalizer call so that cleanup does not run twice.
			GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("692A8945-20A8-4948-A558-1CB0910ADEF4")]
	public interface _DVijeoRuntimeActiveX
	{
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AboutBox();
	}
}
