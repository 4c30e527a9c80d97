/*
 * Wraps the one MapObj from OnClickStreetSurface for the handler; the reference is stored without
 * a null check and returned unchanged by P0.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickStreetSurfaceEventArgs : global::System.EventArgs {
		public ClickStreetSurfaceEventArgs (global::Com.Baidu.Platform.Comapi.Map.MapObj p0)
		{
			this.p0 = p0;
		}

		global::Com.Baidu.Platform.Comapi.Map.MapObj p0;
		public global::Com.Baidu.Platform.Comapi.Map.MapObj P0 {
			get { return p0; }
		}
	}
}
