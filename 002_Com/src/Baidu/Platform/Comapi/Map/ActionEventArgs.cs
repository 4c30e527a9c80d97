/*
 * Event data holding an int and a Java object, stored once by the constructor and read back
 * unchanged through P0 and P1.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ActionEventArgs : global::System.EventArgs {
		public ActionEventArgs (int p0, global::Java.Lang.Object p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Java.Lang.Object p1;
		public global::Java.Lang.Object P1 {
			get { return p1; }
		}
	}
}
