/*
 * Event data holding the string from OnClickedStreetPopup; P0 may be null or empty, because
 * nothing checks it.
 */
using System;
using Com.Baidu.Platform.Comapi.Map;

namespace Com.Baidu.Platform.Comapi.Map {
	public class ClickedStreetPopupEventArgs : global::System.EventArgs {
		public ClickedStreetPopupEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
