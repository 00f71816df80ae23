/*
 * Checks the two directions in which settings move: UpBinder turns raw setting text into control
 * states, and saving writes control states back. The first test feeds padded and mixed-case values
 * and expects each kind of control to pick the right state. The second renames three elements to
 * other casing and expects the save to put their values under the lowercase names while every
 * other default stays as it was.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DNTB控件配置工具.Tests
{
    /// <summary>
    /// The readings and writings that opening and saving rest on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void UpBinder_ReadsEachKindOfSetting()
        {
            // Padded, upper-case " TRUE " and "False " are expected to be read, but the test
            // expects "On" to leave WaterMarkClose checked.
            Main main = Reach.Bound(Reach.UploadFile(
                "autoname", " TRUE ",
                "watermarkOption", "On",
                "watermarkName", "False ",
                "smallImagesName", "thumb_",
                "smallImagesType", "W",
                "mediaFilters", "mp3"));

            Assert.True(Reach.Field<RadioButton>(main, "autoNameAllow").Checked);
            Assert.True(Reach.Field<RadioButton>(main, "WaterMarkClose").Checked);
            Assert.True(Reach.Field<RadioButton>(main, "crWordCopyN").Checked);
            // A real prefix in smallImagesName checks thumbnailCopyY and lands in the prefix text
            // box.
            Assert.True(Reach.Field<RadioButton>(main, "thumbnailCopyY").Checked);
            Assert.Equal("thumb_", Reach.Field<TextBox>(main, "thumbnailCopyName").Text);
            // The type "W" selects list index 1.
            Assert.Equal(1, Reach.Field<ComboBox>(main, "thumbnailType").SelectedIndex);
            Assert.Equal("mp3", Reach.Field<TextBox>(main, "upMediaType").Text);

            // Binding the same form again to another file replaces its values; "hw" selects index
            // 3.
            main.UpBinder(Reach.UploadFile("smallImagesType", "hw"));
            Assert.Equal(3, Reach.Field<ComboBox>(main, "thumbnailType").SelectedIndex);
            // A boolean setting holding "yes" escapes UpBinder as a FormatException instead of
            // being refused.
            Assert.Throws<FormatException>(() => main.UpBinder(Reach.UploadFile("delete", "yes")));
            main.Dispose();
        }

        [Fact]
        public void SaveUpload_WritesASettingWhoseElementWasNotFoundIntoItsOwnElement()
        {
            string file = Reach.UploadFile();
            // The element names change only in case, so a lookup by exact name no longer finds
            // them.
            File.WriteAllText(file, File.ReadAllText(file)
                .Replace("<autoname>false</autoname>", "<AutoName>false</AutoName>")
                .Replace("<smallImagesType>HW</smallImagesType>", "<SmallImagesType>HW</SmallImagesType>")
                .Replace("<watermarkName>false</watermarkName>", "<WatermarkName>false</WatermarkName>"));
            Main main = Reach.Bound(file);
            // The renamed file must still pass CheckUpload before it is edited and saved.
            Assert.True(main.CheckUpload(file));
            Reach.Field<RadioButton>(main, "autoNameAllow").Checked = true;
            Reach.Field<RadioButton>(main, "crWordCopyY").Checked = true;
            Reach.Field<TextBox>(main, "wordcopyName").Text = "wm_";
            Reach.Field<ComboBox>(main, "thumbnailType").SelectedIndex = 2;
            Reach.Click(main, "SaveFile_Click");

            // After the save, ReadValue must find the new values under the original lowercase
            // names: true, wm_, and H for index 2.
            Assert.Equal("true", Program.ReadValue(file, "autoname"));
            Assert.Equal("wm_", Program.ReadValue(file, "watermarkName"));
            Assert.Equal("H", Program.ReadValue(file, "smallImagesType"));
            // Every other default setting is checked pair by pair to prove that the save left it
            // untouched.
            string[] kept = { "maxAllUploadSize", "20480", "maxSingleUploadSize", "1024", "allowUpload", "true",
                "watermarkOption", "on", "watermark", "true", "watermarkText", "http://www.editor-demo.example",
                "watermarkImages", "false", "watermarkImagesName", "false", "watermarkImages_path", "img/aspnet2.gif",
                "smallImages", "false", "smallImagesName", "false", "smallImagesW", "150", "smallImagesH", "150",
                "delete", "true", "edit", "true", "fileListBox", "true", "fileFilters", "rar,zip,pdf,txt",
                "imagesFilters", "jpg,gif,png", "mediaFilters", "wmv,rm,rmvb,asf,wma,mpg,mp3,swf,flv",
                "templateFilters", "html,htm" };
            for (int i = 0; i < kept.Length; i += 2)
                Assert.Equal(kept[i + 1], Program.ReadValue(file, kept[i]));
            main.Dispose();
        }
    }
}
