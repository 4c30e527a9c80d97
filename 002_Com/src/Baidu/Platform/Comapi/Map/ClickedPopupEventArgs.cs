/*
 * Event data carrying the single int that OnClickedPopup receives, read back through P0.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickedPopupEventArgs : global::System.EventArgs {
		public ClickedPopupEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}
}
