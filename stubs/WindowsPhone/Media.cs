// Stand-in for Silverlight's System.Windows.Media (brushes, colours, transforms with their matrix
// arithmetic), .Media.Animation (storyboards, which only keep whether they run), .Input (the
// gesture, mouse and key event data), .Navigation and .Threading (DispatcherTimer on the UI queue).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using WindowsPhone;

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    public static class Colors
    {
        public static Color Black { get { return Color.FromArgb(255, 0, 0, 0); } }
        public static Color Red { get { return Color.FromArgb(255, 255, 0, 0); } }
        public static Color Transparent { get { return Color.FromArgb(0, 255, 255, 255); } }
    }

    public class Brush : DependencyObject
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush()
        {
        }

        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public abstract class ImageSource : DependencyObject
    {
    }

    public struct Matrix
    {
        public Matrix(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
            : this()
        {
            M11 = m11;
            M12 = m12;
            M21 = m21;
            M22 = m22;
            OffsetX = offsetX;
            OffsetY = offsetY;
        }

        public double M11 { get; set; }
        public double M12 { get; set; }
        public double M21 { get; set; }
        public double M22 { get; set; }
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }

        public static Matrix Identity
        {
            get { return new Matrix(1, 0, 0, 1, 0, 0); }
        }

        public bool IsIdentity
        {
            get { return this == Identity; }
        }

        public Point Transform(Point point)
        {
            return new Point(point.X * M11 + point.Y * M21 + OffsetX, point.X * M12 + point.Y * M22 + OffsetY);
        }

        // Row vectors, as Silverlight: a applies first, then b.
        internal static Matrix Multiply(Matrix a, Matrix b)
        {
            return new Matrix(
                a.M11 * b.M11 + a.M12 * b.M21,
                a.M11 * b.M12 + a.M12 * b.M22,
                a.M21 * b.M11 + a.M22 * b.M21,
                a.M21 * b.M12 + a.M22 * b.M22,
                a.OffsetX * b.M11 + a.OffsetY * b.M21 + b.OffsetX,
                a.OffsetX * b.M12 + a.OffsetY * b.M22 + b.OffsetY);
        }

        public static bool operator ==(Matrix a, Matrix b)
        {
            return a.M11 == b.M11 && a.M12 == b.M12 && a.M21 == b.M21 && a.M22 == b.M22 && a.OffsetX == b.OffsetX && a.OffsetY == b.OffsetY;
        }

        public static bool operator !=(Matrix a, Matrix b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Matrix && this == (Matrix)obj;
        }

        public override int GetHashCode()
        {
            return M11.GetHashCode() ^ M22.GetHashCode() ^ OffsetX.GetHashCode() ^ OffsetY.GetHashCode();
        }
    }

    public abstract class GeneralTransform : DependencyObject
    {
        public Point Transform(Point point)
        {
            return ValueCore.Transform(point);
        }

        internal abstract Matrix ValueCore { get; }
    }

    public abstract class Transform : GeneralTransform
    {
    }

    public sealed class MatrixTransform : Transform
    {
        public MatrixTransform()
        {
            Matrix = Matrix.Identity;
        }

        public Matrix Matrix { get; set; }

        internal override Matrix ValueCore
        {
            get { return Matrix; }
        }
    }

    public sealed class TranslateTransform : Transform
    {
        public double X { get; set; }
        public double Y { get; set; }

        internal override Matrix ValueCore
        {
            get { return new Matrix(1, 0, 0, 1, X, Y); }
        }
    }

    public sealed class ScaleTransform : Transform
    {
        public ScaleTransform()
        {
            ScaleX = 1;
            ScaleY = 1;
        }

        public double ScaleX { get; set; }
        public double ScaleY { get; set; }
        public double CenterX { get; set; }
        public double CenterY { get; set; }

        internal override Matrix ValueCore
        {
            get { return new Matrix(ScaleX, 0, 0, ScaleY, CenterX - ScaleX * CenterX, CenterY - ScaleY * CenterY); }
        }
    }

    public sealed class RotateTransform : Transform
    {
        public double Angle { get; set; }
        public double CenterX { get; set; }
        public double CenterY { get; set; }

        internal override Matrix ValueCore
        {
            get
            {
                double r = Angle * Math.PI / 180;
                double cos = Math.Cos(r);
                double sin = Math.Sin(r);
                return new Matrix(cos, sin, -sin, cos, CenterX - CenterX * cos + CenterY * sin, CenterY - CenterX * sin - CenterY * cos);
            }
        }
    }

    public sealed class TransformCollection : Collection<Transform>
    {
    }

    public sealed class TransformGroup : Transform
    {
        private readonly TransformCollection children = new TransformCollection();

        public TransformCollection Children
        {
            get { return children; }
        }

        // The product of the children in order.
        public Matrix Value
        {
            get { return children.Aggregate(Matrix.Identity, (m, t) => Matrix.Multiply(m, t.ValueCore)); }
        }

        internal override Matrix ValueCore
        {
            get { return Value; }
        }
    }
}

