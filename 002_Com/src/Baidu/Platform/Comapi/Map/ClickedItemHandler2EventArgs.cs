/*
 * Event data for OnClickedItemHandler2: two ints, a GeoPoint and a long, kept in argument order as
 * P0 to P3. Unlike ClickedItemEventArgs it has an extra leading int, so P2 is the GeoPoint here.
 */
using System;
using Com.Baidu.Platform.Comapi.Basestruct;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickedItemHandler2EventArgs : global::System.EventArgs {
		public ClickedItemHandler2EventArgs (int p0, int p1, Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p2, long p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		Com.Baidu.Platform.Comapi.Basestruct.GeoPoint p2;
		public Com.Baidu.Platform.Comapi.Basestruct.GeoPoint P2 {
			get { return p2; }
		}

		long p3;
		public long P3 {
			get { return p3; }
		}
	}
}
