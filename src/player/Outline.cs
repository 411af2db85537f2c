using UnityEngine;

/// <summary>
/// 物体描边效果 
/// </summary>
public class Outline : MonoBehaviour
{
	/// <summary>
	/// 设置描边的宽度　
	/// </summary>
	public float scale;

	/// <summary>
	/// 描边shader　
	/// </summary>
	public Shader OutlineShader;

	/// <summary>
	/// 指定作用的camera　
	/// </summary>
	public Camera Target;

	Material _material;
	Camera _camera;
	void Start ()
	{
		_camera = GetComponent<Camera> ();
		// Copy the target's culling mask once, so this camera draws only the layers the target
		// camera draws.
		_camera.cullingMask = Target.cullingMask;
	}
	
	void Update ()
	{
		_camera.SetReplacementShader (OutlineShader, string.Empty);
		
		//	同步摄像机视图大小
		if(_camera.rect != Target.rect){
			_camera.rect = Target.rect;
			// Size follows the target's size times scale: 1.1 and 5 give 5.5.
			_camera.orthographicSize = scale * Target.orthographicSize;
		}
	}


}
