/*
 * Orbits Target around Center using drag input. OnDrag lowers the yaw angle by the horizontal
 * movement and moves the vertical angle w by the vertical movement. Each Update rebuilds the
 * rotation from the yaw and the position from w. While no press or drag is active, the yaw keeps
 * spinning on its own.
 */
using UnityEngine;

public class TouchToRotate : MonoBehaviour
{
	public UnityEngine.Transform Target;
	public Transform Center;

	public Vector3 axis = Vector3.up;
	public float dist = 10.0f;
	public float speed = 1;

	private bool pressed = false;

	private float angle = -40;
	private float w = -0.5f;
	public bool AutoRotation = true;

	void OnPress(bool flag)
	{
		pressed = flag;
	}
	

	void OnDrag(Vector2 input)
	{
		pressed = true;
		angle -= input.x;
		// Vertical drag is scaled by 0.01, so a 50-unit drag moves w by 0.5 before the clamp.
		w = Mathf.Clamp(w + input.y * 0.01f, -1.5699236f, 1.5699236f);
	}
	

	void Update()
	{
		if (!pressed && AutoRotation)
		{
			angle -= Time.deltaTime * speed;
		}
		
		Target.rotation = Quaternion.AngleAxis(angle, axis);
		// The position lies in Center's XY plane and depends only on w and dist. The yaw angle
		// affects only the rotation.
		Target.position = new Vector3(Mathf.Cos(w) * dist, Mathf.Sin(w) * dist, 0) + Center.position;
	}
}
