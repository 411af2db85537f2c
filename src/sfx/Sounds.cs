/*
 * Awake indexes Clips by name into clip; a later clip with a repeated name wins.
 */
using System.Collections.Generic;
using UnityEngine;

public class Sounds : MonoBehaviour
{
	public AudioClip[] Clips;

	public Dictionary<string, AudioClip> clip = new Dictionary<string, AudioClip>();

	void Awake()
	{
		foreach (AudioClip audio in Clips)
			clip[audio.name] = audio;
	}
}
