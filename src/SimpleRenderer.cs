using System;
using System.Windows.Forms;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace G_IMG
{
    /// <summary>
    /// Simple Direct3D rendering engine.
    /// </summary>
    public class SimpleRenderer : IDisposable
    {
        #region Renderer EventArgs
        public class RenderEventArgs : EventArgs
        {
            private Device device;

            public RenderEventArgs(Device device)
            {
                this.device = device;
            }

            public Device Device
            {
                get
                {
                    return device;
                }
            }
        };
        #endregion

        #region Delegates
        public delegate void RenderEvent(SimpleRenderer sender, RenderEventArgs e);
        #endregion

        #region Events
        public event RenderEvent OnRender;
        #endregion

        #region Private vars
        private DisplayMode displayMode;
        private Control renderControl;
        private Device device;
        private PresentParameters presentParameters = new PresentParameters();
        private Caps capabilities;
        private Font font;
        private int xPos = 20;
        private int yPos = 20;
        private string debugMessages = "-- 3D Engine messages --\r\n";
        private string infoMessage = "zalbenex loves pudding";
        private bool windowed = true;
        private bool deviceLost = false;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SimpleRenderer(Control parent)
        {
            renderControl = parent;
            parent.Resize += new EventHandler(parent_Resize);
        }

        #region Start-up code
        /// <summary>
        /// Always uses adapter 0 with a hardware device. Returns false when no depth/stencil format
        /// is supported; a failed device creation throws instead.
        /// </summary>
        public bool initalizeGraphics()
        {
            // get display mode
            displayMode = Manager.Adapters[0].CurrentDisplayMode;

            // get device caps
            capabilities = Manager.GetDeviceCaps(0, DeviceType.Hardware);

            // based on information in capabilities, we'll decide which flags will be passed, to create device
            CreateFlags flags;

            // Without hardware transform and lighting, vertex processing falls back to software.
            // PureDevice is only added together with hardware processing.
            if (capabilities.DeviceCaps.SupportsHardwareTransformAndLight)
            {
                flags = CreateFlags.HardwareVertexProcessing;
                debugMessages += "Hardware vertex processing\r\n";

                if (capabilities.DeviceCaps.SupportsPureDevice)
                {
                    debugMessages += "Pure Device\r\n";
                    // use pure device
                    flags |= CreateFlags.PureDevice;
                }
            }
            else
            {
                debugMessages += "Software vertex processing\r\n";
                flags = CreateFlags.SoftwareVertexProcessing;
            }

            if (buildPresentParameters())
            {
                device = new Device(0, DeviceType.Hardware, renderControl, flags,
                    new PresentParameters[] { presentParameters });
            }
            else
            {
                return false;
            }

            // create font
            font = new Font(device, 15, 0, FontWeight.Normal, 1, false, CharacterSet.Default,
                Precision.Default, FontQuality.Default, PitchAndFamily.DefaultPitch, "Arial");

            // define viewport
            Viewport v = new Viewport();
            v.MinZ = 0.0f;  // values that defines the nearest and farthest objects allowed to be displayed
            v.MaxZ = 1.0f;
            v.X = v.Y = 0; // desired position to viewport
            v.Width = presentParameters.BackBufferWidth; // width in pixels of viewport
            v.Height = presentParameters.BackBufferHeight; // height in pixels

            device.Viewport = v; // assign the viewport to the device

            // reset messages positions
            xPos = 5;
            // Text is placed 20 pixels above the bottom of the control; with a 300 pixel control
            // it is drawn at y = 280.
            yPos = renderControl.Height - 20;

            // done
            debugMessages += "3D Engine initalization complete\r\n";
            return true;
        }

        /// <summary>
        /// Tries depth formats from best to worst, D24S8, then D24X8, then D16, checked against the
        /// adapter format; on failure it returns false and the device is never created.
        /// </summary>
        public bool buildPresentParameters()
        {
            Format adapter;

            // The full-screen branch picks X8R8G8B8, but Windowed is always set to true further
            // down.
            if (windowed)
                adapter = displayMode.Format;
            else
                adapter = Format.X8R8G8B8;

            presentParameters = new PresentParameters();

            // try to use a 24 bit depth buffer with 8bit stencil first
            if (Manager.CheckDeviceFormat(0, DeviceType.Hardware,
                adapter, Usage.DepthStencil, ResourceType.Surface, DepthFormat.D24S8))
            {
                presentParameters.AutoDepthStencilFormat = DepthFormat.D24S8;
                debugMessages += "Depth stencil format: D24S8\r\n";
            }
            else if (Manager.CheckDeviceFormat(0, DeviceType.Hardware,
                adapter, Usage.DepthStencil, ResourceType.Surface, DepthFormat.D24X8))
            {
                presentParameters.AutoDepthStencilFormat = DepthFormat.D24X8;
                debugMessages += "Depth stencil format: D24X8\r\n";
            }
            else if (Manager.CheckDeviceFormat(0, DeviceType.Hardware,
                adapter, Usage.DepthStencil, ResourceType.Surface, DepthFormat.D16))
            {
                presentParameters.AutoDepthStencilFormat = DepthFormat.D16;
                debugMessages += "Depth stencil format: D16\r\n";
            }
            else
            {
                debugMessages += "Unable to set Auto Depth Stencil Format\r\n";
                return false;
            }

            // the depth buffer in the format chosen above is made with the device
            presentParameters.EnableAutoDepthStencil = true;

            // number of back buffers for the device
            presentParameters.BackBufferCount = 1;

            // fonts only render correctly when the back buffer format is set here
            presentParameters.BackBufferFormat = Format.Unknown;

            // set the size of the window
            presentParameters.BackBufferWidth = this.renderControl.ClientSize.Width;
            presentParameters.BackBufferHeight = this.renderControl.ClientSize.Height;

            // defines swap mechanics.
            presentParameters.SwapEffect = SwapEffect.Discard;

            // defines the windowed mode
            presentParameters.Windowed = true;

            presentParameters.PresentationInterval = PresentInterval.Default;

            return true;
        }

        public Device Device
        {
            get
            {
                return device;
            }
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// The font and the device are released; calling this more than once is harmless because
        /// both are set to null.
        /// </summary>
        public void Dispose()
        {
            if (font != null)
            {
                font.Dispose();
                font = null;
            }
            if (device != null)
            {
                device.Dispose();
                device = null;
            }
        }
        #endregion

        /// <summary>
        /// Does nothing before initialisation or after Dispose. Subscribers draw between BeginScene
        /// and EndScene, and the info text is drawn last so it sits on top.
        /// </summary>
        public void render()
        {
            if (device == null)
            {
                return;
            }

            // A lost device is reset once it can be; until then nothing is drawn.
            if (deviceLost)
            {
                try
                {
                    device.Reset(new PresentParameters[] { presentParameters });
                    deviceLost = false;
                }
                catch (DeviceLostException)
                {
                    return;
                }
            }

            // The colour target is cleared, and the depth buffer to 1.0.
            device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, System.Drawing.Color.SlateGray, 1.0f, 0);
            device.BeginScene();

            if (OnRender != null)
            {
                OnRender(this, new RenderEventArgs(device));
            }

            // write info
            font.DrawText(null, infoMessage, xPos, yPos , System.Drawing.Color.Snow);

            device.EndScene();
            try
            {
                device.Present();
            }
            catch (DeviceLostException)
            {
                deviceLost = true;
            }
        }

        private void parent_Resize(object sender, EventArgs e)
        {
            // A minimised control reports a zero size; the device keeps its size until it is shown
            // again.
            if (device == null || (sender as Control).ClientSize.Width == 0 || (sender as Control).ClientSize.Height == 0)
            {
                return;
            }

            // Uses the new client size.
            presentParameters.BackBufferWidth = (sender as Control).ClientSize.Width;
            presentParameters.BackBufferHeight = (sender as Control).ClientSize.Height;

            // define viewport
            Viewport v = new Viewport();
            v.MinZ = 0.0f;  // values that defines the nearest and farthest objects allowed to be displayed
            v.MaxZ = 1.0f;
            v.X = v.Y = 0; // desired position to viewport
            v.Width = presentParameters.BackBufferWidth; // width in pixels of viewport
            v.Height = presentParameters.BackBufferHeight; // height in pixels

            // The viewport is set before Reset, and Reset can discard device state, so the order
            // matters for what remains in effect.
            device.Viewport = v; // assign the viewport to the device

            // reset messages positions
            xPos = 5;
            yPos = renderControl.Height - 20;

            // Reset rebuilds the back buffers at the new size. Resources the caller holds that
            // depend on the device may need to be recreated after this.
            device.Reset(new PresentParameters[] { presentParameters });
        }

        #region Accessors/Mutators
        public string InfoMessage
        {
            get { return infoMessage; }
            set { infoMessage = value; }
        }


        public string DebugMessages
        {
            get { return debugMessages; }
            set { debugMessages = value; }
        }
        #endregion
    }
}
