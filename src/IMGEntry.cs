/*
 * Holds one entry's name, position and length, a lower-case copy of the name kept in step by the
 * Name setter, and a Deleted flag that rebuildDIR uses to drop the entry.
 */
using System;

namespace IMG
{
    // one directory entry; offset and size count 2048-byte sectors
    public class IMGEntry
    {
        private string name;
        private string lowerCaseName; // for matching purposes
        private int offset;
        private int size;
        private bool deleted; // marked for rebuildDIR

        public IMGEntry(string name, int offset, int size)
        {
            // Going through the setter, not the field, also fills lowerCaseName.
            Name = name;
            this.offset = offset;
            this.size = size;
        }

        #region Properties

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                // Each new name refreshes the copy, so lowerCaseName always matches name.
                lowerCaseName = value.ToLower();
            }
        }

        public string LowerCaseName
        {
            get { return lowerCaseName; }
        }

        public int Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        public int Size
        {
            get { return size; }
            set { size = value; }
        }

        public bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        #endregion
    }
}
