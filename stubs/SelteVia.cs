// Stand-in for the interop interfaces of the Vijeo runtime ActiveX type library that
// SoftPanelViewer/SelteVia/Interop.SelteVia.cs uses but does not hold. No member of them is called.
namespace SelteVia
{
	public interface _DVijeoRuntimeActiveXEvents
	{
	}

	public interface _DVijeoRuntimeActiveXEvents_Event
	{
	}

	public interface VijeoRuntimeActiveX : _DVijeoRuntimeActiveX, _DVijeoRuntimeActiveXEvents_Event
	{
	}
}
