/*
 * Behaviour tree node that can have child nodes added to it.
 */
namespace FluentBehaviourTree
{
	public interface IParentBehaviourTreeNode : IBehaviourTreeNode {

		void AddChild(IBehaviourTreeNode child);
	}
}
