/*
 * Event data that IMapViewListenerImplementor.OnClickPolymericMapObj builds around its MapObj
 * list; the reference is kept as given, not copied, so P0 shows later changes and may be null.
 */
using System;
using System.Collections.Generic;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickPolymericMapObjEventArgs : global::System.EventArgs {
		public ClickPolymericMapObjEventArgs (System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			this.p0 = p0;
		}

		System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0;
		public System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> P0 {
			get { return p0; }
		}
	}
}
