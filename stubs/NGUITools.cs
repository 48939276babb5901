// Stand-in for NGUI's NGUITools (a store asset that no registry serves): there is no sound
// device here, so PlaySound reports the clip it plays as one line on standard output.
using System;
using UnityEngine;

public static class NGUITools
{
	public static void PlaySound(AudioClip clip, float volume, float pitch)
	{
		Console.WriteLine("sound " + clip.name + " volume " + volume + " pitch " + pitch);
	}
}
