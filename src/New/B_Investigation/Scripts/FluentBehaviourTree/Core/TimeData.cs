/*
 * A value struct holding one float, deltaTime; its default is zero.
 */
namespace FluentBehaviourTree
{
	public struct TimeData
	{
		public float deltaTime;
	}
}
