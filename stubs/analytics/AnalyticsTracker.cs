// Stand-in for the phone's analytics plug-in (analytics.AnalyticsTracker): sends nothing.
namespace analytics
{
	public static class AnalyticsTracker
	{
		public static void DispatchPageView() { }
	}
}
