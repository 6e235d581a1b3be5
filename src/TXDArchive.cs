using System;
using System.IO;
using System.Text;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace TXD
{
    // reads a RenderWare texture dictionary (D3D8 and D3D9 natives) out of a file
    // and makes a Direct3D texture of each texture's first mip level
    public class TXDArchive
    {
        private string sourceFile;
        private TXDTexture[] textures;

        public TXDArchive(string sourceFile)
        {
            this.sourceFile = sourceFile;
        }

        /// <summary>
        /// Reads the dictionary (chunk 0x16) that starts at the byte offset. With a null device no
        /// TextureImage is made.
        /// </summary>
        public void loadFile(Device device, long offset)
        {
            using (FileStream stream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                BinaryReader reader = new BinaryReader(stream);
                stream.Seek(offset, SeekOrigin.Begin);

                // dictionary header, then its struct (0x01): texture count, device id
                reader.ReadBytes(12);
                long structEnd = readChunkHeader(reader);
                int count = reader.ReadUInt16();
                stream.Seek(structEnd, SeekOrigin.Begin);

                textures = new TXDTexture[count];
                for (int i = 0; i < count; i++)
                {
                    // a texture native (0x15); the next starts after it, whatever was read
                    long nativeEnd = readChunkHeader(reader);
                    textures[i] = readTexture(reader, device);
                    stream.Seek(nativeEnd, SeekOrigin.Begin);
                }
            }
        }

        /// <summary>
        /// Disposes every TextureImage.
        /// </summary>
        public void Dispose()
        {
            if (textures == null)
            {
                return;
            }
            for (int i = 0; i < textures.Length; i++)
            {
                if (textures[i] != null && textures[i].TextureImage != null)
                {
                    textures[i].TextureImage.Dispose();
                }
            }
        }

        // reads a 12 byte chunk header (type, size, version) and returns where the chunk ends
        private long readChunkHeader(BinaryReader reader)
        {
            reader.ReadUInt32();
            uint size = reader.ReadUInt32();
            reader.ReadUInt32();
            return reader.BaseStream.Position + size;
        }

        private TXDTexture readTexture(BinaryReader reader, Device device)
        {
            readChunkHeader(reader);
            uint platform = reader.ReadUInt32(); // 8: D3D8, 9: D3D9
            reader.ReadUInt32(); // filter flags
            string name = readName(reader);
            readName(reader); // mask name
            uint rasterFormat = reader.ReadUInt32();
            uint alphaOrFormat = reader.ReadUInt32(); // D3D8: alpha, D3D9: D3D format
            int width = reader.ReadUInt16();
            int height = reader.ReadUInt16();
            int depth = reader.ReadByte();
            reader.ReadByte(); // mipmap count
            reader.ReadByte(); // raster type
            int compression = reader.ReadByte(); // D3D8: compression, D3D9: flags

            bool usingAlpha = (platform == 8) ? alphaOrFormat != 0 : (compression & 1) != 0;

            byte[] palette = null;
            if ((rasterFormat & 0x2000) != 0)
            {
                palette = reader.ReadBytes(256 * 4);
            }
            else if ((rasterFormat & 0x4000) != 0)
            {
                palette = reader.ReadBytes(16 * 4);
            }

            // the first mip level
            byte[] data = reader.ReadBytes((int)reader.ReadUInt32());

            Texture image = null;
            if (device != null)
            {
                Format format;
                if (palette != null)
                {
                    data = expandPalette(palette, data, width * height);
                    format = Format.A8R8G8B8;
                }
                else if (platform == 9)
                {
                    format = (Format)alphaOrFormat;
                }
                else if (compression != 0)
                {
                    // 1 to 5: the FourCC "DXT1" to "DXT5"
                    format = (Format)BitConverter.ToInt32(Encoding.ASCII.GetBytes("DXT" + compression), 0);
                }
                else
                {
                    format = getRasterFormat(rasterFormat);
                }

                image = new Texture(device, width, height, 1, Usage.None, format, Pool.Managed);
                GraphicsStream pixels = image.LockRectangle(0, LockFlags.None);
                pixels.Write(data, 0, data.Length);
                image.UnlockRectangle(0);
            }

            return new TXDTexture(name, width, height, depth, usingAlpha, image);
        }

        // a NUL-terminated name in a 32 byte field
        private string readName(BinaryReader reader)
        {
            string name = Encoding.ASCII.GetString(reader.ReadBytes(32));
            return name.Substring(0, (name + "\0").IndexOf('\0'));
        }

        // D3D8 uncompressed: the format comes from the raster format
        private Format getRasterFormat(uint rasterFormat)
        {
            switch (rasterFormat & 0xF00)
            {
                case 0x100: return Format.A1R5G5B5;
                case 0x200: return Format.R5G6B5;
                case 0x300: return Format.A4R4G4B4;
                case 0x600: return Format.X8R8G8B8;
                default: return Format.A8R8G8B8;
            }
        }

        // palette entries are R,G,B,A; a D3D A8R8G8B8 pixel is B,G,R,A
        private byte[] expandPalette(byte[] palette, byte[] indexes, int pixels)
        {
            byte[] result = new byte[pixels * 4];
            for (int i = 0; i < pixels && i < indexes.Length; i++)
            {
                int index = indexes[i] * 4;
                result[i * 4] = palette[index + 2];
                result[i * 4 + 1] = palette[index + 1];
                result[i * 4 + 2] = palette[index];
                result[i * 4 + 3] = palette[index + 3];
            }
            return result;
        }

        #region Properties

        public TXDTexture[] Textures
        {
            get { return textures; }
        }

        #endregion
    }
}
