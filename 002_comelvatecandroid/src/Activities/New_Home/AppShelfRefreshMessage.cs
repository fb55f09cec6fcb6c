/*
 * Empty class with only a parameterless constructor; instances carry no data.
 */
#pragma warning disable 1591


namespace com.elvatec.android.Activities.New_Home
{
	public class AppShelfRefreshMessage
	{
		public AppShelfRefreshMessage()
		{
		}
	}
}
#pragma warning restore 1591
