using System;
using System.Security.Cryptography;
using System.Text;

namespace ElbeTra
{
	/// <summary>
	/// The registration check. A copy is registered only when the stored code is the crypted form
	/// of GenKey.getCodePap2 for the owner name; codes are stored and compared crypted only.
	/// </summary>
	public class Disturbator
	{
		private static bool _CopyIsRegistered = false;

		public static bool CopyIsRegistered
		{
			get { return _CopyIsRegistered; }
		}

		/// <summary>
		/// On the device this is the owner name set on it; here it is the name of the machine's user.
		/// </summary>
		public static string getOwnerName()
		{
			return Environment.UserName;
		}

		/// <summary>
		/// The form in which a code is stored: a one-way hash, so the stored value gives nothing
		/// back.
		/// </summary>
		public static string Crypt(string testo)
		{
			using (SHA256 sha = SHA256.Create())
			{
				return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(testo)));
			}
		}

		public static void CheckIfCopyIsRegistered(string codiceCriptato)
		{
			_CopyIsRegistered = codiceCriptato == Crypt(GenKey.getCodePap2(getOwnerName()));
		}
	}
}
