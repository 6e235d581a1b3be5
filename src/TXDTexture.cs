using System;
using Microsoft.DirectX.Direct3D;

namespace TXD
{
    // one texture of a texture dictionary, filled in by TXDArchive
    public class TXDTexture
    {
        private string textureName;
        private int width;
        private int height;
        private int bitsPerPixel; // the raster depth in bits, as stored in the file
        private bool usingAlpha;
        private Texture textureImage; // null when no device was given

        internal TXDTexture(string textureName, int width, int height, int bitsPerPixel, bool usingAlpha, Texture textureImage)
        {
            this.textureName = textureName;
            this.width = width;
            this.height = height;
            this.bitsPerPixel = bitsPerPixel;
            this.usingAlpha = usingAlpha;
            this.textureImage = textureImage;
        }

        #region Properties

        public string TextureName
        {
            get { return textureName; }
        }

        public int Width
        {
            get { return width; }
        }

        public int Height
        {
            get { return height; }
        }

        /// <summary>
        /// The depth in bits (8, 16, 32...), shown as "&lt;n&gt;bit".
        /// </summary>
        public int BitsPerPixel
        {
            get { return bitsPerPixel; }
        }

        public bool UsingAlpha
        {
            get { return usingAlpha; }
        }

        /// <summary>
        /// One level made from mip level 0, or null when loaded without a device. Disposed by
        /// TXDArchive.Dispose.
        /// </summary>
        public Texture TextureImage
        {
            get { return textureImage; }
        }

        #endregion
    }
}
