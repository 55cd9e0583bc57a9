/*
 * Drives the converter's main form end to end. Each convert test queues clips in the list box,
 * points the output box at a fresh out folder and clicks the convert button while a Dialogs helper
 * answers the dialogs that follow. It then checks the written files with ffprobe. Other tests
 * cover the quality presets, the Custom... dialog that builds the options string, digit-only entry
 * in that dialog's boxes, the messages for missing input, and stopping or closing the form during
 * a conversion.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Converter.My;
using Xunit;

namespace Converter.Tests
{
    public class ConvertTests : ProgramTest
    {
        private readonly string output;

        public ConvertTests()
        {
            // Directory.GetFiles skips directories, so this folder is not counted by the
            // single-file check in the empty-input test.
            output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
        }

        private void Convert(params string[] files)
        {
            foreach (var file in files)
                form.ListBox1.Items.Add(file);
            form.TextBox1.Text = output;
            // The helper is armed before the click because PerformClick returns only after the
            // queue is done, and the closing message box is shown inside that call.
            using (var end = new Dialogs("OK"))
            {
                form.Button4.PerformClick();
                Assert.Contains("Video Converted", end.Texts);
            }
            // After a finished run, the convert button and preset box are enabled again and the
            // stop button is disabled.
            Assert.True(form.Button4.Enabled && form.ComboBox1.Enabled && !form.Button5.Enabled);
        }

        private static string Probe(string file)
        {
            // csv with p=0 prints one comma-separated line per stream without section names, so a
            // file with video and audio gives two lines, video first.
            return Run("ffprobe", "-v error -show_entries stream=codec_name,width,height -of csv=p=0 \"" + file + "\"");
        }

        [Fact]
        public void ConvertWritesEachFileAsWmvBesideATakenName()
        {
            var first = Clip("first clip.mp4");
            var second = Clip("second.mp4");
            var third = Clip("third", "-f lavfi -i testsrc=size=320x240 -t 1 -f mp4");
            // An empty file already holds the first name, so the converter must choose first
            // clip_1.wmv and leave this file at zero bytes.
            File.WriteAllText(Path.Combine(output, "first clip.wmv"), "");
            Convert(first, second, third);
            Assert.Equal(new[] { "first clip.wmv", "first clip_1.wmv", "second.wmv", "third.wmv" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(0, new FileInfo(Path.Combine(output, "first clip.wmv")).Length);
            Assert.Equal("msmpeg4v3,320,240\nwmav2\n", Probe(Path.Combine(output, "first clip_1.wmv")));
        }

        [Fact]
        public void PresetSetsTheFrameSize()
        {
            form.ComboBox1.Text = "Very Low";
            Convert(Clip("clip.mp4"));
            Assert.StartsWith("msmpeg4v3,176,144", Probe(Path.Combine(output, "clip.wmv")));
        }

        [Fact]
        public void CustomCancelSetsMediumAndOkBuildsTheCropAndPadOptions()
        {
            // Choosing Custom... opens the custom dialog modally from inside this assignment, so
            // the helper must be armed first.
            using (new Dialogs("Cancel"))
                form.ComboBox1.Text = "Custom...";
            Assert.Equal("Medium", form.ComboBox1.Text);
            Assert.Equal("-b 512k -s 320x240 -ab 128k", form.quality);

            // This is the instance the main form shows, and it is not disposed after a modal
            // showing, so the fill action edits the live dialog.
            var custom = MyProject.Forms.Form2;
            using (new Dialogs("Ok", d =>
            {
                custom.ComboBox3.SelectedItem = "640x480";
                custom.TextBox1.Text = "4";
                custom.TextBox7.Text = "9";
                custom.TextBox6.Text = "10";
            }))
                form.ComboBox1.Text = "Custom...";
            Assert.Equal("10", custom.TextBox7.Text);
            // Worked numbers: padding 10 on each side of a 620-wide frame gives the 640 width that
            // the probe reports.
            Assert.Equal("-b 4096k -r 30 -s 620x484 -aspect 4:3 -croptop 4 -padleft 10 -padright 10 -ab 1024k", form.quality);
            Convert(Clip("clip.mp4"));
            Assert.StartsWith("msmpeg4v3,640,484", Probe(Path.Combine(output, "clip.wmv")));
        }

        [Fact]
        public void CustomBandsTakeDigitsOnly()
        {
            var custom = MyProject.Forms.Form2;
            // OnKeyPress is protected, so it is invoked through reflection; it raises KeyPress,
            // which lets the dialog's handlers mark the key as handled.
            var onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var box in new[] { custom.TextBox1, custom.TextBox2, custom.TextBox3, custom.TextBox4, custom.TextBox5, custom.TextBox6, custom.TextBox7, custom.TextBox8 })
            {
                var letter = new KeyPressEventArgs('a');
                var digit = new KeyPressEventArgs('7');
                var backspace = new KeyPressEventArgs('\b');
                foreach (var key in new[] { letter, digit, backspace })
                    onKeyPress.Invoke(box, new object[] { key });
                // Handled set to true means the key is swallowed, so letters are rejected while
                // digits and backspace reach the box.
                Assert.Equal(new[] { true, false, false }, new[] { letter.Handled, digit.Handled, backspace.Handled });
            }
        }

        [Fact]
        public void ConvertWithoutFilesOrFolderSaysSoAndRunsNothing()
        {
            using (var message = new Dialogs("OK"))
            {
                form.Button4.PerformClick();
                Assert.Contains("Please add input file(s)", message.Texts);
            }
            form.ListBox1.Items.Add(Clip("clip.mp4"));
            using (var message = new Dialogs("OK"))
            {
                form.Button4.PerformClick();
                Assert.Contains("Please select output folder", message.Texts);
            }
            Assert.True(form.Button4.Enabled);
            // Only the clip sits in the base folder, so neither click wrote any output beside it.
            Assert.Single(Directory.GetFiles(folder));
        }

        // Starts a long conversion with a short one queued after it and, once ffmpeg has begun to write, stops it with `stop`.
        private string Interrupt(System.Action stop)
        {
            // testsrc at one frame per second for 600 seconds gives a run long enough for the stop
            // to land while ffmpeg is still writing.
            form.ListBox1.Items.Add(Clip("long.mp4", "-f lavfi -i testsrc=size=64x48:rate=1 -t 600"));
            form.ListBox1.Items.Add(Clip("next.mp4"));
            form.ComboBox1.Text = "Very High";
            form.TextBox1.Text = output;
            // pid is a private field of Form1 holding the process id that the form started; it is
            // read by reflection.
            var pid = typeof(Form1).GetField("pid", BindingFlags.Instance | BindingFlags.NonPublic);
            Process ffmpeg = null;
            using (var timer = new Timer { Interval = 100 })
            using (var end = new Dialogs("OK"))
            {
                timer.Tick += (s, e) =>
                {
                    var file = new FileInfo(Path.Combine(output, "long.wmv"));
                    // Waiting for bytes, and not just for the file to exist, ensures ffmpeg has
                    // begun writing before the stop.
                    if (file.Exists && file.Length > 0)
                    {
                        timer.Stop();
                        // The timer ticks while the click is still in progress, so the form keeps
                        // handling window messages during a conversion.
                        ffmpeg = Process.GetProcessById((int)pid.GetValue(form));
                        stop();
                    }
                };
                timer.Start();
                form.Button4.PerformClick();
                // The partial long.wmv is gone and next.wmv was never written, so stopping also
                // ends the rest of the queue.
                Assert.True(ffmpeg.HasExited);
                Assert.Empty(Directory.GetFiles(output));
                // The result is empty when no dialog appeared before the helper was disposed.
                return string.Join("|", end.Texts);
            }
        }

        [Fact]
        public void StopEndsFfmpegDeletesTheFileAndShowsNoMessage()
        {
            Assert.Equal("", Interrupt(form.Button5.PerformClick));
            Assert.True(form.Button4.Enabled);
        }

        [Fact]
        public void ClosingDuringConversionEndsFfmpegAndDeletesTheFile()
        {
            Assert.Equal("", Interrupt(form.Close));
        }
    }
}
