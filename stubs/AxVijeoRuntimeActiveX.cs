// Stand-in for the AxSelteVia.AxVijeoRuntimeActiveX wrapper that aximp generates for the
// Vijeo runtime ActiveX (a COM control showing an HMI panel's screen over the network),
// which is not available here. A plain Control that paints the address it would connect to.
namespace AxSelteVia
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class AxVijeoRuntimeActiveX : Control, ISupportInitialize
	{
		private string targetIPAddress = "";
		private int targetPort;

		public string TargetIPAddress
		{
			get { return targetIPAddress; }
			set { targetIPAddress = value; Invalidate(); }
		}

		public int TargetPort
		{
			get { return targetPort; }
			set { targetPort = value; Invalidate(); }
		}

		public AxHost.State OcxState { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.Clear(Color.Black);
			TextRenderer.DrawText(e.Graphics, TargetIPAddress + ":" + TargetPort, Font, ClientRectangle, Color.White,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
