// Stand-in for the Everyplay plug-in (gameplay recording): the recording state and its metadata
// are kept in memory; playing or sharing the last recording prints the metadata.
using System;
using System.Collections.Generic;
using System.Linq;

public static class Everyplay
{
	static bool recording;
	static bool hasRecording;

	// Metadata of the last recording, by key.
	public static readonly Dictionary<string, object> metadata = new Dictionary<string, object>();

	public static void StartRecording()
	{
		recording = true;
		Console.Error.WriteLine("everyplay: recording started");
	}

	public static void StopRecording()
	{
		if (!recording)
			return;
		recording = false;
		hasRecording = true;
		Console.Error.WriteLine("everyplay: recording stopped");
	}

	public static bool IsRecording()
	{
		return recording;
	}

	public static void SetMetadata(string key, object value)
	{
		metadata[key] = value;
	}

	public static void PlayLastRecording()
	{
		if (!hasRecording)
		{
			Console.Error.WriteLine("everyplay: no recording to play");
			return;
		}
		Console.WriteLine("[replay] playing last recording: " + MetadataText());
	}

	public static void ShowSharingModal()
	{
		if (!hasRecording)
		{
			Console.Error.WriteLine("everyplay: no recording to share");
			return;
		}
		Console.WriteLine("[replay share] sharing last recording: " + MetadataText());
	}

	static string MetadataText()
	{
		return string.Join(", ", metadata.Keys.OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + metadata[k]));
	}
}
