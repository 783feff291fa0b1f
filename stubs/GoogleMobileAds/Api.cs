/*
 * Stand-ins for the ad library's plain types that the ad interfaces in src/ name; no ad service
 * is rebuilt.
 */
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}

	public class CustomNativeEventArgs : EventArgs { }
}
