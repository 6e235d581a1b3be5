using System;
using System.IO;
using System.Text;

namespace G_IMG.Tests
{
    // makes the IMG and TXD bytes the tests read
    static class Bytes
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "g-img-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static byte[] Data(int length, int seed)
        {
            byte[] data = new byte[length];
            new Random(seed).NextBytes(data);
            return data;
        }

        static byte[] name24(string name)
        {
            byte[] bytes = new byte[24];
            Encoding.ASCII.GetBytes(name).CopyTo(bytes, 0);
            return bytes;
        }

        /// <summary>
        /// The data zero padded to whole 2048-byte sectors, as an entry holds it.
        /// </summary>
        public static byte[] Padded(byte[] data)
        {
            byte[] sectors = new byte[(data.Length + 2047) / 2048 * 2048];
            data.CopyTo(sectors, 0);
            return sectors;
        }

        /// <summary>
        /// A version 2 archive: "VER2", the count, the entries, then each entry's data from sector 1.
        /// </summary>
        public static string Version2(string folder, string name, params Tuple<string, byte[]>[] entries)
        {
            string path = Path.Combine(folder, name);
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(Encoding.ASCII.GetBytes("VER2"));
                writer.Write(entries.Length);
                int sector = 1;
                foreach (Tuple<string, byte[]> entry in entries)
                {
                    int size = Padded(entry.Item2).Length / 2048;
                    writer.Write(sector);
                    writer.Write((ushort)size);
                    writer.Write((ushort)0);
                    writer.Write(name24(entry.Item1));
                    sector += size;
                }
                writer.Write(new byte[2048 - writer.BaseStream.Position]);
                foreach (Tuple<string, byte[]> entry in entries)
                {
                    writer.Write(Padded(entry.Item2));
                }
            }
            return path;
        }

        /// <summary>
        /// A version 1 archive: the .dir lists the entries, the .img holds their data from sector 0.
        /// </summary>
        public static string Version1(string folder, string name, params Tuple<string, byte[]>[] entries)
        {
            string path = Path.Combine(folder, name);
            using (BinaryWriter img = new BinaryWriter(File.Create(path)))
            using (BinaryWriter dir = new BinaryWriter(File.Create(path.Replace(".img", ".dir"))))
            {
                foreach (Tuple<string, byte[]> entry in entries)
                {
                    dir.Write((int)(img.BaseStream.Position / 2048));
                    dir.Write(Padded(entry.Item2).Length / 2048);
                    dir.Write(name24(entry.Item1));
                    img.Write(Padded(entry.Item2));
                }
            }
            return path;
        }

        public static byte[] Extract(IMG.IMGArchive archive, int index)
        {
            string file = Path.Combine(NewFolder(), "out");
            archive.extractFile(file, index);
            return File.ReadAllBytes(file);
        }

        public static string WriteFile(string folder, string name, byte[] data)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        public static Tuple<string, byte[]> Entry(string name, byte[] data)
        {
            return Tuple.Create(name, data);
        }

        /// <summary>
        /// A RenderWare stream: a 12-byte chunk header stating the body's size, then the body.
        /// </summary>
        public static byte[] RenderWare(int type, byte[] body)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(type);
            writer.Write(body.Length);
            writer.Write(0x1803FFFF);
            writer.Write(body);
            return stream.ToArray();
        }

        /// <summary>
        /// A texture native: platform, filter flags, name, mask, raster format, alpha or D3D format,
        /// width, height, depth, mipmap count, raster type, compression or flags, palette, level 0.
        /// </summary>
        public static byte[] Texture(int platform, string name, int rasterFormat, int alphaOrFormat, int width, int height,
            int depth, int compressionOrFlags, byte[] palette, byte[] pixels)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(platform);
            writer.Write(0x1102);
            byte[] name32 = new byte[32];
            Encoding.ASCII.GetBytes(name).CopyTo(name32, 0);
            writer.Write(name32);
            writer.Write(new byte[32]);
            writer.Write(rasterFormat);
            writer.Write(alphaOrFormat);
            writer.Write((ushort)width);
            writer.Write((ushort)height);
            writer.Write((byte)depth);
            writer.Write((byte)1);
            writer.Write((byte)4);
            writer.Write((byte)compressionOrFlags);
            if (palette != null)
            {
                writer.Write(palette);
            }
            writer.Write(pixels.Length);
            writer.Write(pixels);
            return RenderWare(0x15, RenderWare(0x01, stream.ToArray()));
        }

        /// <summary>
        /// A texture dictionary holding the texture natives.
        /// </summary>
        public static byte[] Dictionary(params byte[][] natives)
        {
            MemoryStream body = new MemoryStream();
            body.Write(RenderWare(0x01, new byte[] { (byte)natives.Length, 0, 0, 0 }), 0, 16);
            foreach (byte[] native in natives)
            {
                body.Write(native, 0, native.Length);
            }
            return RenderWare(0x16, body.ToArray());
        }
    }
}
