// Stand-in for the time tracker: the members the plug-in uses, and the registry the tracker hands in.
using System;
using System.Collections.Generic;

namespace Finkit.ManicTime.Shared.Plugins
{
    public class PluginAttribute : Attribute
    {
    }

    public interface IServiceRegistry
    {
        void RegisterInstance<T>(T instance);
    }

    /// <summary>
    /// Keeps each instance under its service type.
    /// </summary>
    public class ServiceRegistry : IServiceRegistry
    {
        public Dictionary<Type, object> Instances { get; } = new Dictionary<Type, object>();

        public void RegisterInstance<T>(T instance)
        {
            Instances[typeof(T)] = instance;
        }
    }
}

namespace ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking
{
    public enum ApplicationStatus
    {
        AppBackground,
        AppTemporarilyIdle
    }

    public class ActiveProcess
    {
        public string ProcessName { get; set; }
    }

    public interface IApplicationStatusProvider
    {
        ApplicationStatus? GetApplicationStatus(ActiveProcess process, IntPtr windowHandle);
    }

    public interface IDocumentRetreiver
    {
    }
}
