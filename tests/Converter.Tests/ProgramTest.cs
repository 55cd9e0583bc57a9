/*
 * Base class for form tests. Once per process, the static constructor copies ffmpeg.exe beside the
 * test host. Each instance creates a temporary folder and shows the form. Clip writes sample
 * videos into that folder with ffmpeg, and Dispose disposes the forms and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Converter.My;

namespace Converter.Tests
{
    // The main window as the program makes it, shown and loaded; each test gets new forms and a new folder.
    public abstract class ProgramTest : IDisposable
    {
        protected readonly Form1 form;
        protected readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        static ProgramTest()
        {
            // Form1 runs ffmpeg.exe from Application.StartupPath, which in a test is the test host's folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ffmpeg.exe"), Path.Combine(Application.StartupPath, "ffmpeg.exe"), true);
        }

        protected ProgramTest()
        {
            Directory.CreateDirectory(folder);
            form = MyProject.Forms.Form1;
            form.Show();
            // Pumps pending window messages so that work queued by Show runs before a test touches
            // the form.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
            MyProject.Forms.Form2.Dispose();
            MyProject.Forms.Form3.Dispose();
            Directory.Delete(folder, true);
        }

        protected static string Run(string program, string arguments)
        {
            var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info))
            {
                // Reads all output before waiting, since waiting first could block once the child
                // fills the pipe.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// The default input is a 320x240 test pattern with a sine tone, limited to two seconds.
        /// </summary>
        protected string Clip(string name, string input = "-f lavfi -i testsrc=size=320x240 -f lavfi -i sine -t 2")
        {
            var path = Path.Combine(folder, name);
            Run("ffmpeg", "-loglevel error " + input + " -c:v mpeg4 \"" + path + "\"");
            return path;
        }
    }
}
