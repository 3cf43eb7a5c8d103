// Stand-in for Windows UI Automation: elements over a table of the windows the host's side opens.
using System.Collections.Generic;

namespace System.Windows.Automation
{
    public class AutomationElement
    {
        private static readonly Dictionary<IntPtr, string> Windows = new Dictionary<IntPtr, string>();

        public ElementInformation Current { get; private set; }

        /// <summary>
        /// Opens a window of the specified class and returns its new handle.
        /// </summary>
        public static IntPtr OpenWindow(string className)
        {
            var handle = new IntPtr(Windows.Count + 1);
            Windows[handle] = className;
            return handle;
        }

        /// <summary>
        /// Returns the element of the specified window, or null for an unknown handle.
        /// </summary>
        public static AutomationElement FromHandle(IntPtr handle)
        {
            string className;
            if (!Windows.TryGetValue(handle, out className))
                return null;
            return new AutomationElement { Current = new ElementInformation { ClassName = className } };
        }
    }

    public class ElementInformation
    {
        public string ClassName { get; set; }
    }
}
