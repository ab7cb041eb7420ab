// Stand-in for the .NET Framework's COM event binding, which Mono lacks: where a caller on Windows
// writes `comObject.SomeEvent += handler`, a caller here writes
// `ComEvents.Add(comObject, "SomeEvent", handler)`. Like the framework, it creates the event
// provider that the event interface's ComEventInterface attribute names, once per object and
// event interface, and adds or removes the handler through it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Stubs
{
	public static class ComEvents
	{
		private static readonly ConditionalWeakTable<object, Dictionary<Type, object>> s_providers =
			new ConditionalWeakTable<object, Dictionary<Type, object>>();

		public static void Add(object comObject, string eventName, Delegate handler)
		{
			object provider;
			EventInfo comEvent = FindEvent(comObject, eventName, out provider);
			comEvent.AddEventHandler(provider, handler);
		}

		public static void Remove(object comObject, string eventName, Delegate handler)
		{
			object provider;
			EventInfo comEvent = FindEvent(comObject, eventName, out provider);
			comEvent.RemoveEventHandler(provider, handler);
		}

		private static EventInfo FindEvent(object comObject, string eventName, out object provider)
		{
			foreach (Type eventInterface in comObject.GetType().GetInterfaces())
			{
				ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
					eventInterface, typeof(ComEventInterfaceAttribute));
				EventInfo comEvent = attribute == null ? null : eventInterface.GetEvent(eventName);
				if (comEvent == null)
					continue;

				Dictionary<Type, object> providers = s_providers.GetOrCreateValue(comObject);
				lock (providers)
				{
					if (!providers.TryGetValue(eventInterface, out provider))
					{
						provider = Activator.CreateInstance(attribute.EventProvider, comObject);
						providers.Add(eventInterface, provider);
					}
				}
				return comEvent;
			}
			throw new ArgumentException(comObject.GetType() + " has no COM event named " + eventName + ".");
		}
	}
}
