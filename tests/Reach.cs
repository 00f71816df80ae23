using System;
using System.IO;
using System.Reflection;
using System.Xml;
using Xunit;

// The forms share one X display and Mono's Windows Forms: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DNTB控件配置工具.Tests
{
    /// <summary>
    /// Reaches the forms' designer fields and private handlers, the way their own events do.
    /// </summary>
    static class Reach
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        public static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, Any).Invoke(form, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dntb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A default upload file, written by the program's own writer, with the given settings
        /// (pairs of element name and text) changed.
        /// </summary>
        public static string UploadFile(params string[] changes)
        {
            string file = Path.Combine(TempDir(), "default.config");
            Assert.True(Program.CreateUploadConfig(file));
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            for (int i = 0; i < changes.Length; i += 2)
                doc.DocumentElement[changes[i]].InnerText = changes[i + 1];
            doc.Save(file);
            return file;
        }

        /// <summary>
        /// Shows the main window and fills its panel from a file, as create_Onclick and OpenFile_Click do.
        /// </summary>
        public static Main Bound(string file)
        {
            Main main = new Main();
            main.Show();
            main.m_sSaveFileName = file;
            Field<System.Windows.Forms.Panel>(main, "UploadPanel").Visible = true;
            main.m_bBinder = true;
            main.UpBinder(file);
            main.m_bBinder = false;
            main.m_bEdit = false;
            return main;
        }
    }
}