namespace System.Windows.Media.Animation
{
    public abstract class Timeline : DependencyObject
    {
    }

    public sealed class Storyboard : Timeline
    {
        /// <summary>
        /// Does nothing in this stub, so no property is ever animated; in Silverlight, Begin starts
        /// the storyboard's animations, which change their target properties over time.
        /// </summary>
        public void Begin()
        {
        }

        public void Stop()
        {
        }
    }
}

namespace System.Windows.Input
{
    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public class GestureEventArgs : RoutedEventArgs
    {
        internal Point Position { get; set; }

        public bool Handled { get; set; }

        internal override bool IsHandled
        {
            get { return Handled; }
        }

        public Point GetPosition(UIElement relativeTo)
        {
            // relativeTo is ignored in this stub, so every element gets the same point. In
            // Silverlight, GetPosition gives the touch point relative to the element passed in.
            return Position;
        }
    }

    public class MouseEventArgs : RoutedEventArgs
    {
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
        public bool Handled { get; set; }

        internal override bool IsHandled
        {
            get { return Handled; }
        }
    }

    public class KeyEventArgs : RoutedEventArgs
    {
    }
}

namespace System.Windows.Navigation
{
    public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);

    public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);

    public enum NavigationMode
    {
        New,
        Back,
        Forward,
        Refresh
    }

    public class NavigationEventArgs : EventArgs
    {
        internal NavigationEventArgs(object content, Uri uri, NavigationMode mode)
        {
            Content = content;
            Uri = uri;
            NavigationMode = mode;
        }

        public object Content { get; private set; }
        public Uri Uri { get; private set; }
        public NavigationMode NavigationMode { get; private set; }
    }

    public class NavigationFailedEventArgs : EventArgs
    {
        internal NavigationFailedEventArgs(Uri uri, Exception exception)
        {
            Uri = uri;
            Exception = exception;
        }

        public Uri Uri { get; private set; }
        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }

    public sealed class NavigationContext
    {
        internal NavigationContext(IDictionary<string, string> queryString)
        {
            QueryString = queryString;
        }

        public IDictionary<string, string> QueryString { get; private set; }
    }

    public sealed class NavigationService
    {
        private readonly Microsoft.Phone.Controls.PhoneApplicationFrame frame;

        internal NavigationService(Microsoft.Phone.Controls.PhoneApplicationFrame frame)
        {
            this.frame = frame;
        }

        public bool Navigate(Uri source)
        {
            return frame.Navigate(source);
        }

        public void GoBack()
        {
            frame.GoBack();
        }
    }
}

namespace System.Windows.Threading
{
    // Ticks on the UI queue every Interval while started.
    public class DispatcherTimer
    {
        public TimeSpan Interval { get; set; }
        public bool IsEnabled { get; private set; }
        public event EventHandler Tick;

        internal DateTime Due { get; set; }

        public void Start()
        {
            IsEnabled = true;
            Due = DateTime.Now + Interval;
            // Only a running PhoneHost ever raises Tick in this stub; with none current, the timer
            // is not added and never ticks, unlike Silverlight, where a started DispatcherTimer
            // ticks on the UI dispatcher.
            PhoneHost.AddTimer(this);
        }

        public void Stop()
        {
            IsEnabled = false;
        }

        internal void RaiseTick()
        {
            Due = DateTime.Now + Interval;
            if (Tick != null)
            {
                Tick(this, EventArgs.Empty);
            }
        }
    }
}
