// Stand-in for Managed DirectX (Microsoft.DirectX.Direct3D): Font, Sprite, Texture and TextureLoader.
// Nothing is drawn; a texture keeps one writable byte buffer per mip level.
using System;
using System.Drawing;

namespace Microsoft.DirectX.Direct3D
{
    public class Font : IDisposable
    {
        private Device device;
        private int height;
        private string faceName;

        public Font(Device device, int height, int width, FontWeight weight, int miplevels, bool italic,
            CharacterSet charset, Precision outputPrecision, FontQuality quality,
            PitchAndFamily pitchFamily, string faceName)
        {
            this.device = device;
            this.height = height;
            this.faceName = faceName;
        }

        // Returns the height the text would take, as Direct3D does; nothing is drawn.
        public int DrawText(Sprite sprite, string text, int x, int y, Color color)
        {
            return string.IsNullOrEmpty(text) ? 0 : height;
        }

        public void Dispose()
        {
            device = null;
        }
    }

    public class Sprite : IDisposable
    {
        private Device device;

        public Sprite(Device device)
        {
            this.device = device;
        }

        public void Begin(SpriteFlags flags)
        {
        }

        public void Draw2D(Texture srcTexture, Point rotationCenter, float rotationAngle, Point position, Color color)
        {
        }

        public void End()
        {
        }

        public void Dispose()
        {
            device = null;
        }
    }

    public class Texture : IDisposable
    {
        private Device device;
        private Format format;
        private GraphicsStream[] levels;

        public Texture(Device device, int width, int height, int numLevels, Usage usage, Format format, Pool pool)
        {
            this.device = device;
            this.format = format;
            levels = new GraphicsStream[numLevels];
        }

        public Format Format
        {
            get { return format; }
        }

        // The stream is the level's own buffer, positioned at its start.
        public GraphicsStream LockRectangle(int level, LockFlags flags)
        {
            if (levels[level] == null)
            {
                levels[level] = new GraphicsStream();
            }
            levels[level].Position = 0;
            return levels[level];
        }

        // The bytes already live in the level's buffer, so there is nothing to copy back.
        public void UnlockRectangle(int level)
        {
        }

        public void Dispose()
        {
            levels = new GraphicsStream[0];
            device = null;
        }
    }

    public static class TextureLoader
    {
        public static Texture FromFile(Device device, string srcFile)
        {
            using (Image image = Image.FromFile(srcFile))
            {
                return new Texture(device, image.Width, image.Height, 1, Usage.None, Format.A8R8G8B8, Pool.Managed);
            }
        }
    }
}
