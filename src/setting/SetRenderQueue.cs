/*
 * Gives this object's renderer its own copy of its material, with the chosen render queue. It
 * falls back to a ParticleSystem's renderer and destroys the copy on destroy.
 */
using UnityEngine;

public class SetRenderQueue : MonoBehaviour {
	
	private Material mMat;
	public int renderQueue = 3000;
	
	void Start () 
	{
		Renderer r = GetComponent<Renderer>();
		
		if(r == null)
		{
			ParticleSystem particle = GetComponent<ParticleSystem>();
			if(particle != null)
			{
				r = particle.GetComponent<Renderer>();
			}
		}
		
		if(r != null)
		{
			// Copying the material keeps other users of the shared material unaffected.
			mMat = new Material(r.sharedMaterial);
			mMat.renderQueue = renderQueue;
			r.material = mMat;
		}
			
	}
	
	private void OnDestroy() 
	{
		if(mMat != null)
			Destroy(mMat);
	}
	
}
