using System;

namespace G_IMG
{
    // one hit of a search: the archive, the entry's name and its index
    public class searchResult
    {
        private int archive; // index into frmMain.IMGArchives
        private string name;
        private int index; // entry index, also the row in the archive's list

        public searchResult(int archive, string name, int index)
        {
            this.archive = archive;
            this.name = name;
            this.index = index;
        }

        #region Properties

        public int Archive
        {
            get { return archive; }
        }

        public string Name
        {
            get { return name; }
        }

        public int Index
        {
            get { return index; }
        }

        #endregion

        /// <summary>
        /// The name is what a ListBox shows for a result.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
