/*
 * Event data whose string and two ints match OnItemClick's parameters. Handled is the only
 * settable property, so a handler can change it after construction while P0 to P2 stay fixed.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ItemClickEventArgs : global::System.EventArgs {
		public ItemClickEventArgs (bool handled, string p0, int p1, int p2)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}
	}
}
