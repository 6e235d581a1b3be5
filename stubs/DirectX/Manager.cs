// Stand-in for Managed DirectX (Microsoft.DirectX.Direct3D): Manager and the adapter/caps types it hands out.
// There is one pretend adapter in X8R8G8B8 that supports every format asked about.

namespace Microsoft.DirectX.Direct3D
{
    public struct DisplayMode
    {
        public Format Format;
    }

    public class AdapterInformation
    {
        private DisplayMode currentDisplayMode;

        internal AdapterInformation(Format format)
        {
            currentDisplayMode.Format = format;
        }

        public DisplayMode CurrentDisplayMode
        {
            get { return currentDisplayMode; }
        }
    }

    public class AdapterListCollection
    {
        private AdapterInformation[] adapters;

        internal AdapterListCollection(AdapterInformation[] adapters)
        {
            this.adapters = adapters;
        }

        public AdapterInformation this[int index]
        {
            get { return adapters[index]; }
        }
    }

    public class DeviceCaps
    {
        /// <summary>
        /// This and SupportsPureDevice are fixed at true here; Direct3D reports what the adapter's
        /// hardware supports.
        /// </summary>
        public bool SupportsHardwareTransformAndLight
        {
            get { return true; }
        }

        public bool SupportsPureDevice
        {
            get { return true; }
        }
    }

    public class Caps
    {
        private DeviceCaps deviceCaps = new DeviceCaps();

        public DeviceCaps DeviceCaps
        {
            get { return deviceCaps; }
        }
    }

    public static class Manager
    {
        private static AdapterListCollection adapters =
            new AdapterListCollection(new AdapterInformation[] { new AdapterInformation(Format.X8R8G8B8) });

        public static AdapterListCollection Adapters
        {
            get { return adapters; }
        }

        /// <summary>
        /// Ignores both arguments, unlike Direct3D, which reads the caps of the named adapter and
        /// device type.
        /// </summary>
        public static Caps GetDeviceCaps(int adapter, DeviceType deviceType)
        {
            return new Caps();
        }

        public static bool CheckDeviceFormat(int adapter, DeviceType deviceType, Format adapterFormat,
            Usage usage, ResourceType resourceType, DepthFormat checkFormat)
        {
            return true;
        }
    }
}
