// Stand-in for the QLicense library, which no registry serves here: the machine code a licence key is made for.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace QLicense
{
	public static class LicenseHandler
	{
		/// <summary>
		/// This machine's code for the application: a hash of the machine's name and the application's name,
		/// shown as five groups of four hex digits so that a user can copy and send it.
		/// </summary>
		public static string GenerateUID(string appName)
		{
			using (var sha = SHA256.Create())
			{
				byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + appName));
				string hex = BitConverter.ToString(hash, 0, 10).Replace("-", "");
				return Regex.Replace(hex, ".{4}(?!$)", "$0-");
			}
		}
	}
}
