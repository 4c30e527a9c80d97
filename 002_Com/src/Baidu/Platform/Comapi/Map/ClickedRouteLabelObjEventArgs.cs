/*
 * Wraps the MapObj list passed to OnClickedRouteLabelObj so it can travel through a generic
 * EventHandler; P0 returns that list reference unchanged, null included.
 */
using System;
using System.Collections.Generic;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickedRouteLabelObjEventArgs : global::System.EventArgs {
		public ClickedRouteLabelObjEventArgs (System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0)
		{
			this.p0 = p0;
		}

		System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> p0;
		public System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.MapObj> P0 {
			get { return p0; }
		}
	}
}
