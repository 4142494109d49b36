// Test helper: the app on the stand-in device, with the service replacement in process, as a user
// runs it from the emulator; a fresh phone starts from an empty isolated store.
extern alias mvtws;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Reflection;
using System.Text.RegularExpressions;
using mvtws::MVTWS;
using WindowsPhone;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MeiNvTu.Tests
{
    public sealed class Phone : IDisposable
    {
        public static readonly string AppPath = Path.Combine(AppContext.BaseDirectory, "MeiNvTu.dll");

        public readonly StringWriter Output = new StringWriter();
        public readonly StringWriter ServiceLog = new StringWriter();
        public readonly Queue<string> Answers = new Queue<string>();
        public readonly MVTWSServer Service;

        public Phone(bool withService = true)
        {
            IsolatedStorageFile.GetUserStoreForApplication().Remove();
            if (withService)
            {
                Service = new MVTWSServer("http://127.0.0.1:8090/");
                Service.Log = TextWriter.Synchronized(ServiceLog);
                Service.Start();
            }
            Start();
        }

        public PhoneHost Host { get; private set; }

        public string Screen
        {
            get { return Host.Screen(); }
        }

        public string Log
        {
            get { return ServiceLog.ToString(); }
        }

        // Closes the app as the phone does and starts it again, as the user would.
        public void Restart()
        {
            Host.Dispose();
            Start();
        }

        // The second newest album, No.28 (pictures 281 600x900, 282 900x600, 283 600x900), in the viewer.
        public void OpenViewer()
        {
            Host.Tap("NewestTile");
            Host.Tap("ItemGrid", 2);
            Host.Click("ViewButton");
        }

        // A static field of the running app's own copy of a class, e.g. ("MainPage", "ISData").
        public object App(string type, string field)
        {
            return Host.AppAssembly.GetType("MeiNvTu." + type).GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        public static int Count(string text, string pattern)
        {
            return Regex.Matches(text, pattern).Count;
        }

        public void Dispose()
        {
            Host.Dispose();
            if (Service != null)
            {
                Service.Dispose();
            }
        }

        private void Start()
        {
            Host = new PhoneHost(TextWriter.Synchronized(Output));
            Host.Answers = () => Answers.Count > 0 ? Answers.Dequeue() : null;
            Host.Start(AppPath);
        }
    }
}
