// Plays the sound file named on the command line with Sound.Player until Enter is pressed.
using System;
using System.IO;

namespace SoundExample
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("usage: SoundExample <file.wav|file.mp3|file.wma>");
				return 2;
			}
			// Under Mono a missing wav is reported on a worker thread and ends the process, so check first.
			if (!File.Exists(args[0]))
			{
				Console.Error.WriteLine("File not found: " + args[0]);
				return 1;
			}
			Sound.Player player;
			try
			{
				player = new Sound.Player(args[0]);
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.Message);
				return 1;
			}
			player.play();
			Console.WriteLine("Playing " + args[0] + ". Press Enter to stop.");
			Console.ReadLine();
			player.stop();
			return 0;
		}
	}
}
