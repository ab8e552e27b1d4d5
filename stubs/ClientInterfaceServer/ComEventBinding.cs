// Part of the stand-in: the step that the .NET runtime takes on Windows and Mono does not. When a
// COM object is cast to an interface marked [ComEventInterface(source, provider)], the runtime
// creates the provider with that COM object and routes the interface's calls to it.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ClientInterfaceServer
{
    public static class ComEventBinding
    {
        public static T Bind<T>(object comObject)
        {
            ComEventInterfaceAttribute events = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (T)Activator.CreateInstance(events.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
        }
    }
}
