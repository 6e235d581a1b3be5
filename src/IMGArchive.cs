/*
 * Loads an IMG archive's directory into the files array when constructed, then edits the archive
 * in place by extracting, appending, replacing, moving and repacking entry data, writing the
 * changed directory back through saveDIR after each edit. Entry data is read through readData and
 * written through writeData, which pads each write to whole sectors and returns the sectors used,
 * so offsets and sizes stay in sector units. New data goes at endSector, past the file's end and
 * every entry's end, and for version 2 also past the directory. The files array is the shared
 * state, and callers see it through Files.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IMG
{
    // an IMG archive on disk; offsets and sizes count 2048-byte sectors
    // version 1 keeps the directory in the .dir beside the .img,
    // version 2 keeps "VER2", the count and the entries at the head of the .img
    public class IMGArchive
    {
        private const int SECTOR = 2048;

        private int version;
        private string imgFile;
        private string dirFile; // version 1 only
        private IMGEntry[] files;

        public IMGArchive(int version, string file)
        {
            this.version = version;
            this.imgFile = file;
            // Set for both versions but read or written only for version 1; for example "a.img"
            // gives "a.dir".
            this.dirFile = Path.ChangeExtension(file, ".dir");
            // The directory is read at once, so a missing file, or one too short for its entries,
            // throws from the constructor.
            readDIR();
        }

        private void readDIR()
        {
            string path = version == 1 ? dirFile : imgFile;
            using (BinaryReader reader = new BinaryReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                int count;
                if (version == 1)
                {
                    // Version 1 stores no count: each entry takes 32 bytes (offset 4, size 4, name
                    // 24), so a 3200-byte .dir holds 100 entries, and a trailing partial entry is
                    // dropped by the integer division.
                    count = (int)(reader.BaseStream.Length / 32);
                }
                else
                {
                    reader.ReadBytes(4); // "VER2"
                    // The count follows the 4-byte tag, making an 8-byte header, which dirSectors
                    // adds before the entries.
                    count = reader.ReadInt32();
                }

                files = new IMGEntry[count];
                for (int i = 0; i < count; i++)
                {
                    int offset = reader.ReadInt32();
                    int size;
                    if (version == 1)
                    {
                        size = reader.ReadInt32();
                    }
                    else
                    {
                        // The size takes 16 bits plus another 16-bit field, so each version 2
                        // entry is also 32 bytes.
                        size = reader.ReadUInt16();
                        reader.ReadUInt16(); // size in archive, unused
                    }

                    // name is NUL padded in 24 bytes
                    byte[] name = reader.ReadBytes(24);
                    // The name ends at the first NUL; a name filling all 24 bytes has none and is
                    // taken whole.
                    int length = Array.IndexOf(name, (byte)0);
                    if (length < 0)
                    {
                        length = name.Length;
                    }
                    files[i] = new IMGEntry(Encoding.ASCII.GetString(name, 0, length), offset, size);
                }
            }
        }

        // writes the directory to s (for version 2 the head of the .img)
        private void writeDIR(Stream s)
        {
            // The writer is not disposed, since disposing it would close s, which the caller's
            // using block owns.
            BinaryWriter writer = new BinaryWriter(s);
            // Writing starts at offset 0, so for version 2 the header and entries overwrite the
            // head of the .img; any data there must have been moved first, as addFile does.
            s.Seek(0, SeekOrigin.Begin);
            if (version == 2)
            {
                writer.Write(Encoding.ASCII.GetBytes("VER2"));
                writer.Write(files.Length);
            }

            for (int i = 0; i < files.Length; i++)
            {
                writer.Write(files[i].Offset);
                if (version == 1)
                {
                    writer.Write(files[i].Size);
                }
                else
                {
                    writer.Write((ushort)files[i].Size);
                    // Writes 0 into the second 16-bit field, the one readDIR skips.
                    writer.Write((ushort)0);
                }

                // at most 23 characters so a NUL always ends the name
                byte[] name = new byte[24];
                byte[] chars = Encoding.ASCII.GetBytes(files[i].Name);
                // A 30-character name keeps only its first 23 characters; shorter names stay NUL
                // padded.
                Array.Copy(chars, name, Math.Min(chars.Length, 23));
                writer.Write(name);
            }
            // Pushes buffered bytes to s before the caller closes it.
            writer.Flush();
        }

        public void saveDIR()
        {
            if (version == 1)
            {
                // FileMode.Create truncates the old .dir, so dropped entries leave no stale
                // records behind.
                using (FileStream dir = new FileStream(dirFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    writeDIR(dir);
                }
            }
            else
            {
                // Only the first 8 + 32 * count bytes of the .img are overwritten; the data after
                // them is left as it is.
                using (FileStream img = openIMG())
                {
                    writeDIR(img);
                }
            }
        }

        // drops the entries marked deleted (count of them) and writes the directory
        public void rebuildDIR(int count)
        {
            // count must equal the number of entries marked Deleted, since the kept array is sized
            // from it; 10 entries with 3 marked give 7 slots.
            IMGEntry[] kept = new IMGEntry[files.Length - count];
            int k = 0;
            for (int i = 0; i < files.Length; i++)
            {
                if (!files[i].Deleted)
                {
                    kept[k++] = files[i];
                }
            }
            files = kept;
            // Only the directory changes; the sectors of dropped entries stay in the .img until
            // rebuild packs it.
            saveDIR();
        }

        public void extractFile(string path, int index)
        {
            using (FileStream img = new FileStream(imgFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // The whole sector span is copied, zero padding included: a 1-sector entry gives a
                // 2048-byte file, or fewer bytes if the archive ends early.
                File.WriteAllBytes(path, readData(img, files[index].Offset * (long)SECTOR, files[index].Size * (long)SECTOR));
            }
        }

        // writes only the RenderWare stream: its 12-byte header plus the size the header states
        public void extractPureFile(string path, int index)
        {
            using (FileStream img = new FileStream(imgFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                long start = files[index].Offset * (long)SECTOR;
                byte[] header = readData(img, start, 12);
                // The chunk size is at bytes 4 to 7 of the header; a stated size of 500 gives 512
                // bytes written.
                long length = 12 + BitConverter.ToUInt32(header, 4);
                File.WriteAllBytes(path, readData(img, start, length));
            }
        }

        public void addFile(string[] paths)
        {
            int count = files.Length + paths.Length;
            IMGEntry[] grown = new IMGEntry[count];
            Array.Copy(files, grown, files.Length);

            using (FileStream img = openIMG())
            {
                // end is computed for the final entry count, so for version 2 it already lies past
                // the grown directory's sectors.
                int end = endSector(img, count);

                // version 2: move the data the grown directory would run over
                if (version == 2)
                {
                    int dirEnd = dirSectors(count);
                    for (int i = 0; i < files.Length; i++)
                    {
                        // Any entry starting inside the directory's new sector span is copied to
                        // end, and its offset updated, before the directory grows over it.
                        if (files[i].Offset < dirEnd)
                        {
                            writeData(img, end, readData(img, files[i].Offset * (long)SECTOR, files[i].Size * (long)SECTOR));
                            files[i].Offset = end;
                            end += files[i].Size;
                        }
                    }
                }

                for (int i = 0; i < paths.Length; i++)
                {
                    // Splits on both separators so the entry name is the last path part in either
                    // form.
                    string[] parts = paths[i].Split('\\', Path.DirectorySeparatorChar);
                    // writeData returns the padded size in sectors; it becomes the entry's size,
                    // and end advances by it so new entries never overlap.
                    int size = writeData(img, end, File.ReadAllBytes(paths[i]));
                    grown[files.Length + i] = new IMGEntry(parts[parts.Length - 1], end, size);
                    end += size;
                }
            }
            files = grown;
            // The directory is written only after all data, so a failure part way leaves the old
            // directory on disk.
            saveDIR();
        }

        // in place when the file fits the entry's sectors, else at the end
        public void replaceFile(int index, string path)
        {
            byte[] data = File.ReadAllBytes(path);
            using (FileStream img = openIMG())
            {
                int offset = files[index].Offset;
                // The file fits when its bytes are at most the entry's sectors times 2048; a
                // 4-sector entry takes up to 8192 bytes in place.
                if (data.Length > files[index].Size * (long)SECTOR)
                {
                    // Otherwise the data goes past every entry's end, and the old sectors stay as
                    // a gap until rebuild.
                    offset = endSector(img, files.Length);
                }
                // Size becomes the new data's sector count, which can be smaller than before when
                // written in place.
                files[index].Size = writeData(img, offset, data);
                files[index].Offset = offset;
            }
            saveDIR();
        }

        public void moveToEnd(int index)
        {
            using (FileStream img = openIMG())
            {
                // end lies past every entry, this one included, so the copy never overlaps its
                // source; the old sectors become a gap.
                int end = endSector(img, files.Length);
                writeData(img, end, readData(img, files[index].Offset * (long)SECTOR, files[index].Size * (long)SECTOR));
                files[index].Offset = end;
            }
            saveDIR();
        }

        // rewrites the archive without gaps, entries packed in their current order
        public void rebuild(ToolStripProgressBar bar)
        {
            string temp = imgFile + ".tmp";
            int[] offsets = new int[files.Length];
            // Version 2 data starts after the directory sectors, version 1 data at sector 0.
            int pos = version == 2 ? dirSectors(files.Length) : 0;
            bar.Maximum = files.Length;

            using (FileStream img = new FileStream(imgFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (FileStream rebuilt = new FileStream(temp, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        bar.Value = i;
                        writeData(rebuilt, pos, readData(img, files[i].Offset * (long)SECTOR, files[i].Size * (long)SECTOR));
                        offsets[i] = pos;
                        pos += files[i].Size;
                    }
                    // Cuts the temp file to the packed sectors; version 1 entries of 3 and 5
                    // sectors give 8 sectors, 16384 bytes.
                    rebuilt.SetLength(pos * (long)SECTOR);

                    // Offsets change only once every entry is copied, so an exception while
                    // copying leaves the in-memory directory matching the untouched original.
                    for (int i = 0; i < files.Length; i++)
                    {
                        files[i].Offset = offsets[i];
                    }
                    if (version == 2)
                    {
                        // The directory fills the head sectors that pos skipped at the start.
                        writeDIR(rebuilt);
                    }
                }
            }

            // The original is replaced only after the temp file is complete and closed.
            File.Delete(imgFile);
            File.Move(temp, imgFile);
            if (version == 1)
            {
                // Version 1 writes its .dir after the move, with the new offsets.
                saveDIR();
            }
        }

        private FileStream openIMG()
        {
            // Every stream in this class shares read and write, so one archive can be open in
            // several streams at once.
            return new FileStream(imgFile, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
        }

        // sectors the version 2 header and count entries take
        private static int dirSectors(int count)
        {
            // 8 header bytes plus 32 per entry, rounded up to whole sectors: 63 entries need 2024
            // bytes, 1 sector; 100 entries need 3208 bytes, 2 sectors.
            return (8 + 32 * count + SECTOR - 1) / SECTOR;
        }

        // first free sector for appending, past the directory of count entries for version 2
        private int endSector(FileStream img, int count)
        {
            // Rounding up the file length keeps appended data off a partial last sector; a
            // 5000-byte file gives sector 3.
            int end = (int)((img.Length + SECTOR - 1) / SECTOR);
            if (version == 2)
            {
                end = Math.Max(end, dirSectors(count));
            }
            for (int i = 0; i < files.Length; i++)
            {
                // Also covers entries whose recorded span runs past the file's end.
                end = Math.Max(end, files[i].Offset + files[i].Size);
            }
            return end;
        }

        // reads up to count bytes at pos (fewer at the end of the file)
        private static byte[] readData(FileStream s, long pos, long count)
        {
            byte[] data = new byte[count];
            int done = 0;
            s.Seek(pos, SeekOrigin.Begin);
            while (done < count)
            {
                // Read may return fewer bytes than asked, so this loops until count is reached; at
                // end of file the array is cut to the bytes read.
                int read = s.Read(data, done, (int)(count - done));
                if (read == 0)
                {
                    Array.Resize(ref data, done);
                    break;
                }
                done += read;
            }
            return data;
        }

        // writes data at sector, zero padded to a whole sector; returns the sectors used
        private static int writeData(FileStream s, int sector, byte[] data)
        {
            // Rounds up: 5000 bytes take 3 sectors, followed by 1144 zero bytes (6144 - 5000);
            // empty data takes 0 sectors and writes nothing.
            int sectors = (int)((data.Length + SECTOR - 1L) / SECTOR);
            // Multiplying as long keeps large sector numbers from overflowing int.
            s.Seek(sector * (long)SECTOR, SeekOrigin.Begin);
            s.Write(data, 0, data.Length);
            s.Write(new byte[sectors * SECTOR - data.Length], 0, sectors * SECTOR - data.Length);
            return sectors;
        }

        #region Properties

        public string IMGFile
        {
            get { return imgFile; }
        }

        /// <summary>
        /// Returns the live array, so changes to its entries are written by the next saveDIR;
        /// addFile and rebuildDIR replace the array itself.
        /// </summary>
        public IMGEntry[] Files
        {
            get { return files; }
        }

        #endregion
    }
}
