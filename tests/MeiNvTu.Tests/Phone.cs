// Test helper: the app on the stand-in device, with the service replacement in process, as a user
// runs it from the emulator; a fresh phone starts from an empty isolated store.
extern alias mvtws;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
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

        // Closes the app as the phone does and starts it again, as the user would.
        public void Restart()
        {
            Host.Dispose();
            Start();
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
