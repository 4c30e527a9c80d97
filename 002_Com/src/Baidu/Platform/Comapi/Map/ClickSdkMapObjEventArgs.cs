/*
 * Event data for OnClickSdkMapObj, keeping the int and the JSONObject it was given; both are
 * read-only afterwards and neither is checked for null.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;
using Org.Json;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickSdkMapObjEventArgs : global::System.EventArgs {
		public ClickSdkMapObjEventArgs (int p0, global::Org.Json.JSONObject p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Org.Json.JSONObject p1;
		public global::Org.Json.JSONObject P1 {
			get { return p1; }
		}
	}
}
