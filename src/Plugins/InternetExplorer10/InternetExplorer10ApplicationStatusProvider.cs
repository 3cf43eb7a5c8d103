using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using System;
using System.Windows.Automation;

namespace Plugins.InternetExplorer10
{
	/// <summary>
	/// Internet Explorer 10 application status provider.
	/// </summary>
	public class InternetExplorer10ApplicationStatusProvider : IApplicationStatusProvider
    {
        #region IApplicationStatusProvider implementation

        /// <summary>
		/// Returns the application status for the specified params.
		/// </summary>
		/// <param name="process">Process info.</param>
		/// <param name="windowHandle">Window handle.</param>
		/// <returns>Application status.</returns>
		public ApplicationStatus? GetApplicationStatus(ActiveProcess process, IntPtr windowHandle)
        {
            // Null leaves other processes to other providers; the match ignores case and excludes
            // the extension.
            if (!string.Equals(process.ProcessName, "iexplore", StringComparison.OrdinalIgnoreCase))
                return null;
            // The main IEFrame window, or any window whose class cannot be read, yields
            // AppBackground; any other class yields AppTemporarilyIdle.
            return IsOtherThanBrowserFrame(windowHandle) ? ApplicationStatus.AppTemporarilyIdle : ApplicationStatus.AppBackground;
        }

        #endregion

        #region Private methods

        /// <summary>
		/// Determines whether the specified window is a window other than the main browser frame.
		/// </summary>
		private bool IsOtherThanBrowserFrame(IntPtr handle)
        {
            var window = AutomationElement.FromHandle(handle);
            if (window == null)
                return false;
            // A missing or empty class name counts as the browser frame rather than another
            // window.
            if (string.IsNullOrEmpty(window.Current.ClassName))
                return false;
            return !string.Equals(window.Current.ClassName, "IEFrame", StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }
}
