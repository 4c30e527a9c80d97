/*
 * Event data carrying the two ints from OnClickedBackground, exposed in the same order as P0 and
 * P1, both read-only.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickedBackgroundEventArgs : global::System.EventArgs {
		public ClickedBackgroundEventArgs (int p0, int p1)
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
