using System;
using System.IO;
using System.Windows.Forms;
using IMG;
using Xunit;

namespace G_IMG.Tests
{
    /// <summary>
    /// Each test builds its archive from scratch with Bytes, so none depends on files left by
    /// another.
    /// </summary>
    public class IMGTests
    {
        [Fact]
        public void AGrowingVersion2DirectoryMovesTheDataItWouldCover()
        {
            // 63 entries fill the first sector; two more need a second one, where entry 0's data lies
            Tuple<string, byte[]>[] entries = new Tuple<string, byte[]>[63];
            for (int i = 0; i < entries.Length; i++)
            {
                entries[i] = Bytes.Entry("e" + i + ".dff", Bytes.Data(100, i));
            }
            string img = Bytes.Version2(Bytes.NewFolder(), "x.img", entries);

            // Both new files share a name; index 64 must hold the second one's data, so adding the
            // same name twice appends both, in order.
            new IMGFactory().createArchive(2, img).addFile(new[] { Bytes.WriteFile(Bytes.NewFolder(), "added.dff", Bytes.Data(100, 100)), Bytes.WriteFile(Bytes.NewFolder(), "added.dff", Bytes.Data(100, 101)) });

            IMGArchive archive = new IMGFactory().createArchive(2, img);
            Assert.Equal(65, archive.Files.Length);
            // Offsets count 2048-byte sectors, so entry 0's data must now start after the two
            // sectors the directory takes.
            Assert.True(archive.Files[0].Offset >= 2);
            for (int i = 0; i < 63; i++)
            {
                // Extract returns whole sectors, so each entry is compared against its padded
                // data.
                Assert.Equal(Bytes.Padded(entries[i].Item2), Bytes.Extract(archive, i));
            }
            Assert.Equal(Bytes.Padded(Bytes.Data(100, 101)), Bytes.Extract(archive, 64));
        }

        [Fact]
        public void AReplacementStaysInPlaceWhenItFitsElseGoesToTheEnd()
        {
            string img = Bytes.Version1(Bytes.NewFolder(), "x.img", Bytes.Entry("a.dff", Bytes.Data(3000, 1)), Bytes.Entry("b.dff", Bytes.Data(100, 2)));
            IMGArchive archive = new IMGFactory().createArchive(1, img);

            // a.dff's 3000 bytes took sectors 0-1; 2000 bytes need one sector, so it is rewritten
            // at offset 0 and its size drops to 1.
            archive.replaceFile(0, Bytes.WriteFile(Bytes.NewFolder(), "added.dff", Bytes.Data(2000, 3)));
            Assert.Equal(new[] { 0, 1 }, new[] { archive.Files[0].Offset, archive.Files[0].Size });

            // b.dff sits in sector 2, the last one; 5000 bytes need 3 sectors, so it goes to the
            // end at sector 3, and the sector a.dff freed is not reused.
            archive.replaceFile(1, Bytes.WriteFile(Bytes.NewFolder(), "added.dff", Bytes.Data(5000, 4)));
            // Reopening checks what reached the disk, not just the in-memory entries.
            archive = new IMGFactory().createArchive(1, img);
            Assert.Equal(new[] { 3, 3 }, new[] { archive.Files[1].Offset, archive.Files[1].Size });
            Assert.Equal(Bytes.Padded(Bytes.Data(2000, 3)), Bytes.Extract(archive, 0));
            Assert.Equal(Bytes.Padded(Bytes.Data(5000, 4)), Bytes.Extract(archive, 1));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void RebuildDropsTheGapsThatDeletesLeave(int version)
        {
            // In sectors: 5000 bytes take 3, 100 take 1 and 3000 take 2.
            Tuple<string, byte[]>[] entries = { Bytes.Entry("a.dff", Bytes.Data(5000, 1)), Bytes.Entry("b.txd", Bytes.Data(100, 2)), Bytes.Entry("c.col", Bytes.Data(3000, 3)) };
            string folder = Bytes.NewFolder();
            string img = version == 1 ? Bytes.Version1(folder, "x.img", entries) : Bytes.Version2(folder, "x.img", entries);
            long before = new FileInfo(img).Length;
            IMGArchive archive = new IMGFactory().createArchive(version, img);

            archive.Files[0].Deleted = true;
            archive.rebuildDIR(1);
            archive.rebuild(new ToolStripProgressBar());

            // Only a.dff's 3 sectors go; the directory still fits in the same space with one entry
            // fewer.
            Assert.Equal(before - 3 * 2048, new FileInfo(img).Length);
            archive = new IMGFactory().createArchive(version, img);
            Assert.Equal(new[] { "b.txd", "c.col" }, new[] { archive.Files[0].Name, archive.Files[1].Name });
            Assert.Equal(Bytes.Padded(entries[1].Item2), Bytes.Extract(archive, 0));
            Assert.Equal(Bytes.Padded(entries[2].Item2), Bytes.Extract(archive, 1));
        }

        [Fact]
        public void PureExtractWritesOnlyTheRenderWareStream()
        {
            byte[] dff = Bytes.RenderWare(0x10, Bytes.Data(500, 1));
            string img = Bytes.Version2(Bytes.NewFolder(), "x.img", Bytes.Entry("a.dff", dff));
            string output = Path.Combine(Bytes.NewFolder(), "a.dff");

            new IMGFactory().createArchive(2, img).extractPureFile(output, 0);

            // Unlike Extract, the written file must be the stream's exact bytes, without sector
            // padding.
            Assert.Equal(dff, File.ReadAllBytes(output));
        }
    }
}
