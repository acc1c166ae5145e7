using Microsoft.Win32;

namespace Invoys
{
	/// <summary>Values kept under HKEY_CURRENT_USER\Software\Invoys.</summary>
	public class RegistryStore
	{
		private const string SubKey = @"Software\Invoys";

		/// <summary>The string stored under name, or null.</summary>
		public string ReadValue(string name)
		{
			using (var key = Registry.CurrentUser.OpenSubKey(SubKey))
			{
				return key?.GetValue(name) as string;
			}
		}

		public void WriteValue(string name, object value, RegistryValueKind kind)
		{
			using (var key = Registry.CurrentUser.CreateSubKey(SubKey))
			{
				key.SetValue(name, value, kind);
			}
		}

		/// <summary>Removes the value; false when it was not there or is still there afterwards.</summary>
		public bool DeleteKey(string name)
		{
			using (var key = Registry.CurrentUser.OpenSubKey(SubKey, true))
			{
				if (key?.GetValue(name) == null)
					return false;
				key.DeleteValue(name, false);
				return key.GetValue(name) == null;
			}
		}
	}
}
