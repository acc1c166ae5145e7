using System.Drawing;
using Microsoft.Win32;

namespace Invoys
{
	/// <summary>Window positions kept in the registry under the key's name; nothing stored reads as (0,0).</summary>
	public static class LocationStore
	{
		private static readonly PointConverter Converter = new PointConverter();

		public static Point ReadSetting(AppState.MainWindowKey key)
		{
			string value = new RegistryStore().ReadValue(key.ToString());
			return value == null ? Point.Empty : (Point) Converter.ConvertFromInvariantString(value);
		}

		public static void WriteSettings(AppState.MainWindowKey key, Point location)
		{
			new RegistryStore().WriteValue(key.ToString(), Converter.ConvertToInvariantString(location), RegistryValueKind.String);
		}
	}
}
