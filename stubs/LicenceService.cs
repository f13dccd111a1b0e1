// Stand-in for the maker's licence service (the web reference WebFill.WebReference.aaaservice),
// which cannot be had: it always refuses. A login is refused, and a usage report and a password
// change fail.
using System.Net;

namespace WebFill.WebReference
{
	public class aaaservice
	{
		public ICredentials Credentials;

		/// <summary>
		/// The user's counts (uses bought, uses made, warning threshold, report interval), or
		/// null when the login is refused.
		/// </summary>
		public int[] Login(string userName, string password)
		{
			return null;
		}

		public bool ChangePassword(string userName, string oldPassword, string newPassword)
		{
			return false;
		}

		public bool DecreaseUsageNum(int num)
		{
			return false;
		}
	}
}
