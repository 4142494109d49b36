// Stand-in for Silverlight's System.Windows core on the phone: dependency properties, the element
// tree (parents, logical children, name scopes, inherited DataContext, bindings), Loaded and
// Unloaded through the UI queue, routed input events, the Application and MessageBox.
// It draws nothing; it keeps the state the app reads and raises the events it handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using WindowsPhone;

namespace System.Windows
{
    /// <summary>
    /// Property values live in a per-object dictionary, and unset ones are read from the property's
    /// default. A change runs the metadata callback and then notifies bindings. FrameworkElement
    /// links the tree through VisualParent: DataContext is read up that chain, RefreshBindings
    /// pushes changes down to children without their own, and AttachChild and DetachChild queue
    /// Loaded or Unloaded through PhoneHost.PostToUI. Loaded fires only for elements under
    /// Application.Current.RootVisual, parents before children, and once until Unloaded. Tap and
    /// the other routed events bubble from the source along VisualParent. Message boxes go to
    /// PhoneHost, and XAML goes to XamlLoader.
    /// </summary>
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public enum MessageBoxButton
    {
        OK,
        OKCancel
    }

    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2
    }

    public struct Point
    {
        public Point(double x, double y)
            : this()
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }

        public override string ToString()
        {
            return X + "," + Y;
        }
    }

    public struct Thickness
    {
        public Thickness(double uniformLength)
            : this(uniformLength, uniformLength, uniformLength, uniformLength)
        {
        }

        public Thickness(double left, double top, double right, double bottom)
            : this()
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue)
            : this(defaultValue, null)
        {
        }

        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback)
            : this(null, propertyChangedCallback)
        {
        }

        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            DefaultValue = defaultValue;
            PropertyChangedCallback = propertyChangedCallback;
        }

        public object DefaultValue { get; private set; }
        public PropertyChangedCallback PropertyChangedCallback { get; private set; }
    }

    public sealed class DependencyProperty
    {
        private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            Name = name;
            PropertyType = propertyType;
            OwnerType = ownerType;
            Metadata = metadata;
            DefaultValue = metadata != null && metadata.DefaultValue != null ? metadata.DefaultValue
                : propertyType.IsValueType ? Activator.CreateInstance(propertyType) : null;
        }

        public string Name { get; private set; }
        public Type PropertyType { get; private set; }
        public Type OwnerType { get; private set; }
        internal PropertyMetadata Metadata { get; private set; }
        internal object DefaultValue { get; private set; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return new DependencyProperty(name, propertyType, ownerType, typeMetadata);
        }

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            return new DependencyProperty(name, propertyType, ownerType, defaultMetadata);
        }
    }

    public sealed class DependencyPropertyChangedEventArgs : EventArgs
    {
        internal DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public DependencyProperty Property { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        // Bindings whose source is this object listen here.
        internal event Action<DependencyProperty> DependencyPropertyChanged;

        public object GetValue(DependencyProperty dp)
        {
            object value;
            return values.TryGetValue(dp, out value) ? value : dp.DefaultValue;
        }

        /// <summary>
        /// A value of any type is stored; Silverlight throws an ArgumentException when the value
        /// does not fit the property's type.
        /// </summary>
        public void SetValue(DependencyProperty dp, object value)
        {
            object old = GetValue(dp);
            values[dp] = value;
            if (Equals(old, value))
            {
                return;
            }
            if (dp.Metadata != null && dp.Metadata.PropertyChangedCallback != null)
            {
                dp.Metadata.PropertyChangedCallback(this, new DependencyPropertyChangedEventArgs(dp, old, value));
            }
            if (DependencyPropertyChanged != null)
            {
                DependencyPropertyChanged(dp);
            }
        }
    }

    public sealed class RoutedEvent
    {
        internal RoutedEvent(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }
    }

    public class RoutedEventArgs : EventArgs
    {
        public object OriginalSource { get; internal set; }

        internal virtual bool IsHandled
        {
            get { return false; }
        }
    }

    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
        public RoutedPropertyChangedEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; private set; }
        public T NewValue { get; private set; }
    }

    public class UIElement : DependencyObject
    {
        public static readonly RoutedEvent TapEvent = new RoutedEvent("Tap");
        public static readonly RoutedEvent DoubleTapEvent = new RoutedEvent("DoubleTap");
        public static readonly RoutedEvent MouseLeftButtonDownEvent = new RoutedEvent("MouseLeftButtonDown");

        private readonly List<Tuple<RoutedEvent, Delegate, bool>> routedHandlers = new List<Tuple<RoutedEvent, Delegate, bool>>();

        public UIElement()
        {
            IsHitTestVisible = true;
        }

        // The element this one was added to: a panel, a content control, an items control or a frame.
        internal UIElement VisualParent { get; set; }

        public Visibility Visibility { get; set; }
        public bool IsHitTestVisible { get; set; }
        public Media.Transform RenderTransform { get; set; }
        public Point RenderTransformOrigin { get; set; }

        public event EventHandler<Input.GestureEventArgs> Tap
        {
            add { AddHandler(TapEvent, value, false); }
            remove { RemoveHandler(TapEvent, value); }
        }

        public event EventHandler<Input.GestureEventArgs> DoubleTap
        {
            add { AddHandler(DoubleTapEvent, value, false); }
            remove { RemoveHandler(DoubleTapEvent, value); }
        }

        public event Input.MouseButtonEventHandler MouseLeftButtonDown
        {
            add { AddHandler(MouseLeftButtonDownEvent, value, false); }
            remove { RemoveHandler(MouseLeftButtonDownEvent, value); }
        }

        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
            routedHandlers.Add(Tuple.Create(routedEvent, handler, handledEventsToo));
        }

        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
            routedHandlers.RemoveAll(h => h.Item1 == routedEvent && h.Item2 == handler);
        }

        // Bubbles the event from this element up through its parents, as a finger's input does.
        internal void RaiseRoutedEvent(RoutedEvent routedEvent, RoutedEventArgs args)
        {
            args.OriginalSource = this;
            for (UIElement element = this; element != null; element = element.VisualParent)
            {
                foreach (Tuple<RoutedEvent, Delegate, bool> h in element.routedHandlers.Where(h => h.Item1 == routedEvent).ToList())
                {
                    if (!args.IsHandled || h.Item3)
                    {
                        Invoke(h.Item2, element, args);
                    }
                }
            }
        }

        internal static void Invoke(Delegate handler, object sender, object args)
        {
            try
            {
                handler.DynamicInvoke(sender, args);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }
    }

    public class FrameworkElement : UIElement
    {
        private object dataContext;
        private bool hasDataContext;
        private ResourceDictionary resources;

        internal readonly List<BindingExpression> Bindings = new List<BindingExpression>();

        public FrameworkElement()
        {
            Width = double.NaN;
            Height = double.NaN;
        }

        // The names of the XAML this element is the root of.
        internal Dictionary<string, object> NameScope { get; set; }

        // True between Loaded and Unloaded.
        internal bool IsLoadedInTree { get; set; }

        public string Name { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Thickness Margin { get; set; }

        /// <summary>
        /// No layout runs in this stub, so ActualWidth and ActualHeight are the set Width and
        /// Height, else the parent's, else 480 by 800 at the top of the tree; Silverlight reports
        /// the size that layout arrived at, and 0 before layout.
        /// </summary>
        public double ActualWidth
        {
            get
            {
                FrameworkElement parent = VisualParent as FrameworkElement;
                return !double.IsNaN(Width) ? Width : parent != null ? parent.ActualWidth : 480;
            }
        }

        public double ActualHeight
        {
            get
            {
                FrameworkElement parent = VisualParent as FrameworkElement;
                return !double.IsNaN(Height) ? Height : parent != null ? parent.ActualHeight : 800;
            }
        }

        public ResourceDictionary Resources
        {
            get { return resources ?? (resources = new ResourceDictionary()); }
            set { resources = value; }
        }

        public object DataContext
        {
            get
            {
                FrameworkElement parent = VisualParent as FrameworkElement;
                return hasDataContext ? dataContext : parent != null ? parent.DataContext : null;
            }
            set
            {
                dataContext = value;
                hasDataContext = true;
                RefreshBindings();
            }
        }

        public event RoutedEventHandler Loaded;
        public event RoutedEventHandler Unloaded;

        public object FindName(string name)
        {
            for (UIElement element = this; element != null; element = element.VisualParent)
            {
                FrameworkElement fe = element as FrameworkElement;
                object found;
                if (fe != null && fe.NameScope != null)
                {
                    return fe.NameScope.TryGetValue(name, out found) ? found : null;
                }
            }
            return null;
        }

        internal virtual IEnumerable<UIElement> LogicalChildren
        {
            get { return Enumerable.Empty<UIElement>(); }
        }

        // Every element of this subtree, this one first.
        internal IEnumerable<FrameworkElement> Descendants()
        {
            yield return this;
            foreach (FrameworkElement child in LogicalChildren.OfType<FrameworkElement>().ToList())
            {
                foreach (FrameworkElement d in child.Descendants())
                {
                    yield return d;
                }
            }
        }

        // Bindings read the inherited DataContext anew, here and below, where it is not set locally.
        internal void RefreshBindings()
        {
            foreach (BindingExpression b in Bindings.ToList())
            {
                b.Refresh();
            }
            foreach (FrameworkElement child in LogicalChildren.OfType<FrameworkElement>().Where(c => !c.hasDataContext).ToList())
            {
                child.RefreshBindings();
            }
        }

        internal void AttachChild(UIElement child)
        {
            if (child == null)
            {
                return;
            }
            child.VisualParent = this;
            FrameworkElement fe = child as FrameworkElement;
            if (fe != null)
            {
                fe.RefreshBindings();
                if (IsInLiveTree)
                {
                    PhoneHost.PostToUI(fe.RaiseLoaded);
                }
            }
        }

        internal void DetachChild(UIElement child)
        {
            if (child == null || child.VisualParent != this)
            {
                return;
            }
            child.VisualParent = null;
            FrameworkElement fe = child as FrameworkElement;
            if (fe != null && fe.IsLoadedInTree)
            {
                PhoneHost.PostToUI(fe.RaiseUnloaded);
            }
        }

        // In the tree under the application's RootVisual, so shown on the screen.
        internal bool IsInLiveTree
        {
            get
            {
                UIElement top = this;
                while (top.VisualParent != null)
                {
                    top = top.VisualParent;
                }
                return Application.Current != null && top == Application.Current.RootVisual;
            }
        }

        // Raises Loaded, parents first, on each element of this subtree that has not had it yet.
        internal void RaiseLoaded()
        {
            if (!IsInLiveTree)
            {
                return;
            }
            foreach (FrameworkElement e in Descendants().ToList())
            {
                if (!e.IsLoadedInTree && e.IsInLiveTree)
                {
                    e.IsLoadedInTree = true;
                    if (e.Loaded != null)
                    {
                        e.Loaded(e, new RoutedEventArgs { OriginalSource = e });
                    }
                }
            }
        }

        internal void RaiseUnloaded()
        {
            foreach (FrameworkElement e in Descendants().ToList())
            {
                if (e.IsLoadedInTree && !e.IsInLiveTree)
                {
                    e.IsLoadedInTree = false;
                    if (e.Unloaded != null)
                    {
                        e.Unloaded(e, new RoutedEventArgs { OriginalSource = e });
                    }
                }
            }
        }
    }

    public sealed class ResourceDictionary : Dictionary<object, object>
    {
    }

    public sealed class DataTemplate
    {
        internal System.Xml.Linq.XElement Content { get; set; }
        internal object Owner { get; set; }

        // One element tree per item: names are the item's own, events go to the XAML's owner.
        public DependencyObject LoadContent()
        {
            return XamlLoader.LoadTemplate(this);
        }
    }

    public sealed class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    namespace Interop
    {
        public class Settings
        {
            /// <summary>
            /// Setting this shows no counter in this stub, unlike the phone, where it draws
            /// frame-rate figures over the screen.
            /// </summary>
            public bool EnableFrameRateCounter { get; set; }
        }

        public class SilverlightHost
        {
            private readonly Settings settings = new Settings();

            public Settings Settings
            {
                get { return settings; }
            }
        }
    }

    public class Application
    {
        private UIElement rootVisual;
        private readonly Interop.SilverlightHost host = new Interop.SilverlightHost();
        private readonly List<object> lifetimeObjects = new List<object>();
        private readonly ResourceDictionary resources = new ResourceDictionary();

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public Interop.SilverlightHost Host
        {
            get { return host; }
        }

        public IList ApplicationLifetimeObjects
        {
            get { return lifetimeObjects; }
        }

        public ResourceDictionary Resources
        {
            get { return resources; }
        }

        // Setting it puts the tree on the screen; its elements then get Loaded.
        public UIElement RootVisual
        {
            get { return rootVisual; }
            set
            {
                rootVisual = value;
                FrameworkElement fe = value as FrameworkElement;
                if (fe != null)
                {
                    PhoneHost.PostToUI(fe.RaiseLoaded);
                }
            }
        }

        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.Load(component, resourceLocator);
        }

        internal void RaiseStartup()
        {
            if (Startup != null)
            {
                Startup(this, new StartupEventArgs());
            }
        }

        internal void RaiseExit()
        {
            if (Exit != null)
            {
                Exit(this, EventArgs.Empty);
            }
        }

        // True when the app's handler marked the exception handled, so the app goes on.
        internal bool RaiseUnhandledException(Exception ex)
        {
            ApplicationUnhandledExceptionEventArgs args = new ApplicationUnhandledExceptionEventArgs(ex, false);
            if (UnhandledException != null)
            {
                UnhandledException(this, args);
            }
            return args.Handled;
        }
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, string.Empty, MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            return PhoneHost.ShowMessageBox(messageBoxText, caption, button);
        }
    }
}
