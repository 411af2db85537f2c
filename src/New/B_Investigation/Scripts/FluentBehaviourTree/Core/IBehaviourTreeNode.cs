/*
 * Nodes report success, failure or still running on each tick.
 */
namespace FluentBehaviourTree
{
	public enum BehaviourTreeStatus
	{
		Success,
		Failure,
		Running
	}

	public interface IBehaviourTreeNode
	{
		BehaviourTreeStatus Tick(TimeData time);
	}
}
