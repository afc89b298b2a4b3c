/*
 * Declares the playback operations that Player forwards to a format-specific backend.
 */
using System.Media;

namespace Sound
{
	internal interface IPlayer
	{
		void play();

		void stop();

		void setVolume(int v);

		void setLoop(bool v);
	}
}
