/*
 * Checks the texture preview in three ways: selecting TXD entries in an archive fills the preview
 * list, the Direct3D renderer has a depth buffer and keeps its viewport when its box has no room,
 * and a TXDArchive turns rasters into Direct3D textures of the right format. The first two tests
 * drive a started frmMain. The third builds its own Device and loads a dictionary straight from a
 * file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.DirectX.Direct3D;
using TXD;
using Xunit;

namespace G_IMG.Tests
{
    /// <summary>
    /// Sharing a collection with StartTests keeps xUnit from running these window tests in parallel
    /// with each other.
    /// </summary>
    [Collection("main window")]
    public class PreviewTests
    {
        /// <summary>
        /// The tests expect this raster to show as road, 16bit, 8 x 4, and to load as a Dxt1
        /// texture without alpha.
        /// </summary>
        static readonly byte[] road = Bytes.Texture(8, "road", 0x200, 0, 8, 4, 16, 1, null, new byte[16]);
        /// <summary>
        /// The four index bytes and the 1024-byte palette make the expected pixels in
        /// TexturesAreMadeInTheRastersFormat easy to work out.
        /// </summary>
        static readonly byte[] glass = Bytes.Texture(9, "glass", 0x2500, 21, 2, 2, 8, 1, Bytes.Data(1024, 1), new byte[] { 0, 1, 2, 3 });

        [Fact]
        public void SelectingATxdEntryListsItsTextures()
        {
            string folder = Bytes.NewFolder();
            // Entry 0 is a model, entry 1 holds both rasters and entry 2 holds only glass, so each
            // selection has its own expected count.
            string img = Bytes.Version2(folder, "x.img", Bytes.Entry("a.dff", Bytes.Data(10, 1)), Bytes.Entry("road.txd", Bytes.Dictionary(road, glass)), Bytes.Entry("glass.txd", Bytes.Dictionary(glass)));

            using (frmMain form = Program.Start(new[] { "showPreview=true" }, img))
            {
                ListView preview = Program.Field<ListView>(form, "previewListView");
                // Index 1 is road.txd, the second entry written above.
                Program.Select(form, 1);
                Assert.Equal(2, preview.Items.Count);
                Assert.Equal(new[] { "road", "16bit", "8 x 4" }, new[] { preview.Items[0].Text, preview.Items[0].SubItems[1].Text, preview.Items[0].SubItems[2].Text });
                Assert.Equal(new[] { "orange", "blue" }, new[] { preview.Items[0].ImageKey, preview.Items[1].ImageKey });
                Assert.Equal("road.txd, 2", Program.Field<SimpleRenderer>(form, "renderer").InfoMessage);

                // Moving to another TXD replaces the list rather than adding to it, so only one
                // item is left.
                Program.Select(form, 2);
                Assert.Single(preview.Items);
                Assert.Equal("glass", preview.Items[0].Text);
            }
        }

        [Fact]
        public void ThePreviewHasADepthBufferAndKeepsItsSizeWithNoRoom()
        {
            using (frmMain form = Program.Start(new string[0]))
            {
                SimpleRenderer renderer = Program.Field<SimpleRenderer>(form, "renderer");
                Viewport viewport = renderer.Device.Viewport;
                Assert.Equal(new[] { 0f, 1f }, new[] { viewport.MinZ, viewport.MaxZ });
                // The present parameters are private, so they are read through reflection.
                Assert.True(((PresentParameters)typeof(SimpleRenderer).GetField("presentParameters", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(renderer)).EnableAutoDepthStencil);

                // a minimised window leaves the preview no room, as Windows gives it
                PictureBox box = Program.Field<PictureBox>(form, "renderBox");
                box.Dock = DockStyle.None;
                box.Size = Size.Empty;
                // Shrinking the box to zero must leave the viewport width it had before.
                Assert.Equal(viewport.Width, renderer.Device.Viewport.Width);
            }
        }

        [Fact]
        public void TexturesAreMadeInTheRastersFormat()
        {
            string file = Path.Combine(Bytes.NewFolder(), "x.img");
            byte[] dictionary = Bytes.Dictionary(road, glass);
            // The 4096 zero bytes push the dictionary to that offset, which loadFile is then
            // given.
            File.WriteAllBytes(file, new byte[4096]);
            using (FileStream stream = new FileStream(file, FileMode.Append))
            {
                stream.Write(dictionary, 0, dictionary.Length);
            }
            Device device = new Device(0, DeviceType.Hardware, new Control(), CreateFlags.HardwareVertexProcessing, new PresentParameters[] { new PresentParameters() });

            TXDArchive txd = new TXDArchive(file);
            txd.loadFile(device, 4096);

            // txd.Textures follows the dictionary order, so 0 is road and 1 is glass.
            Assert.Equal(Format.Dxt1, txd.Textures[0].TextureImage.Format);
            Assert.False(txd.Textures[0].UsingAlpha);
            // a palettized raster is expanded to 32 bit through its palette
            Assert.Equal(Format.A8R8G8B8, txd.Textures[1].TextureImage.Format);
            Assert.True(txd.Textures[1].UsingAlpha);
            byte[] pixels = new byte[16];
            txd.Textures[1].TextureImage.LockRectangle(0, LockFlags.None).Read(pixels, 0, 16);
            byte[] palette = Bytes.Data(1024, 1);
            // Pixel 1 uses index byte 1, so it reads palette bytes 4 to 7. The first and third of
            // those bytes change places in the texture, and the fourth stays last.
            Assert.Equal(new byte[] { palette[6], palette[5], palette[4], palette[7] }, new[] { pixels[4], pixels[5], pixels[6], pixels[7] });
        }
    }
}
