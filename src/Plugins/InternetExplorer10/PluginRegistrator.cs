using System;
using Finkit.ManicTime.Shared.Plugins;
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;

namespace Plugins.InternetExplorer10
{
    /// <summary>
    /// Registers tracker services.
    /// </summary>
    [Plugin]
    public class PluginRegistrator
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public PluginRegistrator(IServiceRegistry serviceRegistry)
        {
            // Windows 7 reports version 6.1, so registration needs major 6 or later and, on major 6,
            // minor 1 or later.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                if (Environment.OSVersion.Version.Major > 6 || Environment.OSVersion.Version.Minor >= 1)
                {
                    // Both services are registered as single instances only on this path, so on
                    // earlier systems neither the retriever nor the provider exists.
                    serviceRegistry.RegisterInstance<IDocumentRetreiver>(new InternetExplorer10DocumentRetreiver());
                    serviceRegistry.RegisterInstance<IApplicationStatusProvider>(new InternetExplorer10ApplicationStatusProvider());
                }
            }
        }

        #endregion
    }
}
