// The device, for the emulator and the tests: a stand-in for what the phone does around an app.
// It runs the UI thread and its queue (with a SynchronizationContext, timers and async operations
// counted), starts the app assembly in its own load context as a new process would, navigates to
// the manifest's page, raises what a finger or the hardware keys do on named elements, ends the
// app (saving its settings), and writes the current page's screen as text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Loader;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Windows.Threading;
using System.Xml.Linq;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace WindowsPhone
{
    // An element that puts one line of its own on the screen, such as an ad.
    public interface IScreenText
    {
        string ScreenText { get; }
    }

    // A command the device cannot carry out, such as a tap on a name the page does not have.
    public sealed class PhoneHostException : Exception
    {
        public PhoneHostException(string message)
            : base(message)
        {
        }
    }

    public sealed class PhoneHost : IDisposable
    {
        private static PhoneHost current;

        private readonly Queue<Action> queue = new Queue<Action>();
        private readonly List<DispatcherTimer> timers = new List<DispatcherTimer>();
        private readonly Thread uiThread;
        private int busy;
        private int operations;
        private bool stopping;
        private DateTime lastActivity = DateTime.Now;
        private Application app;
        private PhoneApplicationFrame frame;

        public PhoneHost(TextWriter output)
        {
            // The phone's HTTP stack reads a whole response before handing it over, so the
            // stream a WebClient gives back can seek.
            WebRequest.RegisterPrefix("http://", new BufferingRequestCreator());
            Output = output;
            current = this;
            uiThread = new Thread(Loop) { IsBackground = true, Name = "UI" };
            uiThread.Start();
        }

        // Where the screen, message boxes and the phone's own notices go.
        public TextWriter Output { get; private set; }

        // The user's answer to an OK/Cancel message box: "ok" or "cancel"; null counts as cancel.
        public Func<string> Answers { get; set; }

        public bool IsRunning { get; private set; }

        public Assembly AppAssembly { get; private set; }

        public PhoneApplicationFrame Frame
        {
            get { return frame; }
        }

        // Starts the app as the phone does: its Application, Startup, Launching, then the
        // manifest's first page.
        public void Start(string appAssemblyPath)
        {
            current = this;
            Invoke(() =>
            {
                AppLoadContext context = new AppLoadContext();
                context.EnterContextualReflection();
                AppAssembly = context.LoadFromAssemblyPath(Path.GetFullPath(appAssemblyPath));
                Type appType = AppAssembly.GetTypes().First(t => typeof(Application).IsAssignableFrom(t));
                IsRunning = true;
                try
                {
                    app = (Application)Activator.CreateInstance(appType);
                }
                catch (TargetInvocationException ex)
                {
                    IsRunning = false;
                    Report("[App] failed to start: " + ex.InnerException);
                    return;
                }
                app.RaiseStartup();
                foreach (PhoneApplicationService service in Services)
                {
                    service.RaiseLaunching();
                }
                XElement manifest = XamlLoader.ReadView(AppAssembly, "Properties/WMAppManifest.xml");
                string page = (string)manifest.Descendants().First(e => e.Name.LocalName == "DefaultTask").Attribute("NavigationPage");
                frame.Navigate(new Uri("/" + page, UriKind.Relative));
            });
            RunUntilIdle();
        }

        public void Tap(string name, int n = 1)
        {
            Command(() =>
            {
                FrameworkElement e = Innermost(Reachable(name, n));
                return () => Touch(e);
            });
        }

        public void DoubleTap(string name, int n = 1)
        {
            Command(() =>
            {
                FrameworkElement e = Innermost(Reachable(name, n));
                return () => e.RaiseRoutedEvent(UIElement.DoubleTapEvent, new System.Windows.Input.GestureEventArgs { Position = CentreOf(e) });
            });
        }

        // Buttons, check boxes and toggle switches: one touch on the control itself.
        public void Click(string name, int n = 1)
        {
            Command(() =>
            {
                FrameworkElement e = Reachable(name, n);
                if (!(e is ButtonBase || e is ToggleSwitch))
                {
                    throw new PhoneHostException(name + " is not a button, check box or switch.");
                }
                return () => Touch(e);
            });
        }

        public void Type(string name, string text)
        {
            Command(() =>
            {
                TextBox box = Reachable(name, 1) as TextBox;
                if (box == null)
                {
                    throw new PhoneHostException(name + " is not a text box.");
                }
                return () => box.Text = text;
            });
        }

        public void Slide(string name, double value)
        {
            Command(() =>
            {
                Slider slider = Reachable(name, 1) as Slider;
                if (slider == null)
                {
                    throw new PhoneHostException(name + " is not a slider.");
                }
                return () => slider.Value = value;
            });
        }

        public void Select(string name, int index)
        {
            Command(() =>
            {
                Pivot pivot = Reachable(name, 1) as Pivot;
                if (pivot == null || index < 0 || index >= pivot.Items.Count)
                {
                    throw new PhoneHostException(pivot == null ? name + " is not a pivot." : name + " has no item " + index + ".");
                }
                return () => pivot.SelectedIndex = index;
            });
        }

        // A horizontal drag of dx pixels started where a tap lands, through the GestureListener
        // that covers it.
        public void Swipe(string name, double dx)
        {
            Command(() =>
            {
                FrameworkElement e = Innermost(Reachable(name, 1));
                FrameworkElement owner = ListenerOwner(e, name);
                return () => GestureService.FindListener(owner).Drag(owner, e, dx);
            });
        }

        public void Pinch(string name, double ratio)
        {
            Command(() =>
            {
                FrameworkElement e = Innermost(Reachable(name, 1));
                FrameworkElement owner = ListenerOwner(e, name);
                return () => GestureService.FindListener(owner).Pinch(owner, e, ratio);
            });
        }

        // The hardware Back key: the page may cancel it; otherwise the frame goes back, or from
        // the first page the app closes.
        public void Back()
        {
            Command(() =>
            {
                PhoneApplicationPage page = CurrentPage();
                return () =>
                {
                    CancelEventArgs e = new CancelEventArgs();
                    page.RaiseBackKeyPress(e);
                    if (e.Cancel)
                    {
                        return;
                    }
                    if (frame.CanGoBack)
                    {
                        frame.GoBack();
                    }
                    else
                    {
                        EndApp(true);
                    }
                };
            });
        }

        // Leaving for the start screen: the page is left, Deactivated raised, settings written.
        public void Home()
        {
            Command(() =>
            {
                PhoneApplicationPage page = CurrentPage();
                return () =>
                {
                    page.NavigatedFrom(new NavigationEventArgs(null, new Uri("app://external/"), NavigationMode.New));
                    foreach (PhoneApplicationService service in Services)
                    {
                        service.RaiseDeactivated();
                    }
                    IsolatedStorageSettings.ApplicationSettings.Save();
                };
            });
        }

        public void Resume()
        {
            Command(() =>
            {
                PhoneApplicationPage page = CurrentPage();
                return () =>
                {
                    foreach (PhoneApplicationService service in Services)
                    {
                        service.RaiseActivated();
                    }
                    page.NavigatedTo(new NavigationEventArgs(page, frame.CurrentSource, NavigationMode.Back));
                };
            });
        }

        // Closing the app as the phone does: Closing, Exit, settings written.
        public void Close()
        {
            if (IsRunning)
            {
                Invoke(() => EndApp(true));
                RunUntilIdle();
            }
        }

        // Lets the UI queue and its timers run for that long.
        public void Wait(double seconds)
        {
            Thread.Sleep(TimeSpan.FromSeconds(seconds));
            RunUntilIdle();
        }

        // Runs until nothing has happened for quietSeconds, with no operation outstanding.
        public void RunUntilIdle(double quietSeconds = 0.5, double maxSeconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(maxSeconds);
            while (DateTime.Now < end)
            {
                lock (queue)
                {
                    if (busy == 0 && operations == 0 && (DateTime.Now - lastActivity).TotalSeconds >= quietSeconds)
                    {
                        return;
                    }
                }
                Thread.Sleep(20);
            }
        }

        // Runs the action on the UI thread and waits for it; what it throws goes to the app.
        public void Invoke(Action action)
        {
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try
                    {
                        action();
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
        }

        // The current page's visible elements that carry text, images, checks, values or items.
        public string Screen()
        {
            StringBuilder screen = new StringBuilder();
            Invoke(() =>
            {
                if (!IsRunning || CurrentPageOrNull() == null)
                {
                    screen.AppendLine("(the app is not running)");
                    return;
                }
                screen.AppendLine("== " + frame.CurrentSource + " ==");
                Write(screen, CurrentPageOrNull(), string.Empty);
            });
            return screen.ToString();
        }

        public void Dispose()
        {
            Close();
            lock (queue)
            {
                stopping = true;
                Monitor.PulseAll(queue);
            }
            uiThread.Join();
            if (current == this)
            {
                current = null;
            }
        }

        internal static void PostToUI(Action action)
        {
            if (current != null)
            {
                current.Post(action);
            }
        }

        internal static void AddTimer(DispatcherTimer timer)
        {
            if (current != null && !current.timers.Contains(timer))
            {
                current.timers.Add(timer);
            }
        }

        internal static void RegisterFrame(PhoneApplicationFrame frame)
        {
            if (current != null)
            {
                current.frame = frame;
            }
        }

        // Writes one line on the screen: message boxes, the marketplace, the browser, pictures.
        public static void Report(string line)
        {
            TextWriter output = current != null ? current.Output : Console.Out;
            lock (output)
            {
                output.WriteLine(line);
                output.Flush();
            }
        }

        internal static MessageBoxResult ShowMessageBox(string text, string caption, MessageBoxButton button)
        {
            Report("[MessageBox] " + (string.IsNullOrEmpty(caption) ? string.Empty : caption + ": ") + text);
            // An OK-only box answers at once here; on the phone MessageBox.Show blocks until the
            // user dismisses the box.
            if (button == MessageBoxButton.OK)
            {
                return MessageBoxResult.OK;
            }
            string answer = current != null && current.Answers != null ? current.Answers() : null;
            Report("[MessageBox] answered " + (answer ?? "nothing"));
            return answer != null && answer.Trim().Equals("ok", StringComparison.OrdinalIgnoreCase) ? MessageBoxResult.OK : MessageBoxResult.Cancel;
        }

        // Where the stand-in's finger touches an element: its centre.
        internal static Point CentreOf(UIElement element)
        {
            FrameworkElement fe = element as FrameworkElement;
            return fe == null ? new Point() : new Point(fe.ActualWidth / 2, fe.ActualHeight / 2);
        }

        private void Post(Action action)
        {
            lock (queue)
            {
                queue.Enqueue(action);
                busy++;
                Monitor.PulseAll(queue);
            }
        }

        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UIContext(this));
            while (true)
            {
                Action item = null;
                lock (queue)
                {
                    if (queue.Count == 0 && !stopping)
                    {
                        Monitor.Wait(queue, 10);
                    }
                    if (queue.Count > 0)
                    {
                        item = queue.Dequeue();
                    }
                    else if (stopping)
                    {
                        return;
                    }
                }
                if (item != null)
                {
                    Run(item);
                    lock (queue)
                    {
                        busy--;
                        lastActivity = DateTime.Now;
                    }
                    continue;
                }
                timers.RemoveAll(t => !t.IsEnabled);
                DispatcherTimer due = timers.Where(t => t.Due <= DateTime.Now).OrderBy(t => t.Due).FirstOrDefault();
                if (due != null && IsRunning)
                {
                    Run(due.RaiseTick);
                }
            }
        }

        // What escapes a handler on the UI thread goes to Application.UnhandledException; if the
        // app does not mark it handled, the app ends, as on the phone.
        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                if (!IsRunning)
                {
                    Report("[App] " + ex.GetType().Name + ": " + ex.Message);
                    return;
                }
                bool handled = false;
                try
                {
                    handled = app.RaiseUnhandledException(ex);
                }
                catch (Exception inner)
                {
                    Report("[App] " + inner.GetType().Name + " in UnhandledException: " + inner.Message);
                }
                if (!handled)
                {
                    Report("[App] ended by an unhandled " + ex.GetType().Name + ": " + ex.Message);
                    EndApp(false);
                }
            }
        }

        // Closing raises Closing and Exit first; any end writes the settings and stops the timers.
        private void EndApp(bool closing)
        {
            if (!IsRunning)
            {
                return;
            }
            try
            {
                if (closing)
                {
                    foreach (PhoneApplicationService service in Services)
                    {
                        service.RaiseClosing();
                    }
                    app.RaiseExit();
                }
            }
            finally
            {
                IsRunning = false;
                timers.Clear();
                IsolatedStorageSettings.ApplicationSettings.Save();
                IsolatedStorageSettings.Unload();
                Report("[App] closed");
            }
        }

        private void Command(Func<Action> find)
        {
            if (!IsRunning)
            {
                throw new PhoneHostException("The app is not running.");
            }
            string error = null;
            Invoke(() =>
            {
                Action action;
                try
                {
                    action = find();
                }
                catch (PhoneHostException ex)
                {
                    error = ex.Message;
                    return;
                }
                action();
            });
            if (error != null)
            {
                throw new PhoneHostException(error);
            }
            RunUntilIdle();
        }

        // The application service declared in App.xaml, which raises the lifetime events.
        private IEnumerable<PhoneApplicationService> Services
        {
            get { return app.ApplicationLifetimeObjects.OfType<PhoneApplicationService>(); }
        }

        private PhoneApplicationPage CurrentPageOrNull()
        {
            return frame == null ? null : frame.CurrentPage;
        }

        private PhoneApplicationPage CurrentPage()
        {
            PhoneApplicationPage page = CurrentPageOrNull();
            if (page == null)
            {
                throw new PhoneHostException("No page is shown.");
            }
            return page;
        }

        // The nth element of that name on the current page, which a finger can reach.
        private FrameworkElement Reachable(string name, int n)
        {
            // An element without a name goes by its type's name, as the screen shows it.
            List<FrameworkElement> found = CurrentPage().Descendants().Where(e => (string.IsNullOrEmpty(e.Name) ? e.GetType().Name : e.Name) == name).ToList();
            if (found.Count == 0)
            {
                throw new PhoneHostException("Nothing is named " + name + " on this page.");
            }
            if (n < 1 || n > found.Count)
            {
                throw new PhoneHostException("There are " + found.Count + " elements named " + name + ", not " + n + ".");
            }
            FrameworkElement element = found[n - 1];
            for (UIElement e = element; e != null; e = e.VisualParent)
            {
                if (e.Visibility == Visibility.Collapsed || (e is PivotItem && ((Pivot)e.VisualParent).SelectedItem != e))
                {
                    throw new PhoneHostException(name + " is not visible.");
                }
                if (!e.IsHitTestVisible)
                {
                    throw new PhoneHostException(name + " takes no input.");
                }
                if (e is Control && !((Control)e).IsEnabled)
                {
                    throw new PhoneHostException(name + " is disabled.");
                }
            }
            return element;
        }

        // The finger lands on the topmost element inside the one named, and the input bubbles up.
        private static FrameworkElement Innermost(FrameworkElement element)
        {
            FrameworkElement top = element.LogicalChildren.OfType<FrameworkElement>().LastOrDefault(c => c.Visibility == Visibility.Visible && c.IsHitTestVisible);
            return top == null || element is Pivot ? element : Innermost(top);
        }

        private static FrameworkElement ListenerOwner(FrameworkElement element, string name)
        {
            for (UIElement e = element; e != null; e = e.VisualParent)
            {
                if (GestureService.FindListener(e) != null)
                {
                    return (FrameworkElement)e;
                }
            }
            throw new PhoneHostException("No gesture listener covers " + name + ".");
        }

        // One finger's touch: pressed, the button, check box or switch it lands in clicks, then
        // the tap bubbles up.
        private static void Touch(FrameworkElement element)
        {
            // Only the press is raised as a mouse event. On the phone a touch also raises
            // MouseLeftButtonUp, and a button with the default click mode clicks on that release.
            element.RaiseRoutedEvent(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventArgs());
            UIElement button = element;
            while (button != null && !(button is ButtonBase) && !(button is ToggleSwitch))
            {
                button = button.VisualParent;
            }
            if (button is ButtonBase)
            {
                ((ButtonBase)button).PerformClick();
            }
            else if (button is ToggleSwitch)
            {
                ((ToggleSwitch)button).PerformClick();
            }
            element.RaiseRoutedEvent(UIElement.TapEvent, new System.Windows.Input.GestureEventArgs { Position = CentreOf(element) });
        }

        private static void Write(StringBuilder screen, FrameworkElement element, string indent)
        {
            if (element.Visibility == Visibility.Collapsed)
            {
                return;
            }
            string line = Describe(element);
            if (line != null)
            {
                screen.AppendLine(indent + line);
            }
            Pivot pivot = element as Pivot;
            ItemsControl list = element as ItemsControl;
            if (pivot != null)
            {
                Write(screen, (FrameworkElement)pivot.SelectedItem, indent);
            }
            else if (list != null)
            {
                for (int i = 0; i < list.Containers.Count; i++)
                {
                    screen.AppendLine(indent + "  #" + (i + 1));
                    Write(screen, (FrameworkElement)list.Containers[i], indent + "    ");
                }
            }
            else
            {
                foreach (FrameworkElement child in element.LogicalChildren.OfType<FrameworkElement>())
                {
                    Write(screen, child, indent);
                }
            }
        }

        private static string Describe(FrameworkElement e)
        {
            string label = string.IsNullOrEmpty(e.Name) ? e.GetType().Name : e.Name;
            string disabled = e is Control && !((Control)e).IsEnabled ? " (disabled)" : string.Empty;
            if (e is IScreenText)
            {
                return label + ": " + ((IScreenText)e).ScreenText;
            }
            if (e is TextBlock)
            {
                return string.IsNullOrEmpty(((TextBlock)e).Text) ? null : label + ": " + ((TextBlock)e).Text;
            }
            if (e is TextBox)
            {
                return label + " [text box]: " + ((TextBox)e).Text;
            }
            if (e is ToggleButton)
            {
                return label + " [" + (((ToggleButton)e).IsChecked == true ? "x" : " ") + "] " + Text(((ToggleButton)e).Content) + disabled;
            }
            if (e is ButtonBase)
            {
                return label + " [button]: " + Text(((ButtonBase)e).Content) + disabled;
            }
            if (e is ToggleSwitch)
            {
                ToggleSwitch s = (ToggleSwitch)e;
                return label + " [switch " + (s.IsChecked == true ? "on" : "off") + "] " + Text(s.Header) + " " + Text(s.Content);
            }
            if (e is Slider)
            {
                Slider s = (Slider)e;
                return string.Format(CultureInfo.InvariantCulture, "{0} [slider]: {1} ({2}-{3})", label, s.Value, s.Minimum, s.Maximum);
            }
            if (e is ProgressBar)
            {
                return label + " [progress]";
            }
            if (e is Pivot)
            {
                Pivot p = (Pivot)e;
                return label + " [pivot]: " + Text(p.Title) + ", item " + p.SelectedIndex + " of " + p.Items.Count + ": " + Text(((PivotItem)p.SelectedItem).Header);
            }
            if (e is HubTile)
            {
                HubTile tile = (HubTile)e;
                return label + " [tile]: " + tile.Title + (tile.Source != null ? ", " + Source(tile.Source) : string.Empty);
            }
            if (e is ItemsControl)
            {
                return label + " [list]: " + ((ItemsControl)e).Containers.Count + " items";
            }
            if (e is Image)
            {
                return label + " [image]: " + Source(((Image)e).Source) + Geometry(e);
            }
            if (e.RenderTransform is RotateTransform && !string.IsNullOrEmpty(e.Name))
            {
                return label + ":" + Geometry(e).TrimStart(',');
            }
            return null;
        }

        private static string Source(ImageSource source)
        {
            BitmapSource bitmap = source as BitmapSource;
            BitmapImage image = source as BitmapImage;
            if (bitmap != null && bitmap.PixelWidth > 0)
            {
                return bitmap.PixelWidth + "x" + bitmap.PixelHeight + " px";
            }
            return image != null && image.UriSource != null ? image.UriSource.OriginalString : "no picture";
        }

        // Size where set, rotation, and the zoom of a transform group.
        private static string Geometry(FrameworkElement e)
        {
            StringBuilder text = new StringBuilder();
            if (!double.IsNaN(e.Width) && !double.IsNaN(e.Height))
            {
                text.AppendFormat(CultureInfo.InvariantCulture, ", {0:0.#}x{1:0.#}", e.Width, e.Height);
            }
            RotateTransform rotate = e.RenderTransform as RotateTransform;
            if (rotate != null && rotate.Angle != 0)
            {
                text.AppendFormat(CultureInfo.InvariantCulture, ", rotated {0:0.#}", rotate.Angle);
            }
            TransformGroup group = e.RenderTransform as TransformGroup;
            if (group != null && !group.Value.IsIdentity)
            {
                Matrix m = group.Value;
                text.AppendFormat(CultureInfo.InvariantCulture, ", zoom {0:0.##} at ({1:0.#},{2:0.#})", m.M22, m.OffsetX, m.OffsetY);
            }
            return text.ToString();
        }

        private static string Text(object content)
        {
            return content == null || content is UIElement ? string.Empty : content.ToString();
        }

        // Counts the async operations (WCF calls, downloads) whose completion is still to come.
        private sealed class UIContext : SynchronizationContext
        {
            private readonly PhoneHost host;

            public UIContext(PhoneHost host)
            {
                this.host = host;
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                host.Post(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (Thread.CurrentThread == host.uiThread)
                {
                    d(state);
                }
                else
                {
                    host.Invoke(() => d(state));
                }
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }

            public override void OperationStarted()
            {
                Interlocked.Increment(ref host.operations);
            }

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref host.operations);
            }
        }

        private sealed class BufferingRequestCreator : IWebRequestCreate
        {
            public WebRequest Create(Uri uri)
            {
                HttpWebRequest request = WebRequest.CreateHttp(uri);
                request.AllowReadStreamBuffering = true;
                return request;
            }
        }

        // The app's own assemblies load anew for each start, so its statics start fresh as in a
        // new process; the stand-in and the libraries are shared.
        private sealed class AppLoadContext : AssemblyLoadContext
        {
            public AppLoadContext()
                : base("phone app", false)
            {
            }

            protected override Assembly Load(AssemblyName assemblyName)
            {
                return null;
            }
        }
    }
}
