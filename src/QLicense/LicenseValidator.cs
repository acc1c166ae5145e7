using System;
using System.Security.Cryptography;
using System.Text;
using QLicense;

namespace Invoys.QLicense
{
	/// <summary>
	/// A licence key is the Base64 RSA signature (SHA-256) of this machine's code, made with the vendor's
	/// private key. Only the public key is held here.
	/// </summary>
	public static class LicenseValidator
	{
		private const string PublicKey =
			"<RSAKeyValue><Modulus>8UYXDCTC8Sl8EN4bACkPSxx+5K9UWQZh7D+H7VZVCqMlFFxdZkjW3T1ZmDkrFamdwvkqItzKCRxenSYFZvjxdg9qtaT6wtL5DQ+KEwD5rtUDLB+ECZE1U8aHO1+rBuGhpl5K0SSataVWAtw7j35KT31iWaywn7sczu+1Eez5Jlk0BPsXNqGSp+3TAKPutAA8nJhRJ7PwNq9CSsqONAESg8YrL0MY4GgWsQCKpC1V+tTXBJ02K4HTAdbT9bS3AopK5mAd6dBWMep5Y+O46PNSWfA1MiBuu4Vsn4/IB2C8kLZQ3ZvgmcCEpdrSUUZuEm1FEY+QSNjF83U8cicvQuhrIQ==</Modulus>" +
			"<Exponent>AQAB</Exponent></RSAKeyValue>";

		public static bool ValidateKey(string key)
		{
			if (string.IsNullOrEmpty(key))
				return false;
			try
			{
				using (var rsa = new RSACryptoServiceProvider())
				{
					rsa.FromXmlString(PublicKey);
					byte[] code = Encoding.UTF8.GetBytes(LicenseHandler.GenerateUID(new MyLicense().AppName));
					return rsa.VerifyData(code, Convert.FromBase64String(key), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
				}
			}
			catch (FormatException)
			{
				return false;
			}
		}
	}
}
