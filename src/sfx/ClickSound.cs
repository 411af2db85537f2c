/*
 * On Start, looks up the clip named by Sound in Sounds and assigns it to the required UIPlaySound
 * component.
 */
using UnityEngine;

[RequireComponent(typeof(UIPlaySound))]
public class ClickSound : Libs.YcBehaviour
{
	private AudioClip _clip;
	private UIPlaySound _source;
	[Libs.Unity.Attributes.MonoBean]
	Sounds _sounds;

	public string Sound = "system_button";

	void Start () 
	{
		_clip = _sounds.clip [Sound];
		_source = GetComponent<UIPlaySound> ();
		_source.audioClip = _clip;
	}
}
