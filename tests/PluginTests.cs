using System;
using System.Windows.Automation;
using Finkit.ManicTime.Shared.Plugins;
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using Plugins.InternetExplorer10;
using Xunit;

public class PluginTests
{
    [Fact]
    public void RegistersBothServicesFromVersion61On()
    {
        var registry = new ServiceRegistry();
        new PluginRegistrator(registry);
        if (Environment.OSVersion.Version < new Version(6, 1))
        {
            Assert.Empty(registry.Instances);
            return;
        }
        Assert.IsType<InternetExplorer10DocumentRetreiver>(registry.Instances[typeof(IDocumentRetreiver)]);
        Assert.IsType<InternetExplorer10ApplicationStatusProvider>(registry.Instances[typeof(IApplicationStatusProvider)]);
    }

    [Fact]
    public void StatusFollowsProcessNameAndWindowClass()
    {
        var provider = new InternetExplorer10ApplicationStatusProvider();
        ApplicationStatus? Status(string processName, IntPtr window) =>
            provider.GetApplicationStatus(new ActiveProcess { ProcessName = processName }, window);
        var frame = AutomationElement.OpenWindow("ieFRAME");
        Assert.Equal(ApplicationStatus.AppBackground, Status("IExplore", frame));
        Assert.Equal(ApplicationStatus.AppTemporarilyIdle, Status("iexplore", AutomationElement.OpenWindow("#32770")));
        Assert.Equal(ApplicationStatus.AppBackground, Status("iexplore", AutomationElement.OpenWindow("")));
        Assert.Equal(ApplicationStatus.AppBackground, Status("iexplore", IntPtr.Zero));
        Assert.Null(Status("chrome", frame));
        Assert.Null(Status("iexplore.exe", frame));
    }
}
