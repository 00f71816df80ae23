/*
 * Drives each user job straight through the forms' private handlers and designer fields, reached
 * by reflection through Reach, and then checks the files those handlers wrote. Every test works in
 * a fresh temporary directory, so one test's files never satisfy another test's assertions. Upload
 * files come from Reach.UploadFile, and Reach.Bound fills Main from one the way opening a file
 * does, with m_bEdit cleared. Edits go in through the controls, and results are read back with
 * Program.ReadValue. The edit mark is the state shared between steps: m_bEdit together with the "
 * *" title suffix.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DNTB控件配置工具.Tests
{
    /// <summary>
    /// One test a job of shared/JOBS.md, through the forms' own handlers. Handlers that open a
    /// modal dialog first are entered past it, with the same calls they then make.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The list index picks the file kind: 0 gives defaultmenu, 1 allmenu, 2 3rowmenu and 3
        /// upload, and only index 3 should pass CheckUpload.
        /// </summary>
        [Theory]
        [InlineData(0, "defaultmenu")]
        [InlineData(1, "allmenu")]
        [InlineData(2, "3rowmenu")]
        [InlineData(3, "upload")]
        public void NewFile_WritesTheChosenKindAndTheUploadKindFillsThePanel(int kind, string type)
        {
            string dir = Reach.TempDir();
            Create create = new Create();
            Reach.Field<ListBox>(create, "CType").SelectedIndex = kind;
            Reach.Field<TextBox>(create, "CPath").Text = dir;
            // Click passes the form as sender and EventArgs.Empty, as a real button click would,
            // so the handler sees the same input.
            Reach.Click(create, "OkBtn_Click");

            Assert.True(create.GetNew());
            Assert.Equal(type, create.GetFileType());
            // Whatever kind is chosen, the file is expected under the fixed name default.config in
            // the chosen folder.
            string file = Path.Combine(dir, "default.config");
            Assert.True(File.Exists(file));
            Main main = new Main();
            // A menu file, such as kind 0, must be refused as an upload file, and the upload file
            // must be accepted.
            Assert.Equal(kind == 3, main.CheckUpload(file));
            main.Dispose();
            if (kind == 3)
            {
                // Only the upload kind is bound into the panel, as create_Onclick does.
                main = Reach.Bound(create.GetFilePath());
                // 20480 is the default total upload size of a freshly written upload file, and the
                // title carries no "  *" mark because Bound cleared m_bEdit.
                Assert.Equal("20480", Reach.Field<TextBox>(main, "dirMaxSize").Text);
                Assert.Equal("DNTB配置工具", main.Text);
                main.Dispose();
            }
        }

        [Fact]
        public void NewFile_CancelOrAPlainCloseWritesNothing()
        {
            string dir = Reach.TempDir();
            Create cancelled = new Create();
            Reach.Field<ListBox>(cancelled, "CType").SelectedIndex = 3;
            Reach.Field<TextBox>(cancelled, "CPath").Text = dir;
            // The handler name keeps its own spelling; cancelling must leave GetNew false even
            // with a valid folder and kind selected.
            Reach.Click(cancelled, "CanelBtn_Click");
            Assert.False(cancelled.GetNew());

            // Showing the dialog and closing it without any button covers a close through the
            // window frame.
            Create closed = new Create();
            closed.Show();
            closed.Close();
            Assert.False(closed.GetNew());
            // Neither the cancel path nor the plain close may create a file in the folder.
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void Open_AcceptsAnUploadFileAndRefusesOneLackingASetting()
        {
            Main main = new Main();
            Assert.True(main.CheckUpload(Reach.UploadFile()));

            string lacking = Reach.UploadFile();
            // Removing the single smallImagesH element is enough to make the file fail the check.
            File.WriteAllText(lacking, File.ReadAllText(lacking).Replace("<smallImagesH>150</smallImagesH>", ""));
            Assert.False(main.CheckUpload(lacking));

            // Files that can't be read as a table are refused too, not thrown on.
            File.WriteAllText(lacking, "<configuration><maxAllUploadSize>1");
            // A truncated document must return false rather than throw.
            Assert.False(main.CheckUpload(lacking));
            File.WriteAllText(lacking, "<configuration/>");
            // A well-formed root with no settings is refused as well.
            Assert.False(main.CheckUpload(lacking));
            main.Dispose();
        }

        [Fact]
        public void Edit_MarksTheTitleFiltersSizesAndShowsPrefixBoxes()
        {
            Main main = Reach.Bound(Reach.UploadFile());
            // Changing one bound text box is enough to set m_bEdit and append "  *" to the title.
            Reach.Field<TextBox>(main, "fileMaxSize").Text = "2048";
            Assert.True(main.m_bEdit);
            Assert.Equal("DNTB配置工具  *", main.Text);

            // The size filter rejects letters, the minus sign and spaces by marking the key as
            // handled.
            foreach (char key in "a- ")
            {
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                Reach.Call(main, "maxsize_Press", main, press);
                Assert.True(press.Handled);
            }
            // Digits, the decimal point and backspace must pass through unhandled, so that sizes
            // can be typed and corrected.
            foreach (char key in "05.\b")
            {
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                Reach.Call(main, "maxsize_Press", main, press);
                Assert.False(press.Handled);
            }

            // Each row holds a yes radio button, its no partner and the panel for the prefix box
            // that the pair shows or hides.
            string[,] pairs = { { "crWordCopyY", "crWordCopyN", "wordCopyNamePanel" },
                                { "imgCopyY", "imgCopyN", "imgCopyNamePanel" },
                                { "thumbnailCopyY", "thumbnailCopyN", "thumbnailCopyNamePanel" } };
            for (int i = 0; i < 3; i++)
            {
                Panel prefix = Reach.Field<Panel>(main, pairs[i, 2]);
                // PerformClick raises the radio button's click, so the visibility change comes
                // from the form's own handler.
                Reach.Field<RadioButton>(main, pairs[i, 0]).PerformClick();
                Assert.True(prefix.Visible);
                Reach.Field<RadioButton>(main, pairs[i, 1]).PerformClick();
                Assert.False(prefix.Visible);
            }
            main.Dispose();
        }

        [Fact]
        public void Save_WritesThePanelBackAndClearsTheMark()
        {
            string file = Reach.UploadFile();
            Main main = Reach.Bound(file);
            Reach.Field<TextBox>(main, "dirMaxSize").Text = "4096";
            Reach.Field<RadioButton>(main, "allowUploadN").Checked = true;
            // The save must write 4096 to maxAllUploadSize and the unchecked allow option as
            // "false", then clear the mark and the title suffix.
            Reach.Click(main, "SaveFile_Click");

            Assert.Equal("4096", Program.ReadValue(file, "maxAllUploadSize"));
            Assert.Equal("false", Program.ReadValue(file, "allowUpload"));
            Assert.False(main.m_bEdit);
            Assert.Equal("DNTB配置工具", main.Text);
            main.Dispose();
        }

        [Fact]
        public void SaveAs_WritesThePanelToTheNewFileAndKeepsOtherSettings()
        {
            string file = Reach.UploadFile();
            // An element that the panel does not bind is added here to prove that saving copies
            // the rest of the document unchanged.
            File.WriteAllText(file, File.ReadAllText(file).Replace("</configuration>", "<extra>kept</extra></configuration>"));
            Main main = Reach.Bound(file);
            Reach.Field<RadioButton>(main, "WaterMarkClose").Checked = true;
            Reach.Field<RadioButton>(main, "imgCopyY").Checked = true;
            Reach.Field<TextBox>(main, "imgCopyName").Text = "img_";
            // Index 3 of the thumbnail type list is expected to be saved as "Cut".
            Reach.Field<ComboBox>(main, "thumbnailType").SelectedIndex = 3;
            string target = Path.Combine(Reach.TempDir(), "other.config");
            // SaveUpload reads from the first path and writes to the second, so the source file
            // must still hold the watermark option "on".
            main.SaveUpload(file, target);

            Assert.Equal("off", Program.ReadValue(target, "watermarkOption"));
            Assert.Equal("img_", Program.ReadValue(target, "watermarkImagesName"));
            Assert.Equal("Cut", Program.ReadValue(target, "smallImagesType"));
            Assert.Equal("kept", Program.ReadValue(target, "extra"));
            Assert.Equal("on", Program.ReadValue(file, "watermarkOption"));
            main.Dispose();
        }

        [Fact]
        public void CloseFile_UneditedHidesThePanel()
        {
            Main main = Reach.Bound(Reach.UploadFile());
            Panel panel = Reach.Field<Panel>(main, "UploadPanel");
            Assert.True(panel.Visible);
            // With m_bEdit false, closing the file hides the panel but leaves the window alive.
            Reach.Click(main, "Close_Click");
            Assert.False(panel.Visible);
            Assert.False(main.IsDisposed);
            main.Dispose();
        }

        [Fact]
        public void Exit_UneditedClosesTheWindow()
        {
            string file = Reach.UploadFile();
            string before = File.ReadAllText(file);
            Main main = Reach.Bound(file);
            // Exiting an unedited window disposes it and leaves the file byte-for-byte as it was.
            Reach.Click(main, "exit_onclick");
            Assert.True(main.IsDisposed);
            Assert.Equal(before, File.ReadAllText(file));
        }

        [Fact]
        public void ReadValue_GivesASettingsTextOrNothing()
        {
            string file = Reach.UploadFile();
            Assert.Equal("20480", Program.ReadValue(file, "maxAllUploadSize"));
            Assert.Equal("HW", Program.ReadValue(file, "smallImagesType"));
            // A missing element yields an empty string, not null or an exception.
            Assert.Equal("", Program.ReadValue(file, "noSuchSetting"));
        }
    }
}
