// Stand-in for Managed DirectX (Microsoft.DirectX.Direct3D): Device, PresentParameters, Viewport and DeviceLostException.
// The device keeps what it is given; Clear, BeginScene, EndScene and Present draw nothing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.DirectX.Direct3D
{
    public class PresentParameters
    {
        public bool EnableAutoDepthStencil { get; set; }
        public DepthFormat AutoDepthStencilFormat { get; set; }
        public int BackBufferCount { get; set; }
        public Format BackBufferFormat { get; set; }
        public int BackBufferWidth { get; set; }
        public int BackBufferHeight { get; set; }
        public SwapEffect SwapEffect { get; set; }
        public bool Windowed { get; set; }
        public PresentInterval PresentationInterval { get; set; }
    }

    public struct Viewport
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
        public float MinZ;
        public float MaxZ;
    }

    // Thrown by Present and Reset while the device is lost; this device is never lost.
    public class DeviceLostException : Exception
    {
    }

    public class Device : IDisposable
    {
        private int adapter;
        private DeviceType deviceType;
        private Control renderWindow;
        private CreateFlags behaviorFlags;
        private PresentParameters[] presentationParameters;
        private Viewport viewport;

        public Device(int adapter, DeviceType deviceType, Control renderWindow, CreateFlags behaviorFlags,
            PresentParameters[] presentationParameters)
        {
            this.adapter = adapter;
            this.deviceType = deviceType;
            this.renderWindow = renderWindow;
            this.behaviorFlags = behaviorFlags;
            this.presentationParameters = presentationParameters;
        }

        /// <summary>
        /// Until set, this is an all-zero viewport, whereas Direct3D starts a device with one
        /// covering its whole back buffer.
        /// </summary>
        public Viewport Viewport
        {
            get { return viewport; }
            set { viewport = value; }
        }

        public void Clear(ClearFlags flags, Color color, float zdepth, int stencil)
        {
        }

        public void BeginScene()
        {
        }

        public void EndScene()
        {
        }

        public void Present()
        {
        }

        /// <summary>
        /// Only stores the new parameters; Direct3D rebuilds the device's buffers to match them.
        /// </summary>
        public void Reset(PresentParameters[] presentationParameters)
        {
            this.presentationParameters = presentationParameters;
        }

        public void Dispose()
        {
            renderWindow = null;
        }
    }
}
