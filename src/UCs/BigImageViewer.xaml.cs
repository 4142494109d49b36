/*
 * An image control with pinch zoom and drag pan, driven by toolkit gesture-listener events. A
 * gesture in progress is written into scaleTransform, rotateTransform and translateTransform. When
 * the gesture completes, TransferTransforms multiplies their combined currentTransform value into
 * the previousTransform matrix, resets them, and snaps or clamps the result to the panel. While
 * the image is not zoomed in, horizontal drags of more than 10 units raise DragLeft or DragRight
 * so the owner can change pictures. A single tap raises DragRight, and a double tap resets the
 * zoom. IsRotate swaps the drag axes for a rotated display.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

using Microsoft.Phone.Tasks;
using System.Windows.Media.Effects;

using Microsoft.Phone.Controls;
using Coding4Fun.Phone.Controls;
using MeiNvTu.MVTWS;
using System.Windows.Controls.Primitives;

namespace MeiNvTu.UCs
{
    /// <summary>
    /// Zoom/Pan Control
    /// </summary>
    public partial class ImageZoomer : UserControl
    {
        public static readonly DependencyProperty SourceProperty =
                DependencyProperty.Register("Source", typeof(ImageSource), typeof(ImageZoomer), null);

        /// <summary>
        /// True only for a drag that began on the image element itself. Drags starting on the
        /// surrounding panel never pan.
        /// </summary>
        private bool isDragging;
        private bool isPinching = false;
        private Point ptPinchPositionStart;

        public ImageZoomer()
        {
            InitializeComponent();
        }

        public event EventHandler DragLeft;
        public event EventHandler DragRight;

        private void OnGestureListenerDragStarted(object sender, DragStartedGestureEventArgs args)
        {
            isDragging = (args.OriginalSource == image);
        }

        private void OnGestureListenerDragDelta(object sender, DragDeltaGestureEventArgs args)
        {
            // At zoom 1 or less, drags do not pan the image. They are treated as swipes when the
            // drag completes.
            if (IsNotZoomIn())
            {
                return;
            }
            if (isDragging)
            {
                // In rotated mode the screen axes map onto the image's axes. For example, a finger
                // moving down 20 adds 20 to X, and moving right 20 subtracts 20 from Y.
                if (IsRotate)
                {
                    translateTransform.X += args.VerticalChange;
                    translateTransform.Y += -args.HorizontalChange;
                }
                else
                {
                    translateTransform.X += args.HorizontalChange;
                    translateTransform.Y += args.VerticalChange;
                }
            }
        }

        private void OnGestureListenerDragCompleted(object sender, DragCompletedGestureEventArgs args)
        {
            if (IsNotZoomIn())
            {
                // A positive change (finger moving right) above 10 raises DragLeft, and below -10
                // raises DragRight. For example, 25 gives DragLeft, -25 gives DragRight, and 6
                // raises neither.
                var change = args.HorizontalChange;
                if (change > 10 && DragLeft != null)
                {
                    DragLeft.Invoke(this, null);
                }
                if (change < -10 && DragRight != null)
                {
                    DragRight.Invoke(this, null);
                }
            }
            else 
            {
                // Ending a pan folds the accumulated translation into previousTransform so the
                // next gesture starts from it.
                if (isDragging)
                {
                    TransferTransforms();
                    isDragging = false;
                }
            }
        }

        private void OnGestureListenerPinchStarted(object sender, PinchStartedGestureEventArgs args)
        {
            isPinching = (args.OriginalSource == image);
            if (isPinching)
            {
                Point pt = args.GetPosition(image);
                // The touch point is mapped from image coordinates through the accumulated matrix,
                // so scaling and rotation centre under the fingers in the current view.
                pt = this.previousTransform.Transform(pt);
                scaleTransform.CenterX = pt.X;
                scaleTransform.CenterY = pt.Y;
                rotateTransform.CenterX = pt.X;
                rotateTransform.CenterY = pt.Y;
                // Recorded in this control's coordinates as the reference for moving the image
                // while the pinch lasts.
                ptPinchPositionStart = args.GetPosition(this);
            }
        }

        private void OnGestureListenerPinchDelta(object sender, PinchGestureEventArgs args)
        {
            if (isPinching)
            {
                // DistanceRatio is relative to the pinch start, so the scale is assigned rather
                // than multiplied. Fingers twice as far apart give 2 on top of previousTransform.
                scaleTransform.ScaleX = args.DistanceRatio;
                scaleTransform.ScaleY = args.DistanceRatio;

                Point ptPinchPositionLast = args.GetPosition(this);
                // The translation follows how far the pinch position has moved from its starting
                // point.
                translateTransform.X = ptPinchPositionLast.X - ptPinchPositionStart.X;
                translateTransform.Y = ptPinchPositionLast.Y - ptPinchPositionStart.Y;
            }
        }
        private void OnGestureListenerPinchCompleted(object sender, PinchGestureEventArgs args)
        {
            if (isPinching)
            {
                TransferTransforms();
                isPinching = false;
            }
        }

        /// <summary>
        /// Zooming is a best effort here
        /// </summary>
        private bool IsNotZoomIn()
        {
            // Only M22, the vertical scale of the accumulated matrix, is read. A value of 1 or
            // less counts as not zoomed in.
            var scale = previousTransform.Matrix;
            double zoomFactor = 1;
            zoomFactor = previousTransform.Matrix.M22;
            return zoomFactor <= 1;
        }

        /// <summary>
        /// Clears the bitmap's UriSource before detaching it, so the image control no longer holds
        /// a reference to the decoded picture.
        /// </summary>
        public void ReleaseMem()
        {
            if (image != null)
            {
                var source = image.Source as BitmapImage;
                if (null != source)
                {
                    source.UriSource = null;
                }
                image.Source = null;
            }
        }

        /// <summary>
        /// Resets the current transform values and moves them up to previous
        /// </summary>
        private void TransferTransforms()
        {
            //Transfer the current transform's matrix to the previous matrix
            previousTransform.Matrix = Multiply(previousTransform.Matrix, currentTransform.Value);

            //Reset the zoom and pan variables
            this.scaleTransform.ScaleX = this.scaleTransform.ScaleY = 1;
            // The live transforms go back to identity, so the next gesture's ratios and deltas
            // start from the folded matrix.
            this.scaleTransform.CenterX = this.scaleTransform.CenterY = 0;
            this.rotateTransform.Angle = 0;
            this.rotateTransform.CenterX = this.rotateTransform.CenterY = 0;
            this.translateTransform.X = this.translateTransform.Y = 0;

            var zoomFactor = previousTransform.Matrix.M22;
            
            // Zooming out below 1 snaps back to the original size and position instead of leaving
            // a shrunken image.
            if (zoomFactor < 1)
            {
                //Back to origin
                previousTransform.Matrix = new Matrix(1, 0, 0, 1, 0, 0);
            }
            else
            {
                var cw = this.ContentPanel.ActualWidth;
                var ch = this.ContentPanel.ActualHeight;
                var iw = this.image.ActualWidth;
                var ih = this.image.ActualHeight;

                var cx = previousTransform.Matrix.OffsetX;
                var cy = previousTransform.Matrix.OffsetY;
                // vh is the scaled image width and vw the scaled height, as the comparisons with
                // cw and ch below show.
                var vw = ih * zoomFactor;
                var vh = iw * zoomFactor;

                var nx = cx;
                var ny = cy;

                // deltaX and deltaY are the image's offset inside the panel at scale 1. For a
                // 480-wide panel and a 400-wide image, deltaX is 40.
                var deltaX = (cw - iw) / 2;
                var deltaY = (ch - ih) / 2;

                var delta0X = deltaX;
                var delta0Y = deltaY;

                bool isChange = false;
                // isLTScreen means a gap shows left of the image, and isRBScreen means a gap shows
                // right of it. isTTScreen and isBBScreen do the same for the top and bottom.
                var isLTScreen = cx + delta0X > 0;
                var isRBScreen = vh + cx + delta0X < cw; 
                
                var isTTScreen = cy + delta0Y > 0;
                var isBBScreen = vw + cy + delta0Y < ch;

                if (vh < cw)
                {
                    isChange = true;
                    // An image narrower than the panel is centred. With cw 480, iw 400 and zoom
                    // 1.1, vh is 440 and nx is -220 + 240 - 40 = -20, so the image spans 20 to
                    // 460.
                    nx = -(vh / 2) + cw / 2 - delta0X;
                }
                else
                {
                    if (isLTScreen)
                    {
                        isChange = true;
                        // A wide image with a gap on the left gets its left edge aligned to the
                        // panel's left edge.
                        nx = -deltaX;
                    }
                    else if (isRBScreen)
                    {
                        isChange = true;
                        // A wide image with a gap on the right gets its right edge aligned to the
                        // panel's right edge. With cw 480, iw 400 and zoom 2, vh is 800 and nx is
                        // -360, so the image spans -320 to 480.
                        nx = cw - delta0X - vh;
                    }
                }

                if (vw < ch)
                {
                    isChange = true;
                    // Vertically, the same rules centre a short image or close a gap at the top or
                    // bottom.
                    ny = -(vw / 2) + ch / 2 - delta0Y;
                }
                else
                {
                    if (isTTScreen)
                    {
                        isChange = true;
                        ny = -delta0Y;
                    }
                    else if (isBBScreen)
                    {
                        isChange = true;
                        ny = ch - delta0Y - vw;
                    }
                }

                if (isChange)
                {
                    // The rebuilt matrix has uniform scale and no rotation terms, so any rotation
                    // from the fold is discarded when clamping happens.
                    previousTransform.Matrix = new Matrix(zoomFactor, 0, 0, zoomFactor, nx, ny);
                }
            }
        }

        /// <summary>
        /// Multiplies one System.Windows.Media.Matrix by another
        /// </summary>
        private Matrix Multiply(Matrix A, Matrix B)
        {
            // Computes A times B in the row-vector form that Silverlight matrices use, so A is
            // applied first and then B, with B's offset added last.
            return new Matrix(
                A.M11 * B.M11 + A.M12 * B.M21,         // M11
     A.M11 * B.M12 + A.M12 * B.M22,         // M12
     A.M21 * B.M11 + A.M22 * B.M21,         // M21
     A.M21 * B.M12 + A.M22 * B.M22,         // M22
     A.OffsetX * B.M11 + A.OffsetY * B.M21 + B.OffsetX,         // OffsetX
     A.OffsetX * B.M12 + A.OffsetY * B.M22 + B.OffsetY);        // OffsetY    
        }

        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public void ResetZoom()
        {
            // Only the accumulated matrix is reset. The live transforms are already identity
            // between gestures.
            previousTransform.Matrix = new Matrix(1, 0, 0, 1, 0, 0);
        }

        private void ContentPanel_DoubleTap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            ResetZoom();
            // Marked handled so parent elements do not also act on the double tap.
            e.Handled = true;
        }

        private void ContentPanel_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // A single tap behaves like a leftward swipe and asks the owner for the picture raised
            // by DragRight.
            if (DragRight != null)
            {
                DragRight.Invoke(this, null);
            }
        }

        private bool _isRotate = false;
        /// <summary>
        /// Set by the owner when the image is shown rotated. It affects only how drag deltas map
        /// onto the pan.
        /// </summary>
        public bool IsRotate
        {
            get
            {
                return _isRotate;
            }
            set
            {
                _isRotate = value;
            }
        }
    }
}
