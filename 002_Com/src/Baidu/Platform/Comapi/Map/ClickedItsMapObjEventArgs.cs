/*
 * Event data holding the ItsMapObj list from OnClickedItsMapObj, unlike the sibling list events,
 * which carry MapObj; the list is kept by reference, so P0 reflects later changes to it.
 */
using System;
using System.Collections.Generic;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickedItsMapObjEventArgs : global::System.EventArgs {
		public ClickedItsMapObjEventArgs (System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.ItsMapObj> p0)
		{
			this.p0 = p0;
		}

		System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.ItsMapObj> p0;
		public System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.ItsMapObj> P0 {
			get { return p0; }
		}
	}
}
