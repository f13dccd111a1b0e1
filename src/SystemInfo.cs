/*
 * Holds the program's settings as plain public fields for filling, submitting through an optional
 * proxy, alert sounds and help tooltips, plus a configured flag.
 */
namespace WebFill
{
	public class SystemInfo
	{
		// filling
		public string serverAddress=null;
		public string databaseLocation=null;

		public int failRepeateCount=0;
		public int failRepeateInterval=0;

		// submiting
		public string targetDirectory=null;
		public bool useProxy=false;
		public string proxyAddress=null;
		public int proxyPort=0;
		public string proxyUserName=null;
		public string proxyPassword=null;

		// alert
		public bool showAlert=false;
		public string dirAlertSoundStart=null;
		public string dirAlertSoundStop=null;
		public string dirAlertSoundError=null;
		public string dirAlertSoundFinish=null;

		// help
		public string[] tooltips=null;
		// flag
		public bool configured=false;

		public SystemInfo()
		{
			// Creates 39 tooltip slots, each null until set.
			tooltips=new string[39];
		}
	}
}
