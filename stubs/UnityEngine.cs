// Plain stand-in for the Unity types the wrapper names.
namespace UnityEngine
{
	public struct Vector2 { }

	namespace Events
	{
		public class UnityEvent<T> { }
	}

	namespace UI
	{
		public class ScrollRect
		{
			public class ScrollRectEvent : Events.UnityEvent<Vector2> { }
		}
	}
}
