// Stand-in for Managed DirectX (Microsoft.DirectX.Direct3D): Font, Sprite, Texture and TextureLoader.
// Nothing is drawn; a texture keeps one writable byte buffer per mip level.
using System;
using System.Drawing;
using System.IO;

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
        private int width;
        private int height;
        private Format format;
        private GraphicsStream[] levels;

        public Texture(Device device, int width, int height, int numLevels, Usage usage, Format format, Pool pool)
        {
            this.device = device;
            this.width = width;
            this.height = height;
            this.format = format;

            // 0 levels means a full mip chain down to 1x1, as in Direct3D.
            if (numLevels <= 0)
            {
                numLevels = 1;
                for (int size = Math.Max(width, height); size > 1; size /= 2)
                {
                    numLevels++;
                }
            }
            levels = new GraphicsStream[numLevels];
        }

        public int Width
        {
            get { return width; }
        }

        public int Height
        {
            get { return height; }
        }

        public Format Format
        {
            get { return format; }
        }

        public int LevelCount
        {
            get { return levels.Length; }
        }

        // The stream is the level's own buffer, positioned at its start. If the caller closed it
        // after the last lock, a fresh one is made holding the same bytes.
        public GraphicsStream LockRectangle(int level, LockFlags flags)
        {
            GraphicsStream stream = levels[level];
            if (stream == null)
            {
                stream = new GraphicsStream();
            }
            else if (!stream.CanWrite)
            {
                byte[] kept = stream.ToArray();
                stream = new GraphicsStream();
                stream.Write(kept, 0, kept.Length);
            }
            stream.Position = 0;
            levels[level] = stream;
            return stream;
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
            if (!File.Exists(srcFile))
            {
                throw new FileNotFoundException("Texture file not found.", srcFile);
            }

            using (Image image = Image.FromFile(srcFile))
            {
                return new Texture(device, image.Width, image.Height, 1, Usage.None, Format.A8R8G8B8, Pool.Managed);
            }
        }
    }
}
