// Stand-in for the screenshot plug-in, written from its one caller in src/ (MyCameraButtonScript):
// only Save and ScreenshotFinishedSaving are used. The stand-in engine renders nothing, so the image
// it writes is a blank one of the screen's size; the file and the event are real.
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using UnityEngine;

public static class ScreenshotManager
{
	public static event Action<string> ScreenshotFinishedSaving;

	/// <summary>
	/// Waits for the end of the frame, writes a PNG of Screen.width x Screen.height to
	/// persistentDataPath/albumName/fileName_N.png and, when callback is true, raises
	/// ScreenshotFinishedSaving with its path.
	/// </summary>
	public static IEnumerator Save (string fileName, string albumName, bool callback)
	{
		yield return null;
		string folder = Path.Combine(Application.persistentDataPath, albumName);
		Directory.CreateDirectory(folder);
		int number = 1;
		while (File.Exists(Path.Combine(folder, fileName + "_" + number + ".png")))
			number++;
		string path = Path.Combine(folder, fileName + "_" + number + ".png");
		File.WriteAllBytes(path, BlankPng(Screen.width, Screen.height));
		if (callback && ScreenshotFinishedSaving != null)
			ScreenshotFinishedSaving(path);
	}

	/// <summary>
	/// A white RGB image: signature, IHDR, one IDAT of zlib-packed rows, IEND.
	/// </summary>
	static byte[] BlankPng (int width, int height)
	{
		MemoryStream png = new MemoryStream();
		png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
		MemoryStream header = new MemoryStream();
		WriteInt(header, width);
		WriteInt(header, height);
		header.Write(new byte[] { 8, 2, 0, 0, 0 }, 0, 5);
		WriteChunk(png, "IHDR", header.ToArray());
		MemoryStream packed = new MemoryStream();
		using (ZLibStream zlib = new ZLibStream(packed, CompressionLevel.Optimal, true))
		{
			byte[] row = new byte[1 + width * 3];
			for (int i = 1; i < row.Length; i++)
				row[i] = 255;
			for (int y = 0; y < height; y++)
				zlib.Write(row, 0, row.Length);
		}
		WriteChunk(png, "IDAT", packed.ToArray());
		WriteChunk(png, "IEND", new byte[0]);
		return png.ToArray();
	}

	static void WriteChunk (Stream png, string type, byte[] data)
	{
		byte[] typeBytes = System.Text.Encoding.ASCII.GetBytes(type);
		WriteInt(png, data.Length);
		png.Write(typeBytes, 0, 4);
		png.Write(data, 0, data.Length);
		uint crc = 0xFFFFFFFF;
		foreach (byte[] part in new[] { typeBytes, data })
			foreach (byte b in part)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
			}
		WriteInt(png, (int)~crc);
	}

	static void WriteInt (Stream s, int value)
	{
		s.Write(new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value }, 0, 4);
	}
}
