/*
 * Lets the user queue video files, pick an output folder and a quality preset, then converts each
 * file in turn by running ffmpeg.exe from the application folder as a hidden process.
 * Button4_Click builds one command per list entry, polls that process while pumping UI messages,
 * and restores the controls when the queue ends. The fields pid, current and stopped link the
 * conversion loop to the Stop button and to form closing: pid is the running process, current its
 * output path, and stopped tells the loop to quit. quality holds the argument string chosen in
 * ComboBox1 and is added to every command. Loading also fills the preset list and Form2's combos,
 * and adds an About entry to the window's system menu, which WndProc handles.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Converter
{
    [DesignerGenerated()]
    public class Form1 : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base form is disposed even if disposing the components
                // throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Handlers are attached before InitializeComponent. quality starts as "-sameq", matching
        /// the preset at index 0 that Form1_Load selects. A pid of -1 means no conversion process
        /// is running, and a stopped of 0 means no stop has been requested.
        /// </summary>
        public Form1()
        {
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            quality = "-sameq";
            first = 1;
            pid = -1;
            current = "";
            stopped = 0;
            InitializeComponent();
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            ListBox1 = new System.Windows.Forms.ListBox();
            TextBox1 = new System.Windows.Forms.TextBox();
            Button1 = new System.Windows.Forms.Button();
            Button1.Click += new System.EventHandler(Button1_Click);
            Button2 = new System.Windows.Forms.Button();
            Button2.Click += new System.EventHandler(Button2_Click);
            Button3 = new System.Windows.Forms.Button();
            Button3.Click += new System.EventHandler(Button3_Click);
            ComboBox1 = new System.Windows.Forms.ComboBox();
            ComboBox1.SelectedIndexChanged += new System.EventHandler(ComboBox1_SelectedIndexChanged);
            Button4 = new System.Windows.Forms.Button();
            Button4.Click += new System.EventHandler(Button4_Click);
            Button5 = new System.Windows.Forms.Button();
            Button5.Click += new System.EventHandler(Button5_Click);
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            Button6 = new System.Windows.Forms.Button();
            Button6.Click += new System.EventHandler(Button6_Click);
            this.SuspendLayout();
            // 
            // ListBox1
            // 
            ListBox1.FormattingEnabled = true;
            ListBox1.Location = new System.Drawing.Point(12, 12);
            ListBox1.Name = "ListBox1";
            ListBox1.Size = new System.Drawing.Size(611, 238);
            ListBox1.TabIndex = 0;
            // 
            // TextBox1
            // 
            TextBox1.Location = new System.Drawing.Point(12, 256);
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.Size = new System.Drawing.Size(576, 20);
            TextBox1.TabIndex = 1;
            // 
            // Button1
            // 
            Button1.Location = new System.Drawing.Point(629, 78);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(32, 35);
            Button1.TabIndex = 2;
            Button1.Text = "+";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new System.Drawing.Point(629, 119);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(32, 35);
            Button2.TabIndex = 3;
            Button2.Text = "-";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            Button3.Location = new System.Drawing.Point(594, 256);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(30, 23);
            Button3.TabIndex = 4;
            Button3.Text = "...";
            Button3.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new System.Drawing.Point(12, 282);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(104, 21);
            ComboBox1.TabIndex = 5;
            // 
            // Button4
            // 
            Button4.Location = new System.Drawing.Point(126, 282);
            Button4.Name = "Button4";
            Button4.Size = new System.Drawing.Size(75, 23);
            Button4.TabIndex = 6;
            Button4.Text = "Convert";
            Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            Button5.Enabled = false;
            Button5.Location = new System.Drawing.Point(207, 282);
            Button5.Name = "Button5";
            Button5.Size = new System.Drawing.Size(75, 23);
            Button5.TabIndex = 7;
            Button5.Text = "Stop";
            Button5.UseVisualStyleBackColor = true;
            // 
            // ProgressBar1
            // 
            ProgressBar1.Location = new System.Drawing.Point(369, 285);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(253, 17);
            ProgressBar1.TabIndex = 8;
            // 
            // Button6
            // 
            Button6.Location = new System.Drawing.Point(288, 282);
            Button6.Name = "Button6";
            Button6.Size = new System.Drawing.Size(75, 23);
            Button6.TabIndex = 9;
            Button6.Text = "Website";
            Button6.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 321);
            this.Controls.Add(Button6);
            this.Controls.Add(ProgressBar1);
            this.Controls.Add(Button5);
            this.Controls.Add(Button4);
            this.Controls.Add(ComboBox1);
            this.Controls.Add(Button3);
            this.Controls.Add(Button2);
            this.Controls.Add(Button1);
            this.Controls.Add(TextBox1);
            this.Controls.Add(ListBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "AVI to MP4 Converter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.ListBox ListBox1 { get; set; }
        internal virtual System.Windows.Forms.TextBox TextBox1 { get; set; }
        internal virtual System.Windows.Forms.Button Button1 { get; set; }

        internal virtual System.Windows.Forms.Button Button2 { get; set; }

        internal virtual System.Windows.Forms.Button Button3 { get; set; }

        internal virtual System.Windows.Forms.ComboBox ComboBox1 { get; set; }

        internal virtual System.Windows.Forms.Button Button4 { get; set; }

        internal virtual System.Windows.Forms.Button Button5 { get; set; }

        internal virtual System.Windows.Forms.ProgressBar ProgressBar1 { get; set; }

        internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1 { get; set; }

        internal virtual System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1 { get; set; }

        internal virtual System.Windows.Forms.Button Button6 { get; set; }
        /// <summary>
        /// title replaces the designer caption in Form1_Load, and mtitle is the caption of every
        /// message box.
        /// </summary>
        const string title = "Cool MP4 To WMV Converter - Vidlane Labs";
        const string mtitle = "Cool MP4 To WMV Converter";
        const string Filter = "MP4 Files(*.mp4)|*.mp4|All Files(*.*)|*.*;";
        /// <summary>
        /// Extension given to every output file, which also decides the suffix logic in
        /// Button4_Click.
        /// </summary>
        const string ToFormat = ".wmv";
        /// <summary>
        /// Each preset is a block of ffmpeg arguments inserted verbatim into the command after
        /// addquality.
        /// </summary>
        const string qVeryHigh = "-b 2048k  -r 30 -s 640x480 -ab 512k";
        const string qHigh = "-b 1024k -s 640x480 -ab 256k";
        const string qMedium = "-b 512k -s 320x240 -ab 128k";
        const string qLow = "-b 256k -s 320x240 -r 15 -ab 64k -ar 22050";
        const string qVeryLow = "-b 128k -s 176x144 -r 15 -ab 32k -ar 11025";
        /// <summary>
        /// The trailing space keeps this apart from the quality string that follows it in the
        /// command.
        /// </summary>
        const string addquality = "-acodec wmav2 ";
        const bool EnableSameQuality = true;
        public string quality;
        /// <summary>
        /// Pipe-separated option lists that myinitialize splits to fill Form2's combo boxes.
        /// </summary>
        const string vBitrateCombo = "4096|2048|1024|512|256|128|64|32";
        const string vFramerateCombo = "30|24|15|7";
        const string vFramesizeCombo = "1024x768|852x480|800x600|704x576|640x480|640x350|352x288|320x240|320x200|176x144|160x120|128x96";
        const string vAspectratioCombo = "4:3|16:9";
        const string aBitrateCombo = "1024|512|256|128|64|32";

        private void Button1_Click(object sender, EventArgs e)
        {
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Removing before adding moves a file that is picked again to the end of the list
                // instead of listing it twice.
                ListBox1.Items.Remove(OpenFileDialog1.FileName);
                ListBox1.Items.Add(OpenFileDialog1.FileName);
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            ListBox1.Items.Remove(ListBox1.SelectedItem);
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // TextBox1 is read-only, so this dialog is the only way to set the output folder
                // that Button4_Click requires.
                TextBox1.Text = FolderBrowserDialog1.SelectedPath;
            }
        }

        public int first;

        int pid;
        string current;
        /// <summary>
        /// If a conversion is running, this sets stopped so the wait loop in Button4_Click ends,
        /// then kills the process, waits for it to exit and deletes its partial output. Any
        /// exception, such as the process having already exited, is ignored.
        /// </summary>
        void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pid != -1)
            {
                stopped = 1;
                try
                {
                    var process = Process.GetProcessById(pid);
                    process.Kill();
                    process.WaitForExit();
                    File.Delete(current);
                }
                catch (Exception ex)
                {
                }
            }
            pid = -1;
        }

        /// <summary>
        /// The preset texts must match the strings compared in ComboBox1_SelectedIndexChanged, and
        /// "Same Quality" must come first because it is selected at load.
        /// </summary>
        void myinitialize()
        {
            ComboBox1.Items.Add("Same Quality");
            ComboBox1.Items.Add("Very High");
            ComboBox1.Items.Add("High");
            ComboBox1.Items.Add("Medium");
            ComboBox1.Items.Add("Low");
            ComboBox1.Items.Add("Very Low");
            ComboBox1.Items.Add("Custom...");
            {
                var customSettings = My.MyProject.Forms.Form2;
                string[] ar = vBitrateCombo.Split('|');
                foreach (var i in Enumerable.Range(0, ar.Count()))
                    customSettings.ComboBox1.Items.Add(ar[i]);

                ar = vFramerateCombo.Split('|');
                foreach (var i in Enumerable.Range(0, ar.Count()))
                    customSettings.ComboBox2.Items.Add(ar[i]);

                ar = vFramesizeCombo.Split('|');
                foreach (var i in Enumerable.Range(0, ar.Count()))
                    customSettings.ComboBox3.Items.Add(ar[i]);

                ar = vAspectratioCombo.Split('|');
                foreach (var i in Enumerable.Range(0, ar.Count()))
                    customSettings.ComboBox4.Items.Add(ar[i]);

                ar = aBitrateCombo.Split('|');
                foreach (var i in Enumerable.Range(0, ar.Count()))
                    customSettings.ComboBox5.Items.Add(ar[i]);
            }
        }

        /// <summary>
        /// Setting SelectedIndex to 0 raises SelectedIndexChanged, which sets quality to "-sameq"
        /// again.
        /// </summary>
        void Form1_Load(object sender, System.EventArgs e)
        {
            OpenFileDialog1.Filter = Filter;
            this.Text = title;
            myinitialize();
            ComboBox1.SelectedIndex = 0;
            {
                // Removes the entry at position 6 of the window's system menu and appends two
                // entries. Command id 1000 is the About item handled in WndProc.
                var hMenu = GetSystemMenu(this.Handle.ToInt32(), false);
                RemoveMenu(hMenu, 6, MF_REMOVE);
                string item = "0";
                AppendMenu(hMenu, 0x800, 1001, ref item);
                item = "About...";
                AppendMenu(hMenu, 0, 1000, ref item);
            }
        }

        [DllImport("user32", EntryPoint = "GetSystemMenu", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        private static extern int GetSystemMenu(int hwnd, bool bRevert);
        [DllImport("user32", EntryPoint = "AppendMenuA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        private static extern int AppendMenu(int hMenu, int wFlags, int wIDNewItem, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpNewItem);
        [DllImport("user32", EntryPoint = "RemoveMenu", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        private static extern int RemoveMenu(int hMenu, int nPosition, int wFlags);
        const int WM_SYSCOMMAND = 0x112;
        /// <summary>
        /// The base class handles the message first. A system command whose id is 1000 comes from
        /// the About item added in Form1_Load and opens Form3 modally.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == WM_SYSCOMMAND)
            {
                if (m.WParam.ToInt32() == 1000)
                {
                    My.MyProject.Forms.Form3.ShowDialog();
                }
            }
        }


        private void Button4_Click(object sender, EventArgs e)
        {
            string cmd;
            // head is not reset for each file, so suffix numbers keep rising across the whole
            // queue. Example: if clip.wmv exists, head 1 gives clip_1.wmv, and if that exists too,
            // clip_2.wmv.
            int head = 1;
            cmd = "";
            string target = "";
            string target1 = "";

            // Both checks return before any control is disabled, so the form stays usable when
            // input is missing.
            if (ListBox1.Items.Count <= 0)
            {
                Interaction.MsgBox("Please add input file(s)", MsgBoxStyle.Information, mtitle);
                return;
            }
            if (TextBox1.Text == "")
            {
                Interaction.MsgBox("Please select output folder", MsgBoxStyle.Information, mtitle);
                return;
            }

            Button1.Enabled = false;
            Button2.Enabled = false;
            Button3.Enabled = false;
            Button4.Enabled = false;
            Button5.Enabled = true;
            ComboBox1.Enabled = false;
            ProgressBar1.Style = ProgressBarStyle.Marquee;
            ProgressBar1.MarqueeAnimationSpeed = 50;

            foreach (var i in Enumerable.Range(0, ListBox1.Items.Count))
            {
                ListBox1.SetSelected(i, true);

                // Takes the text after the last separator, then cuts at the last dot. Example:
                // C:\v\a.b.mp4 gives a.b.mp4, then a.b, then a.b.wmv.
                target = ListBox1.Items[i].ToString().Substring(ListBox1.Items[i].ToString().LastIndexOf(Path.DirectorySeparatorChar) + 1);
                if (target.LastIndexOf(".") != -1)
                    target = target.Substring(0, target.LastIndexOf("."));
                target += ToFormat;
                target1 = target;
                while (File.Exists(TextBox1.Text + Path.DirectorySeparatorChar + target1))
                {
                    // target always ends in ToFormat, so its last dot is the extension dot and the
                    // base name is kept whole.
                    target1 = target.Substring(0, target.LastIndexOf("."));
                    target1 = target1 + "_" + head.ToString() + ToFormat;
                    head += 1;

                }
                target = target1;
                // current is set before launch so Stop and form closing can delete the partial
                // file.
                current = TextBox1.Text + Path.DirectorySeparatorChar + target;
                // Example: "...\ffmpeg.exe" -i "C:\v\a.mp4" -acodec wmav2 -sameq "D:\out\a.wmv",
                // with the program path, input and output each quoted.
                cmd = @"""" + Application.StartupPath + Path.DirectorySeparatorChar + @"ffmpeg.exe"" -i """ + ListBox1.Items[i] + "\" " + addquality + quality + " \"" + TextBox1.Text + Path.DirectorySeparatorChar + target + "\"";

                // Shell returns the process id of the started program, which runs with a hidden
                // window.
                pid = Interaction.Shell(cmd, AppWinStyle.Hide);
                // Polls every 50 ms. Whether the process has exited or GetProcessById throws
                // because it is gone, the catch sets pid to -1 and ends the wait. DoEvents keeps
                // Stop clickable during the wait.
                while (pid != -1)
                {
                    try
                    {
                        if (Process.GetProcessById(pid).HasExited)
                            throw new InvalidOperationException();
                    }
                    catch (Exception ex)
                    {
                        pid = -1;
                        break;
                    }
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // Checked only after the current process ends, so a stop also skips the files
                // still queued.
                if (stopped == 1)
                    break;
            }
            Button1.Enabled = true;
            Button2.Enabled = true;
            Button3.Enabled = true;
            Button4.Enabled = true;
            Button5.Enabled = false;
            ComboBox1.Enabled = true;
            ProgressBar1.Style = ProgressBarStyle.Blocks;
            ProgressBar1.Value = 0;
            if (stopped == 0)
            {
                Interaction.MsgBox("Video Converted", MsgBoxStyle.Information, mtitle);
            }
            else
            {
                // Cleared here so the next run starts without a pending stop and still shows its
                // completion message.
                stopped = 0;
            }
        }

        int stopped;
        /// <summary>
        /// Killing the process lets the wait loop in Button4_Click end, and stopped makes it leave
        /// the queue. The 500 ms pause gives the process time to close before its output is
        /// deleted. If no process exists, the exception is ignored.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            try
            {
                stopped = 1;
                Process.GetProcessById(pid).Kill();
                Thread.Sleep(500);
                File.Delete(current);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Presets are matched by their displayed text. "Custom..." only opens Form2 modally and
        /// does not change quality here.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBox1.Text == "Same Quality")
                quality = "-sameq";
            if (ComboBox1.Text == "Very High")
                quality = qVeryHigh;
            if (ComboBox1.Text == "High")
                quality = qHigh;
            if (ComboBox1.Text == "Medium")
                quality = qMedium;
            if (ComboBox1.Text == "Low")
                quality = qLow;
            if (ComboBox1.Text == "Very Low")
                quality = qVeryLow;
            if (ComboBox1.Text == "Custom...")
                My.MyProject.Forms.Form2.ShowDialog();
        }

        private const int MF_BYPOSITION = 0x400;
        private const int MF_REMOVE = 0x1000;

        /// <summary>
        /// Opens the product website through explorer.exe with a minimized window.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            Interaction.Shell("explorer.exe http://www.vidlanelabs.example", AppWinStyle.MinimizedFocus);
        }
    }
}
