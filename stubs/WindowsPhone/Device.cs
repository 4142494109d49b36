// Stand-in for the phone's device services: Microsoft.Phone.Info.DeviceStatus and the network type
// (read from this machine and process), the XNA picture library (a folder on this machine) and the
// Microsoft.Phone.Tasks launchers, which report what the phone would open.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using SkiaSharp;
using WindowsPhone;
using MachineNet = System.Net.NetworkInformation;

namespace Microsoft.Phone.Info
{
    public enum PowerSource
    {
        Battery,
        External
    }

    public static class DeviceStatus
    {
        public static string DeviceManufacturer
        {
            get { return "MeiNvTu emulator"; }
        }

        public static string DeviceName
        {
            get { return "Emulator on " + Environment.MachineName; }
        }

        public static string DeviceFirmwareVersion
        {
            get { return Environment.OSVersion.VersionString; }
        }

        public static string DeviceHardwareVersion
        {
            get { return RuntimeInformation.OSArchitecture.ToString(); }
        }

        public static long DeviceTotalMemory
        {
            get { return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes; }
        }

        public static long ApplicationPeakMemoryUsage
        {
            get
            {
                using (Process process = Process.GetCurrentProcess())
                {
                    return process.PeakWorkingSet64;
                }
            }
        }

        public static PowerSource PowerSource
        {
            get { return PowerSource.External; }
        }
    }
}

namespace Microsoft.Phone.Net.NetworkInformation
{
    public enum NetworkInterfaceType
    {
        None = 0,
        Ethernet = 6,
        Wireless80211 = 71,
        MobileBroadbandGsm = 145,
        MobileBroadbandCdma = 146
    }

    public static class NetworkInterface
    {
        // An up Wi-Fi interface of this machine, else an up Ethernet one, else None.
        public static NetworkInterfaceType NetworkInterfaceType
        {
            get
            {
                NetworkInterfaceType found = NetworkInterfaceType.None;
                foreach (MachineNet.NetworkInterface item in MachineNet.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (item.OperationalStatus != MachineNet.OperationalStatus.Up)
                    {
                        continue;
                    }
                    if (item.NetworkInterfaceType == MachineNet.NetworkInterfaceType.Wireless80211)
                    {
                        return NetworkInterfaceType.Wireless80211;
                    }
                    if (item.NetworkInterfaceType == MachineNet.NetworkInterfaceType.Ethernet)
                    {
                        found = NetworkInterfaceType.Ethernet;
                    }
                }
                return found;
            }
        }
    }
}

namespace Microsoft.Xna.Framework.Media
{
    public sealed class Picture
    {
        internal Picture(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class MediaLibrary
    {
        // The phone's Pictures are <local application data>/WindowsPhone/Pictures; as on the
        // phone, only a JPEG is taken.
        public Picture SavePicture(string name, Stream source)
        {
            var data = new MemoryStream();
            source.CopyTo(data);
            data.Position = 0;
            using (SKCodec codec = SKCodec.Create(data))
            {
                if (codec == null || codec.EncodedFormat != SKEncodedImageFormat.Jpeg)
                {
                    throw new InvalidOperationException("The picture is not a JPEG image.");
                }
            }
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WindowsPhone", "Pictures");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, Path.GetFileName(name));
            File.WriteAllBytes(path, data.ToArray());
            PhoneHost.Report("[Pictures] saved " + path);
            return new Picture(name);
        }
    }
}

namespace Microsoft.Phone.Tasks
{
    public class MarketplaceDetailTask
    {
        // Null opens the running app's own page.
        public string ContentIdentifier { get; set; }

        public void Show()
        {
            PhoneHost.Report(ContentIdentifier == null ? "[Marketplace] this app" : "[Marketplace] app " + ContentIdentifier);
        }
    }

    public class MarketplaceReviewTask
    {
        public void Show()
        {
            PhoneHost.Report("[Marketplace] review this app");
        }
    }

    public class WebBrowserTask
    {
        public Uri Uri { get; set; }

        public void Show()
        {
            PhoneHost.Report("[Browser] " + Uri);
        }
    }
}
