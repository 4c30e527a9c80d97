/*
 * Event data holding two ints in the same order as ResizeScreen's parameters, read back as P0 and
 * P1.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ResizeScreenEventArgs : global::System.EventArgs {
		public ResizeScreenEventArgs (int p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}
}
