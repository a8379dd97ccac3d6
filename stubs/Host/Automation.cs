// Stand-in for Silverlight's COM automation (System.Runtime.InteropServices.Automation):
// GetObject finds a running automation object by its ProgID, as the real one finds the
// desktop host's registered object, and fails when none runs; GetEvent hooks the .NET event
// of that name on the object, as the real one hooks the COM event.
using System.Collections.Generic;

namespace System.Runtime.InteropServices.Automation
{
    public static class AutomationFactory
    {
        private static readonly Dictionary<string, object> Running = new Dictionary<string, object>();

        internal static void Register(string progId, object automationObject)
        {
            lock (Running)
            {
                if (automationObject == null)
                    Running.Remove(progId);
                else
                    Running[progId] = automationObject;
            }
        }

        public static object GetObject(string progId)
        {
            lock (Running)
            {
                object automationObject;
                if (!Running.TryGetValue(progId, out automationObject))
                    throw new Exception("No running automation object is registered as " + progId + ".");
                return automationObject;
            }
        }

        public static AutomationEvent GetEvent(object automationObject, string eventName)
        {
            return new AutomationEvent(automationObject, eventName);
        }
    }

    public sealed class AutomationEvent
    {
        internal AutomationEvent(object automationObject, string eventName)
        {
            var info = automationObject.GetType().GetEvent(eventName);
            if (info == null)
                throw new ArgumentException("The automation object has no event " + eventName + ".", "eventName");
            info.AddEventHandler(automationObject, new Action<object[]>(OnRaised));
        }

        public event EventHandler<AutomationEventArgs> EventRaised;

        private void OnRaised(object[] arguments)
        {
            var handler = EventRaised;
            if (handler != null)
                handler(this, new AutomationEventArgs(arguments));
        }
    }

    public sealed class AutomationEventArgs : EventArgs
    {
        internal AutomationEventArgs(object[] arguments)
        {
            Arguments = arguments;
        }

        public object[] Arguments { get; private set; }
    }
}
