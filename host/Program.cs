// The start: builds the scene, wakes it as the player does, then reads one gesture a line from
// standard input and prints what the screen shows after each. It ends at the end of the input or
// when the app quits.
//   dotnet run --project host [-- --size 800x1280] [--data FOLDER] < gestures.txt
using System;
using System.Globalization;
using System.Threading;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
		int width = 800, height = 1280;
		string data = "data";
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			if (args[i] == "--size")
			{
				string[] size = args[i + 1].Split('x');
				width = int.Parse(size[0]);
				height = int.Parse(size[1]);
			}
			else if (args[i] == "--data") data = args[i + 1];
			else
			{
				Console.Error.WriteLine("usage: host [--size WIDTHxHEIGHT] [--data FOLDER] < gestures");
				return 2;
			}
		}
		Scene scene = Scene.Load(width, height, data);
		Device device = new Device(scene);
		device.Wait(Device.FrameTime);
		Console.WriteLine("> start");
		Console.Write(Display.Describe(scene));
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			if (line.Trim() == "" || line.TrimStart().StartsWith("#")) continue;
			Console.WriteLine("> " + line.Trim());
			int errors = PlayerLoop.errors.Count;
			try
			{
				device.Run(line);
			}
			catch (ArgumentException e)
			{
				Console.WriteLine("skipped: " + e.Message);
				continue;
			}
			for (int i = errors; i < PlayerLoop.errors.Count; i++) Console.WriteLine("error: " + PlayerLoop.errors[i]);
			if (Application.quitRequested)
			{
				Console.WriteLine("quit");
				break;
			}
			Console.Write(Display.Describe(scene));
		}
		return 0;
	}
}
