/*
 * Event data holding one int, matching the single argument of NaviMapRenderModeChange; P0 is
 * read-only.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class NaviMapRenderModeChangeEventArgs : global::System.EventArgs {
		public NaviMapRenderModeChangeEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}
}
