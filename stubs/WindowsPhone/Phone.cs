// Stand-in for the phone SDK's Microsoft.Phone.Controls (pages, the frame that navigates between
// them, Pivot) and Microsoft.Phone.Shell (the application service and its lifetime events), with
// the phone toolkit's HubTile, HubTileService, ToggleSwitch, WrapPanel and GestureListener. Also
// one type for each namespace that the app only imports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Xml.Linq;
using WindowsPhone;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : Page
    {
        public event EventHandler<CancelEventArgs> BackKeyPress;

        protected virtual void OnBackKeyPress(CancelEventArgs e)
        {
            if (BackKeyPress != null)
            {
                BackKeyPress(this, e);
            }
        }

        internal void RaiseBackKeyPress(CancelEventArgs e)
        {
            OnBackKeyPress(e);
        }
    }

    // Registers with the host when created; shows one page at a time, made anew for each
    // navigation from its view's x:Class, and keeps the pages left behind for GoBack.
    public class PhoneApplicationFrame : Frame
    {
        private readonly Stack<Tuple<PhoneApplicationPage, Uri>> backStack = new Stack<Tuple<PhoneApplicationPage, Uri>>();

        public PhoneApplicationFrame()
        {
            PhoneHost.RegisterFrame(this);
        }

        public event NavigatedEventHandler Navigated;
        public event NavigationFailedEventHandler NavigationFailed;

        public Uri CurrentSource { get; private set; }

        public bool CanGoBack
        {
            get { return backStack.Count > 0; }
        }

        internal PhoneApplicationPage CurrentPage
        {
            get { return Content as PhoneApplicationPage; }
        }

        // As on the phone, the navigation happens after the caller returns.
        public bool Navigate(Uri source)
        {
            PhoneHost.PostToUI(() => NavigateNow(source));
            return true;
        }

        public void GoBack()
        {
            if (!CanGoBack)
            {
                throw new InvalidOperationException("There is no page to go back to.");
            }
            Tuple<PhoneApplicationPage, Uri> entry = backStack.Pop();
            Show(entry.Item1, entry.Item2, NavigationMode.Back);
        }

        private void NavigateNow(Uri source)
        {
            PhoneApplicationPage page;
            try
            {
                string text = source.OriginalString;
                int q = text.IndexOf('?');
                page = (PhoneApplicationPage)XamlLoader.CreateView(text.Substring(0, q < 0 ? text.Length : q));
                page.NavigationContext = new NavigationContext(ParseQuery(q < 0 ? string.Empty : text.Substring(q + 1)));
            }
            catch (Exception ex)
            {
                Exception reported = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                if (NavigationFailed != null)
                {
                    NavigationFailed(this, new NavigationFailedEventArgs(source, reported));
                }
                return;
            }
            if (CurrentPage != null)
            {
                backStack.Push(Tuple.Create(CurrentPage, CurrentSource));
            }
            Show(page, source, NavigationMode.New);
        }

        private void Show(PhoneApplicationPage page, Uri source, NavigationMode mode)
        {
            PhoneApplicationPage old = CurrentPage;
            if (old != null)
            {
                old.NavigatedFrom(new NavigationEventArgs(page, source, mode));
            }
            page.NavigationService = new NavigationService(this);
            Content = page;
            CurrentSource = source;
            NavigationEventArgs e = new NavigationEventArgs(page, source, mode);
            if (Navigated != null)
            {
                Navigated(this, e);
            }
            page.NavigatedTo(e);
        }

        private static IDictionary<string, string> ParseQuery(string query)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (string pair in query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string key = eq < 0 ? pair : pair.Substring(0, eq);
                result[Uri.UnescapeDataString(key)] = eq < 0 ? string.Empty : Uri.UnescapeDataString(pair.Substring(eq + 1));
            }
            return result;
        }
    }

    public class PivotItem : ContentControl
    {
        public object Header { get; set; }
    }

    // Shows one of its items; choosing another raises SelectionChanged.
    public class Pivot : ItemsControl
    {
        private int selectedIndex;

        public object Title { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;

        public object SelectedItem
        {
            get { return selectedIndex >= 0 && selectedIndex < Items.Count ? Items[selectedIndex] : null; }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < 0 || value >= Items.Count)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                if (value == selectedIndex)
                {
                    return;
                }
                object removed = SelectedItem;
                selectedIndex = value;
                if (SelectionChanged != null)
                {
                    SelectionChanged(this, new SelectionChangedEventArgs(new[] { removed }, new[] { SelectedItem }) { OriginalSource = this });
                }
            }
        }
    }

    public class HubTile : ContentControl
    {
        public string Title { get; set; }
        public ImageSource Source { get; set; }
        public string GroupTag { get; set; }
        public bool IsFrozen { get; set; }
    }

    public static class HubTileService
    {
        public static void UnfreezeGroup(string group)
        {
            FrameworkElement root = Application.Current == null ? null : Application.Current.RootVisual as FrameworkElement;
            if (root != null)
            {
                foreach (HubTile tile in root.Descendants().OfType<HubTile>().Where(t => t.GroupTag == group))
                {
                    tile.IsFrozen = false;
                }
            }
        }
    }

    // A click flips the switch first, then raises Click.
    public class ToggleSwitch : ContentControl
    {
        public ToggleSwitch()
        {
            IsChecked = false;
        }

        public object Header { get; set; }
        public bool? IsChecked { get; set; }

        public event EventHandler<RoutedEventArgs> Click;

        internal void PerformClick()
        {
            IsChecked = IsChecked != true;
            if (Click != null)
            {
                Click(this, new RoutedEventArgs { OriginalSource = this });
            }
        }
    }

    public class WrapPanel : Panel
    {
    }

    public class GestureListener
    {
        public event EventHandler<DragStartedGestureEventArgs> DragStarted;
        public event EventHandler<DragDeltaGestureEventArgs> DragDelta;
        public event EventHandler<DragCompletedGestureEventArgs> DragCompleted;
        public event EventHandler<PinchStartedGestureEventArgs> PinchStarted;
        public event EventHandler<PinchGestureEventArgs> PinchDelta;
        public event EventHandler<PinchGestureEventArgs> PinchCompleted;

        // A horizontal drag of dx pixels started on source, as the finger moves it.
        internal void Drag(UIElement owner, UIElement source, double dx)
        {
            Point start = PhoneHost.CentreOf(source);
            Raise(DragStarted, owner, new DragStartedGestureEventArgs { OriginalSource = source, Position = start });
            // The whole dx arrives in a single DragDelta with no vertical change. The toolkit
            // raises a DragDelta for each movement of the finger, each carrying only that step's
            // change.
            Raise(DragDelta, owner, new DragDeltaGestureEventArgs { OriginalSource = source, Position = new Point(start.X + dx, start.Y), HorizontalChange = dx });
            Raise(DragCompleted, owner, new DragCompletedGestureEventArgs { OriginalSource = source, Position = new Point(start.X + dx, start.Y), HorizontalChange = dx });
        }

        // Two fingers on source, moved apart (or together) to ratio times their first distance.
        internal void Pinch(UIElement owner, UIElement source, double ratio)
        {
            Point centre = PhoneHost.CentreOf(source);
            Raise(PinchStarted, owner, new PinchStartedGestureEventArgs { OriginalSource = source, Position = centre });
            Raise(PinchDelta, owner, new PinchGestureEventArgs { OriginalSource = source, Position = centre, DistanceRatio = ratio });
            Raise(PinchCompleted, owner, new PinchGestureEventArgs { OriginalSource = source, Position = centre, DistanceRatio = ratio });
        }

        private static void Raise<T>(EventHandler<T> handler, UIElement owner, T args)
        {
            if (handler != null)
            {
                handler(owner, args);
            }
        }
    }

    public static class GestureService
    {
        private static readonly DependencyProperty GestureListenerProperty = DependencyProperty.RegisterAttached("GestureListener", typeof(GestureListener), typeof(GestureService), null);

        public static void SetGestureListener(DependencyObject obj, GestureListener value)
        {
            obj.SetValue(GestureListenerProperty, value);
        }

        internal static GestureListener FindListener(DependencyObject obj)
        {
            return (GestureListener)obj.GetValue(GestureListenerProperty);
        }
    }

    public class GestureEventArgs : EventArgs
    {
        internal Point Position { get; set; }

        public object OriginalSource { get; internal set; }

        // The finger's position; the stand-in touches the centre of the element it starts on.
        public Point GetPosition(UIElement relativeTo)
        {
            // relativeTo is ignored in this stub, so every element gets the same point. In the
            // toolkit, the point is relative to the element passed in.
            return Position;
        }
    }

    public class DragStartedGestureEventArgs : GestureEventArgs
    {
    }

    public class DragDeltaGestureEventArgs : GestureEventArgs
    {
        public double HorizontalChange { get; internal set; }
        public double VerticalChange { get; internal set; }
    }

    public class DragCompletedGestureEventArgs : GestureEventArgs
    {
        public double HorizontalChange { get; internal set; }
    }

    public class PinchStartedGestureEventArgs : GestureEventArgs
    {
    }

    public class PinchGestureEventArgs : GestureEventArgs
    {
        public double DistanceRatio { get; internal set; }
    }
}

