namespace Invoys
{
	/// <summary>The licence state of the running program and the names of its stored settings.</summary>
	public static class AppState
	{
		public static bool IsLicenced { get; set; }
		public static bool IsTrailLicenced { get; set; }

		public enum MainWindowKey
		{
			AboutFormLocation
		}
	}
}
