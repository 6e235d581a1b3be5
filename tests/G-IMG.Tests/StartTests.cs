/*
 * Checks what frmMain does over a full start and close. Starting with an archive path lists its
 * entries and fills the status bar. Closing removes extracted temp copies and saves the window
 * position and open archives, which a second frmMain then restores. Picking a language saves its
 * file name, and cancelling the colour dialog keeps the stored colour. The last test checks that
 * settingsFile reads back a value after a save. Most tests open an archive written by Bytes into a
 * new folder, so no test depends on files left by another.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CommonTools;
using Xunit;

namespace G_IMG.Tests
{
    /// <summary>
    /// The window tests share a collection so that no two frmMain instances run at the same time.
    /// </summary>
    [Collection("main window")]
    public class StartTests
    {
        /// <summary>
        /// The name is given in two cases because the tab title is checked in lower case for both.
        /// </summary>
        [Theory]
        [InlineData("Cars.img")]
        [InlineData("CARS.IMG")]
        public void StartListsTheArchiveNamedOnTheCommandLine(string name)
        {
            string folder = Bytes.NewFolder();
            string img = Bytes.Version2(folder, name, Bytes.Entry("car.dff", Bytes.Data(3000, 1)), Bytes.Entry("car.txd", Bytes.Data(100, 2)));

            using (frmMain form = Program.Start(new string[0], img))
            {
                Assert.True(File.Exists(Program.Config));
                Assert.Single(form.IMGArchives);
                // Both spellings must give the same lower-case title.
                Assert.Equal("cars.img", form.IMGArchives[0].Tab.Title);
                ListView list = form.IMGArchives[0].ListViewControl;
                Assert.Equal(3, list.Columns.Count);
                // The size column reads 4kb for 3000 bytes of data, so the raw byte count is not
                // what is shown.
                Assert.Equal(new[] { "car.dff", "1", "4kb" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });
                Assert.Equal("car.txd", list.Items[1].Text);
                Assert.Equal("Files: 2", Program.Field<ToolStripStatusLabel>(form, "SBCount").Text);
                // A Version2 archive is reported as San Andreas, and the Version1 archive in the
                // next test as GTA3 / VC.
                Assert.Equal("San Andreas", Program.Field<ToolStripStatusLabel>(form, "SBGame").Text);
                Assert.Equal("Open...", Program.Field<ToolStripMenuItem>(form, "openToolStripMenuItem").Text);
            }
        }

        [Fact]
        public void ClosingSavesTheWindowAndTheArchivesForTheNextStart()
        {
            string folder = Bytes.NewFolder();
            string img = Bytes.Version1(folder, "gta3.img", Bytes.Entry("a.dff", Bytes.Data(10, 1)));

            // a copy that Tools > Merge archives extracted
            string copy = Path.Combine(Application.StartupPath, "temp", "G-IMG", "merged.dff");

            using (frmMain form = Program.Start(new string[0], img))
            {
                // The copy is written after the start, so only the close can remove it.
                File.WriteAllBytes(copy, new byte[1]);
                form.Left = 77;
                form.Top = 66;
                // OnClosing is protected, so reflection calls it directly and no real window close
                // is needed.
                typeof(Form).GetMethod("OnClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new CancelEventArgs() });
            }
            Assert.False(File.Exists(copy));
            // No archive path is given here, so the archive listed next can only come from the
            // saved state.
            using (frmMain form = new frmMain(new string[0]))
            {
                form.Show();
                Assert.Equal(77, form.Left);
                Assert.Equal(66, form.Top);
                Assert.Single(form.IMGArchives);
                Assert.Equal(img, form.IMGArchives[0].IMGArchive.IMGFile);
                Assert.Equal("GTA3 / VC", Program.Field<ToolStripStatusLabel>(form, "SBGame").Text);
            }
        }

        [Fact]
        public void APickedLanguageIsSavedAsItsFileName()
        {
            string img = Bytes.Version2(Bytes.NewFolder(), "x.img");

            using (frmMain form = Program.Start(new string[0], img))
            {
                // The offsets view is switched on first, so the language change can be seen to
                // keep the Offset header.
                Program.Call(form, "showFileOffsetsToolStripMenuItem_Click", null, EventArgs.Empty);
                ToolStripMenuItem languages = Program.Field<ToolStripMenuItem>(form, "languageToolStripMenuItem");
                Assert.Equal("English", languages.DropDownItems[0].Text);
                languages.DropDownItems[0].PerformClick();
                // The setting holds the file name, not the English label shown in the menu.
                Assert.Equal("english.lng", form.Settings.getValue("language"));
                // the open list keeps its headers
                ListView list = form.IMGArchives[0].ListViewControl;
                Assert.Equal(new[] { "Name", "Offset", "Size" }, new[] { list.Columns[0].Text, list.Columns[1].Text, list.Columns[2].Text });
            }
        }

        [Fact]
        public void ALanguageFileWithoutAnIconLineIsListed()
        {
            string file = Path.Combine(Application.StartupPath, "language", "short.lng");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The file holds only a lang line and no icon line.
            File.WriteAllText(file, "lang=Short\r\n");
            try
            {
                using (frmMain form = Program.Start(new string[0]))
                {
                    ToolStripMenuItem languages = Program.Field<ToolStripMenuItem>(form, "languageToolStripMenuItem");
                    // Both of the first two items are checked, since the test fixes no order
                    // between English and Short.
                    Assert.Contains("Short", new[] { languages.DropDownItems[0].Text, languages.DropDownItems[1].Text });
                }
            }
            finally
            {
                // Deleting the file keeps later window tests from listing this language.
                File.Delete(file);
            }
        }

        [Fact]
        public void CancellingTheColourDialogKeepsTheColour()
        {
            using (frmMain form = Program.Start(new string[0]))
            {
                ColorDialog dialog = Program.Field<ColorDialog>(form, "colorDialog1");
                // a colour is picked, then the dialog is cancelled
                Program.Answer(form, open =>
                {
                    dialog.Color = Color.Red;
                    open.Close();
                });
                // The callback above cancels the dialog after Red is picked, so the handler must
                // ignore the dialog's colour.
                Program.Call(form, "lineColorOneToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("-1", form.Settings.getValue("color1"));
            }
        }

        [Fact]
        public void SettingsKeepEverythingAfterTheFirstEqualsSign()
        {
            string file = Path.Combine(Bytes.NewFolder(), "test.gsys");
            settingsFile settings = new settingsFile(file);
            // The stored value itself contains an equals sign, so it breaks if reading splits at
            // more than the first one.
            settings.setValue("lastSearch", "a=b");
            settings.saveFile();

            settings = new settingsFile(file);
            Assert.Equal("a=b", settings.getValue("lastSearch"));
            // A key that was never set reads back as an empty string instead of failing.
            Assert.Equal("", settings.getValue("missing"));
        }
    }
}