namespace Microsoft.Phone.Shell
{
    public enum IdleDetectionMode
    {
        Enabled,
        Disabled
    }

    public sealed class LaunchingEventArgs : EventArgs
    {
    }

    public sealed class ClosingEventArgs : EventArgs
    {
    }

    public sealed class ActivatedEventArgs : EventArgs
    {
    }

    public sealed class DeactivatedEventArgs : EventArgs
    {
    }

    // Declared in App.xaml; raises the application's lifetime events as the host reports them.
    public class PhoneApplicationService
    {
        public PhoneApplicationService()
        {
            Current = this;
        }

        public static PhoneApplicationService Current { get; private set; }

        /// <summary>
        /// Only stored in this stub. On the phone, Disabled stops the screen from locking while the
        /// user is idle.
        /// </summary>
        public IdleDetectionMode UserIdleDetectionMode { get; set; }

        public event EventHandler<LaunchingEventArgs> Launching;
        public event EventHandler<ClosingEventArgs> Closing;
        public event EventHandler<ActivatedEventArgs> Activated;
        public event EventHandler<DeactivatedEventArgs> Deactivated;

        internal void RaiseLaunching()
        {
            if (Launching != null)
            {
                Launching(this, new LaunchingEventArgs());
            }
        }

        internal void RaiseClosing()
        {
            if (Closing != null)
            {
                Closing(this, new ClosingEventArgs());
            }
        }

        internal void RaiseActivated()
        {
            if (Activated != null)
            {
                Activated(this, new ActivatedEventArgs());
            }
        }

        internal void RaiseDeactivated()
        {
            if (Deactivated != null)
            {
                Deactivated(this, new DeactivatedEventArgs());
            }
        }
    }
}

// Namespaces the app imports without using a type from them.
namespace Microsoft.Phone.Notification
{
    public sealed class HttpNotificationChannel
    {
    }
}

namespace System.Windows.Ink
{
    public sealed class Stroke
    {
    }
}

namespace System.Windows.Documents
{
    public sealed class LineBreak
    {
    }
}

namespace System.Windows.Resources
{
    public sealed class StreamResourceInfo
    {
    }
}

namespace System.Windows.Media.Effects
{
    public sealed class BlurEffect
    {
    }
}

namespace Coding4Fun.Phone.Controls
{
    public sealed class RoundButton
    {
    }
}
