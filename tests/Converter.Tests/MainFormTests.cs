/*
 * Checks the main window's controls one at a time: the startup title and list contents, the add
 * and remove buttons, the folder picker, the About entry reached through a system command message,
 * and the website button. Tests never run in parallel because they share the one main form, the
 * process-wide default forms and the environment.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Converter.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Converter.Tests
{
    public class MainFormTests : ProgramTest
    {
        [Fact]
        public void StartTitlesTheWindowAndFillsTheLists()
        {
            Assert.Equal(typeof(Form1).GetField("title", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null), form.Text);
            Assert.Equal(7, form.ComboBox1.Items.Count);
            Assert.Equal("Same Quality", form.ComboBox1.Text);
            Assert.Equal("-sameq", form.quality);
            Assert.True(form.Visible);
            var custom = MyProject.Forms.Form2;
            Assert.Equal(new[] { 8, 4, 12, 2, 6 }, new[] { custom.ComboBox1.Items.Count, custom.ComboBox2.Items.Count, custom.ComboBox3.Items.Count, custom.ComboBox4.Items.Count, custom.ComboBox5.Items.Count });
            Assert.Equal("640x480", custom.ComboBox3.Items[4]);
        }

        [Fact]
        public void PlusAddsAFileOnceAndMinusRemovesIt()
        {
            var file = Path.Combine(folder, "clip one.mp4");
            File.WriteAllText(file, "");
            form.OpenFileDialog1.InitialDirectory = folder;
            // Two rounds with the same path leave a single list entry, so adding skips duplicates.
            for (var i = 0; i < 2; i++)
            {
                // The fill types the full path into the dialog's one editable combo box, so Open
                // picks the file without browsing.
                using (new Dialogs("Open", d => Dialogs.Find<ComboBox>(d).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file))
                    form.Button1.PerformClick();
            }
            Assert.Equal(new object[] { file }, form.ListBox1.Items.Cast<object>());
            // Removal acts on the selected item, so one is selected first.
            form.ListBox1.SelectedIndex = 0;
            form.Button2.PerformClick();
            Assert.Empty(form.ListBox1.Items);
        }

        [Fact]
        public void DotsPutsTheChosenFolderInTheBox()
        {
            form.FolderBrowserDialog1.SelectedPath = folder;
            using (new Dialogs("OK"))
                form.Button3.PerformClick();
            Assert.Equal(folder, form.TextBox1.Text);
        }

        [Fact]
        public void AboutCommandOpensTheAboutDialog()
        {
            // 0x112 is the Windows WM_SYSCOMMAND message; WndProc is protected, so the message is
            // passed in through reflection with wParam 1000.
            var m = Message.Create(form.Handle, 0x112, new IntPtr(1000), IntPtr.Zero);
            var about = new Dialogs("OK");
            using (about)
                typeof(Form1).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { m });
            Assert.Equal(new[] { "About", form.Text }, new[] { about.Texts[0], MyProject.Forms.Form3.Label1.Text });
            // A form closed after ShowDialog is not disposed, so this is the same instance whose
            // label was filled on load.
            Assert.False(MyProject.Forms.Form3.Visible);
        }

        [Fact]
        public void WebsiteHandsTheAddressToExplorer()
        {
            var stub = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/explorer.exe"));
            var said = Path.Combine(folder, "said");
            // A shell script named explorer.exe, placed first on PATH, forwards its arguments to
            // the stub and writes the stub's output to said.
            File.WriteAllText(Path.Combine(folder, "explorer.exe"), "#!/bin/sh\nexec \"" + stub + "\" \"$@\" > \"" + said + "\"\n");
            Run("chmod", "+x \"" + Path.Combine(folder, "explorer.exe") + "\"");
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                form.Button6.PerformClick();
            }
            finally
            {
                // The program is looked up during the click, so PATH can be restored right after
                // it.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The stub runs on its own, so the test polls up to 50 times at 100 ms, about five
            // seconds, for its output.
            for (var i = 0; i < 50 && !(File.Exists(said) && new FileInfo(said).Length > 0); i++)
                System.Threading.Thread.Sleep(100);
            // The stub reports the name it was called by, then one address containing no spaces.
            Assert.Matches("^explorer.exe: http://[^ ]+\n$", File.ReadAllText(said));
        }
    }
}
