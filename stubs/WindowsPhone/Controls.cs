// Stand-in for Silverlight's System.Windows.Controls and .Primitives on the phone: panels, content
// and items controls, text, images, buttons, check boxes, sliders, pages and the frame. They keep
// their state and children and follow the controls' own rules (a click flips a check box, a slider
// keeps its value in range); nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    /// <summary>
    /// Panels, content controls, user controls and items controls send every change to their
    /// children through the owner's AttachChild and DetachChild, which set the child's parent,
    /// refresh its bindings and queue Loaded or Unloaded. Their LogicalChildren overrides are what
    /// Descendants walks. An ItemsControl keeps one container per item, in step with Items or with
    /// an observable ItemsSource. RangeBase clamps Value into its bounds whenever a bound or the
    /// value is set.
    /// </summary>
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
        public SelectionChangedEventArgs(IList removedItems, IList addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList RemovedItems { get; private set; }
        public IList AddedItems { get; private set; }
    }

    // Children of a panel: adding sets the parent, and in a shown tree raises Loaded.
    public sealed class UIElementCollection : Collection<UIElement>
    {
        private readonly FrameworkElement owner;

        internal UIElementCollection(FrameworkElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            owner.AttachChild(item);
        }

        protected override void RemoveItem(int index)
        {
            UIElement item = this[index];
            base.RemoveItem(index);
            owner.DetachChild(item);
        }

        protected override void SetItem(int index, UIElement item)
        {
            UIElement old = this[index];
            base.SetItem(index, item);
            owner.DetachChild(old);
            owner.AttachChild(item);
        }

        protected override void ClearItems()
        {
            List<UIElement> old = this.ToList();
            base.ClearItems();
            foreach (UIElement item in old)
            {
                owner.DetachChild(item);
            }
        }
    }

    public class Panel : FrameworkElement
    {
        private readonly UIElementCollection children;

        public Panel()
        {
            children = new UIElementCollection(this);
        }

        public UIElementCollection Children
        {
            get { return children; }
        }

        public Brush Background { get; set; }

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get { return children; }
        }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty LeftProperty = DependencyProperty.RegisterAttached("Left", typeof(double), typeof(Canvas), new PropertyMetadata(0.0));
        public static readonly DependencyProperty TopProperty = DependencyProperty.RegisterAttached("Top", typeof(double), typeof(Canvas), new PropertyMetadata(0.0));

        public static void SetLeft(UIElement element, double length)
        {
            element.SetValue(LeftProperty, length);
        }

        public static void SetTop(UIElement element, double length)
        {
            element.SetValue(TopProperty, length);
        }
    }

    public class Control : FrameworkElement
    {
        public Control()
        {
            IsEnabled = true;
        }

        public bool IsEnabled { get; set; }
        public Brush Background { get; set; }
    }

    public class ContentControl : Control
    {
        private object content;

        // A UIElement joins the tree as the child; anything else is shown as text.
        public object Content
        {
            get { return content; }
            set
            {
                DetachChild(content as UIElement);
                content = value;
                AttachChild(value as UIElement);
            }
        }

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get { return content is UIElement ? new[] { (UIElement)content } : Enumerable.Empty<UIElement>(); }
        }
    }

    public class UserControl : Control
    {
        private UIElement content;

        public UIElement Content
        {
            get { return content; }
            set
            {
                DetachChild(content);
                content = value;
                AttachChild(value);
            }
        }

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get { return content != null ? new[] { content } : Enumerable.Empty<UIElement>(); }
        }
    }

    public class ScrollViewer : ContentControl
    {
    }

    public class TextBlock : FrameworkElement
    {
        public TextBlock()
        {
            Text = string.Empty;
        }

        public string Text { get; set; }
    }

    public class TextBox : Control
    {
        public TextBox()
        {
            Text = string.Empty;
        }

        public string Text { get; set; }
    }

    public sealed class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
    }

    public class ProgressBar : RangeBase
    {
    }

    public class Button : ButtonBase
    {
    }

    public class CheckBox : ToggleButton
    {
    }

    public class Slider : RangeBase
    {
    }

    public sealed class ItemCollection : ObservableCollection<object>
    {
    }

    // Shows its Items, or one element per item of ItemsSource made from ItemTemplate with the item
    // as its DataContext, following the source's collection changes.
    public class ItemsControl : Control
    {
        private readonly ItemCollection items = new ItemCollection();
        private readonly List<UIElement> containers = new List<UIElement>();
        private IEnumerable itemsSource;

        public ItemsControl()
        {
            items.CollectionChanged += OnItemsChanged;
        }

        public ItemCollection Items
        {
            get { return items; }
        }

        public DataTemplate ItemTemplate { get; set; }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                INotifyCollectionChanged old = itemsSource as INotifyCollectionChanged;
                if (old != null)
                {
                    old.CollectionChanged -= OnItemsChanged;
                }
                itemsSource = value;
                INotifyCollectionChanged observable = value as INotifyCollectionChanged;
                if (observable != null)
                {
                    observable.CollectionChanged += OnItemsChanged;
                }
                Regenerate();
            }
        }

        internal override IEnumerable<UIElement> LogicalChildren
        {
            get { return containers; }
        }

        internal IList<UIElement> Containers
        {
            get { return containers; }
        }

        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Changes to Items made while ItemsSource is set stop here and change nothing;
            // Silverlight throws when Items is changed while ItemsSource is in use.
            if (sender != (itemsSource ?? items))
            {
                return;
            }
            if (e.Action == NotifyCollectionChangedAction.Add && e.NewStartingIndex >= 0)
            {
                for (int i = 0; i < e.NewItems.Count; i++)
                {
                    UIElement container = MakeContainer(e.NewItems[i]);
                    containers.Insert(e.NewStartingIndex + i, container);
                    AttachChild(container);
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldStartingIndex >= 0)
            {
                for (int i = 0; i < e.OldItems.Count; i++)
                {
                    UIElement container = containers[e.OldStartingIndex];
                    containers.RemoveAt(e.OldStartingIndex);
                    DetachChild(container);
                }
            }
            else
            {
                Regenerate();
            }
        }

        private void Regenerate()
        {
            foreach (UIElement container in containers.ToList())
            {
                containers.Remove(container);
                DetachChild(container);
            }
            foreach (object item in (itemsSource ?? items).Cast<object>().ToList())
            {
                UIElement container = MakeContainer(item);
                containers.Add(container);
                AttachChild(container);
            }
        }

        /// <summary>
        /// The template's root, or a TextBlock, is itself the container and gets the item as its
        /// DataContext; Silverlight wraps each item in a ContentPresenter instead.
        /// </summary>
        private UIElement MakeContainer(object item)
        {
            if (item is UIElement && ItemTemplate == null)
            {
                return (UIElement)item;
            }
            FrameworkElement container = ItemTemplate != null
                ? (FrameworkElement)ItemTemplate.LoadContent()
                : new TextBlock { Text = item == null ? string.Empty : item.ToString() };
            container.DataContext = item;
            return container;
        }
    }

    public class Page : UserControl
    {
        public NavigationService NavigationService { get; internal set; }
        public NavigationContext NavigationContext { get; internal set; }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        protected virtual void OnNavigatedFrom(NavigationEventArgs e)
        {
        }

        internal void NavigatedTo(NavigationEventArgs e)
        {
            OnNavigatedTo(e);
        }

        internal void NavigatedFrom(NavigationEventArgs e)
        {
            OnNavigatedFrom(e);
        }
    }

    public class Frame : ContentControl
    {
    }
}

