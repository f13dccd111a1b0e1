/*
 * Plays a WAV file through SoundPlayer, without blocking when flags contain the SND_ASYNC bit and
 * waiting for the end otherwise.
 */
using System.Media;

namespace WebFill
{
	/// <summary>
	/// 播放提示声音
	/// </summary>
	public class WavPlayer
	{
		/// <summary>
		/// 异步播放
		/// </summary>
		public int SND_ASYNC=0x0001;

		public void Play(string fileName,int flags)
		{
			SoundPlayer player=new SoundPlayer(fileName);
			if((flags & SND_ASYNC)!=0)
				player.Play();
			else
				player.PlaySync();
		}
	}
}
