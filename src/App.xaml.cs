using System;
using System.Diagnostics;
using System.Resources;
using System.Windows;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;
using System.Collections.Generic;
using System.Windows.Media;

namespace MeiNvTu
{
    public partial class App : Application
    {
        /// <summary>
        /// Set once at type initialisation and reset in App_Startup, so it reflects the latest
        /// start rather than when the type was first touched.
        /// </summary>
        public static DateTime AppBeginTime = DateTime.Now;
        public App()
        {
            // Global handler for uncaught exceptions. 
            this.Startup += this.App_Startup;
            // Exit and Deactivated both save settings, so a close or a trip to the background each
            // persist the latest values.
            this.Exit += this.App_Exit;
            // Registered before InitializeComponent so an exception raised during startup still
            // reaches the handler.
            UnhandledException += Application_UnhandledException;

            // Standard Silverlight initialization
            InitializeComponent();

            // Phone-specific initialization
            InitializePhoneApplication();

            // Show graphics profiling information while debugging.
            if (Debugger.IsAttached)
            {
                // Display the current frame rate counters.
                Application.Current.Host.Settings.EnableFrameRateCounter = true;

                // Prevent the screen from turning off while under the debugger by disabling
                // the application's idle detection.
                // Caution:- Use this under debug mode only. Application that disables user idle detection will continue to run
                // and consume battery power when the user is not using the phone.
                PhoneApplicationService.Current.UserIdleDetectionMode = IdleDetectionMode.Disabled;
            }
        }

        private void OnExist()
        {
            // Settings are held as static state on MainPage, so saving does not depend on any page
            // instance still being alive.
            MainPage.SaveISData();
        }

        private void App_Exit(object sender, EventArgs e)
        {
            OnExist();
        }
        private void App_Startup(object sender, StartupEventArgs e)
        {
            AppBeginTime = DateTime.Now;
        }

        // Code to execute when the application is launching (eg, from Start)
        // This code will not execute when the application is reactivated
        private void Application_Launching(object sender, LaunchingEventArgs e)
        {
        }

        // Code to execute when the application is activated (brought to foreground)
        // This code will not execute when the application is first launched
        private void Application_Activated(object sender, ActivatedEventArgs e)
        {
        }

        // Code to execute when the application is deactivated (sent to background)
        // This code will not execute when the application is closing
        private void Application_Deactivated(object sender, DeactivatedEventArgs e)
        {
            MainPage.SaveISData();
        }

        // Code to execute when the application is closing (eg, user hit Back)
        // This code will not execute when the application is deactivated
        private void Application_Closing(object sender, ClosingEventArgs e)
        {
        }

        // Code to execute if a navigation fails
        private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
            // The text is built from the exception alone; if InnerException is null, string
            // concatenation inserts an empty string rather than throwing.
            MainPage.LogOff("Ex in Application_UnhandledException(), ex.Message:" + e.Exception.Message + "ex.InnerException:" + e.Exception.InnerException + "ex.StackTrace:" + e.Exception.StackTrace + "ex.data:" + e.Exception.Data);

            if (System.Diagnostics.Debugger.IsAttached)
            {
                // A navigation has failed; break into the debugger
                System.Diagnostics.Debugger.Break();
            }
        }

        // Code to execute on Unhandled Exceptions
        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            // Saving first keeps the user's settings even if the process ends after this handler
            // returns.
            MainPage.SaveISData();

            if (Debugger.IsAttached)
            {
                // An unhandled exception has occurred; break into the debugger
                Debugger.Break();
            }
        }
        /// <summary>
        /// Shared cache keyed by image URL; static, so entries live for the whole process and are
        /// never removed here.
        /// </summary>
        public static Dictionary<string, BGBitmapImage> URLAndImageSource = new Dictionary<string, BGBitmapImage>();
        #region Phone application initialization

        // Avoid double-initialization
        private bool phoneApplicationInitialized = false;

        // Do not add any additional code to this method
        private void InitializePhoneApplication()
        {
            // Guards against building a second frame, which would drop the navigation handlers
            // attached to the first one.
            if (phoneApplicationInitialized)
                return;

            // Create the frame but don't set it as RootVisual yet; this allows the splash
            // screen to remain active until the application is ready to render.
            RootFrame = new PhoneApplicationFrame();
            // A black background avoids a white flash between the splash screen and the first
            // page.
            RootFrame.Background = new SolidColorBrush(Colors.Black);
            // The root visual is set only after the first navigation completes, so the splash
            // screen stays up until a page is ready.
            RootFrame.Navigated += CompleteInitializePhoneApplication;

            // Handle navigation failures
            RootFrame.NavigationFailed += RootFrame_NavigationFailed;

            // Ensure we don't initialize again
            phoneApplicationInitialized = true;
        }

        // Do not add any additional code to this method
        private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
        {
            // Set the root visual to allow the application to render
            if (RootVisual != RootFrame)
                RootVisual = RootFrame;

            // Remove this handler since it is no longer needed
            RootFrame.Navigated -= CompleteInitializePhoneApplication;
        }

        #endregion

        private PhoneApplicationFrame rootFrame= null;

        public PhoneApplicationFrame RootFrame
        {
            get { return rootFrame; }
            private set { rootFrame = value; }
        }
    }
}