namespace System.Windows.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        protected virtual void OnClick()
        {
            if (Click != null)
            {
                Click(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

        internal void PerformClick()
        {
            OnClick();
        }
    }

    public class ToggleButton : ButtonBase
    {
        public ToggleButton()
        {
            IsChecked = false;
        }

        public bool? IsChecked { get; set; }

        // A click flips the check first, then raises Click.
        protected override void OnClick()
        {
            // False or null becomes true and true becomes false; this stub has no IsThreeState,
            // which in Silverlight lets a click pass through null.
            IsChecked = IsChecked != true;
            base.OnClick();
        }
    }

    public class RangeBase : Control
    {
        private double minimum;
        private double maximum = 10;
        private double value;

        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        public double Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                Value = this.value;
            }
        }

        public double Maximum
        {
            get { return maximum; }
            set
            {
                maximum = Math.Max(value, minimum);
                Value = this.value;
            }
        }

        // Kept within Minimum..Maximum; ValueChanged is raised only when the value changes.
        public double Value
        {
            get { return value; }
            set
            {
                double old = this.value;
                this.value = Math.Min(Math.Max(value, minimum), maximum);
                if (old != this.value && ValueChanged != null)
                {
                    ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(old, this.value) { OriginalSource = this });
                }
            }
        }
    }
}
