/*
 * Contract for handing out objects and taking them back.
 */
namespace Libs.Unity
{
	public interface IPool<T> where T : class
	{
		T Get();
		void Remove(T obj);
	}
}
