// Plays the tracker's part: args are a process name and the class of the window in front.
using System;
using System.Linq;
using System.Windows.Automation;
using Finkit.ManicTime.Shared.Plugins;
using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;
using Plugins.InternetExplorer10;

var registry = new ServiceRegistry();
foreach (var type in typeof(PluginRegistrator).Assembly.GetTypes().Where(t => t.IsDefined(typeof(PluginAttribute), false)))
    Activator.CreateInstance(type, registry);
foreach (var pair in registry.Instances)
    Console.WriteLine($"{pair.Key.Name}: {pair.Value.GetType().Name}");
var provider = (IApplicationStatusProvider)registry.Instances[typeof(IApplicationStatusProvider)];
var status = provider.GetApplicationStatus(new ActiveProcess { ProcessName = args[0] }, AutomationElement.OpenWindow(args[1]));
Console.WriteLine(status?.ToString() ?? "null");
