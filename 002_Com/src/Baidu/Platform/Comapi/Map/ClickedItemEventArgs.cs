/*
 * Event data built by OnClickedItem from its int, GeoPoint and long arguments, which come back
 * unchanged as P0, P1 and P2; the GeoPoint is held by reference and may be null.
 */
using System;
using Com.Baidu.Platform.Comapi.Basestruct;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickedItemEventArgs : global::System.EventArgs {
		public ClickedItemEventArgs (int p0, Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p1, long p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p1;
		public Com.Baidu.Platform.Comapi.Basestruct.GeoPoint P1 {
			get { return p1; }
		}

		long p2;
		public long P2 {
			get { return p2; }
		}
	}
}
