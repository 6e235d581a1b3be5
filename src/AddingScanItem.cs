/*
 * Holds the details of one file being considered for addition to an archive: its path, its name,
 * its lowercase name, the index of a matching entry already in the target archive, the index of
 * the target archive, and a choice and an ignore flag that start as 0 and false.
 */
using System;

namespace G_IMG
{
    // this is a collection of options/info for adding an item
    public class AddingScanItem
    {
        private string file; // full path to file
        private string fileName; // just the name itself
        private string lowerName; // for matching purposes
        private int exsistingIndex; // -1 if new (not found in this archive)
        private int imgIndex; // target archive
        private int choice;
        private bool ignoreThis;

        private CommonTools.CommonTools commonTools = new CommonTools.CommonTools();

        /// <summary>
        /// The name is taken from the path once, here, and lowercased for matching. Setting TheFile
        /// later does not refresh FileName or LowerFileName, and setting FileName does not refresh
        /// LowerFileName.
        /// </summary>
        public AddingScanItem(string file, int exsistingIndex, int imgIndex)
        {
            this.file = file;
            this.exsistingIndex = exsistingIndex;

            this.fileName = commonTools.getFileNameFromPath(file);
            this.lowerName = fileName.ToLower();
            this.imgIndex = imgIndex;
        }

        #region Properties

        public string TheFile
        {
            get { return file; }
            set { file = value; }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public string LowerFileName
        {
            get { return lowerName; }
            set { lowerName = value; }
        }

        public int ExsistingIndex
        {
            get { return exsistingIndex; }
            set { exsistingIndex = value; }
        }

        public int IMGIndex
        {
            get { return imgIndex; }
            set { imgIndex = value; }
        }

        public int Choice
        {
            get { return choice; }
            set { choice = value; }
        }

        public bool IgnoreThis
        {
            get { return ignoreThis; }
            set { ignoreThis = value; }
        }

        #endregion
    }
}
