using ManicTime.Client.Tracker.EventTracking.Publishers.ApplicationTracking;

namespace Plugins.InternetExplorer10
{
    /// <summary>
    /// Internet Explorer 10 document retriever.
    /// </summary>
    public class InternetExplorer10DocumentRetreiver : IDocumentRetreiver
    {
    }
}
