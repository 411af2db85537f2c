/*
 * Typed publish/subscribe: listeners register per event type and receive posted events.
 */
using System;

namespace jalriNor.Legion.Events
{
	public interface IBus
	{
		void Register<T>(Action<T> eventListener);
		void Unregister<T>(Action<T> eventListener);
		void Post<T>(T theEvent);
		void Clear<T>();
		void ClearAll();
	}
}
