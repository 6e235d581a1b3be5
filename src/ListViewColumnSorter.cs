using System;
using System.Windows.Forms;

namespace G_IMG
{
    // the column sorter an archive's list keeps (Archive.Sorter); nothing sorts with it yet
    public class ListViewColumnSorter
    {
    }
}
