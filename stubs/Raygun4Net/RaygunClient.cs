// Stand-in for Mindscape.Raygun4Net (the crash-report service): reports are recorded locally, nothing is sent.
using System;
using System.Collections.Generic;
using Mindscape.Raygun4Net.Messages;

namespace Mindscape.Raygun4Net
{
    public class RaygunClient
    {
        public static RaygunClient Current { get; private set; }

        public string ApiKey { get; }
        public RaygunIdentifierMessage UserInfo { get; set; }
        public string ApplicationVersion { get; set; }
        public List<Exception> Reports { get; } = new List<Exception>();

        RaygunClient(string apiKey)
        {
            ApiKey = apiKey;
        }

        public static void Attach(string apiKey)
        {
            Current = new RaygunClient(apiKey);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => Current.Send(e.ExceptionObject as Exception);
        }

        public void Send(Exception exception)
        {
            if (exception != null)
            {
                Reports.Add(exception);
            }
        }
    }
}

namespace Mindscape.Raygun4Net.Messages
{
    public class RaygunIdentifierMessage
    {
        public RaygunIdentifierMessage(string user)
        {
            Identifier = user;
        }

        public string Identifier { get; set; }
        public bool IsAnonymous { get; set; }
        public string FullName { get; set; }
    }
}
