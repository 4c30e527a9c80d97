/*
 * Event data that OnClickedMapObj creates around its MapObj list; P0 returns the same list
 * instance, not a copy, and an empty or null list passes through untouched.
 */
using System;
using System.Collections.Generic;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickedMapObjEventArgs : global::System.EventArgs {
		public ClickedMapObjEventArgs (System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			this.p0 = p0;
		}

		System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0;
		public System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> P0 {
			get { return p0; }
		}
	}
}
