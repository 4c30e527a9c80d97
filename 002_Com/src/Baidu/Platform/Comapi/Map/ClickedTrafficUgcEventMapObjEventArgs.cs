/*
 * Event data for OnClickedTrafficUgcEventMapObj, pairing the MapObj with the bool passed alongside
 * it; both are fixed at construction and read through P0 and P1.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickedTrafficUgcEventMapObjEventArgs : global::System.EventArgs {
		public ClickedTrafficUgcEventMapObjEventArgs (global::Com.Baidu.Platform.Comapi.Map.MapObj p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Baidu.Platform.Comapi.Map.MapObj p0;
		public global::Com.Baidu.Platform.Comapi.Map.MapObj P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}
}
