using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Converter.My;

namespace Converter
{
    [DesignerGenerated()]
    public partial class Form2 : Form
    {
        private IContainer components;
        [AccessedThroughProperty("GroupBox1")]
        private GroupBox _GroupBox1;

        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        [AccessedThroughProperty("ComboBox2")]
        private ComboBox _ComboBox2;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("ComboBox3")]
        private ComboBox _ComboBox3;

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        [AccessedThroughProperty("TextBox5")]
        private TextBox _TextBox5;

        [AccessedThroughProperty("TextBox6")]
        private TextBox _TextBox6;

        [AccessedThroughProperty("TextBox7")]
        private TextBox _TextBox7;

        [AccessedThroughProperty("TextBox8")]
        private TextBox _TextBox8;

        [AccessedThroughProperty("TextBox4")]
        private TextBox _TextBox4;

        [AccessedThroughProperty("TextBox3")]
        private TextBox _TextBox3;

        [AccessedThroughProperty("TextBox2")]
        private TextBox _TextBox2;

        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        [AccessedThroughProperty("ComboBox4")]
        private ComboBox _ComboBox4;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("GroupBox2")]
        private GroupBox _GroupBox2;

        [AccessedThroughProperty("ComboBox5")]
        private ComboBox _ComboBox5;

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        public Form2()
        {
            FormClosing += new FormClosingEventHandler(Form2_FormClosing);
            Load += new System.EventHandler(Form2_Load);
            custom = 0;
            // This call is required by the designer.
            InitializeComponent();
        }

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
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            GroupBox1 = new GroupBox();
            Label6 = new Label();
            Label5 = new Label();
            TextBox5 = new TextBox();
            TextBox6 = new TextBox();
            TextBox7 = new TextBox();
            TextBox8 = new TextBox();
            TextBox4 = new TextBox();
            TextBox3 = new TextBox();
            TextBox2 = new TextBox();
            TextBox1 = new TextBox();
            ComboBox3 = new ComboBox();
            Label3 = new Label();
            ComboBox2 = new ComboBox();
            Label2 = new Label();
            ComboBox1 = new ComboBox();
            Label1 = new Label();
            GroupBox2 = new GroupBox();
            ComboBox5 = new ComboBox();
            Label7 = new Label();
            Button1 = new Button();
            Button2 = new Button();
            ComboBox4 = new ComboBox();
            Label4 = new Label();
            GroupBox1.SuspendLayout();
            GroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(ComboBox4);
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(Label6);
            GroupBox1.Controls.Add(Label5);
            GroupBox1.Controls.Add(TextBox5);
            GroupBox1.Controls.Add(TextBox6);
            GroupBox1.Controls.Add(TextBox7);
            GroupBox1.Controls.Add(TextBox8);
            GroupBox1.Controls.Add(TextBox4);
            GroupBox1.Controls.Add(TextBox3);
            GroupBox1.Controls.Add(TextBox2);
            GroupBox1.Controls.Add(TextBox1);
            GroupBox1.Controls.Add(ComboBox3);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(ComboBox2);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(ComboBox1);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Location = new Point(12, 12);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(590, 143);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Video Options";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            Label6.Location = new Point(416, 25);
            Label6.Name = "Label6";
            Label6.Size = new Size(96, 13);
            Label6.TabIndex = 17;
            Label6.Text = "Pad Size (In pixels)";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            Label5.Location = new Point(253, 25);
            Label5.Name = "Label5";
            Label5.Size = new Size(99, 13);
            Label5.TabIndex = 16;
            Label5.Text = "Crop Size (In pixels)";
            // 
            // TextBox5
            // 
            TextBox5.Location = new Point(445, 100);
            TextBox5.MaxLength = 3;
            TextBox5.Name = "TextBox5";
            TextBox5.Size = new Size(27, 20);
            TextBox5.TabIndex = 15;
            TextBox5.Text = "0";
            // 
            // TextBox6
            // 
            TextBox6.Location = new Point(470, 74);
            TextBox6.MaxLength = 3;
            TextBox6.Name = "TextBox6";
            TextBox6.Size = new Size(27, 20);
            TextBox6.TabIndex = 14;
            TextBox6.Text = "0";
            // 
            // TextBox7
            // 
            TextBox7.Location = new Point(419, 74);
            TextBox7.MaxLength = 3;
            TextBox7.Name = "TextBox7";
            TextBox7.Size = new Size(27, 20);
            TextBox7.TabIndex = 13;
            TextBox7.Text = "0";
            // 
            // TextBox8
            // 
            TextBox8.Location = new Point(445, 48);
            TextBox8.MaxLength = 3;
            TextBox8.Name = "TextBox8";
            TextBox8.Size = new Size(27, 20);
            TextBox8.TabIndex = 12;
            TextBox8.Text = "0";
            // 
            // TextBox4
            // 
            TextBox4.Location = new Point(287, 100);
            TextBox4.MaxLength = 3;
            TextBox4.Name = "TextBox4";
            TextBox4.Size = new Size(27, 20);
            TextBox4.TabIndex = 11;
            TextBox4.Text = "0";
            // 
            // TextBox3
            // 
            TextBox3.Location = new Point(312, 74);
            TextBox3.MaxLength = 3;
            TextBox3.Name = "TextBox3";
            TextBox3.Size = new Size(27, 20);
            TextBox3.TabIndex = 10;
            TextBox3.Text = "0";
            // 
            // TextBox2
            // 
            TextBox2.Location = new Point(261, 74);
            TextBox2.MaxLength = 3;
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(27, 20);
            TextBox2.TabIndex = 9;
            TextBox2.Text = "0";
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(287, 48);
            TextBox1.MaxLength = 3;
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(27, 20);
            TextBox1.TabIndex = 8;
            TextBox1.Text = "0";
            // 
            // ComboBox3
            // 
            ComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox3.FormattingEnabled = true;
            ComboBox3.Location = new Point(110, 79);
            ComboBox3.Name = "ComboBox3";
            ComboBox3.Size = new Size(76, 21);
            ComboBox3.TabIndex = 5;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(47, 82);
            Label3.Name = "Label3";
            Label3.Size = new Size(60, 13);
            Label3.TabIndex = 4;
            Label3.Text = "Framesize :";
            // 
            // ComboBox2
            // 
            ComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox2.FormattingEnabled = true;
            ComboBox2.Location = new Point(110, 52);
            ComboBox2.Name = "ComboBox2";
            ComboBox2.Size = new Size(76, 21);
            ComboBox2.TabIndex = 3;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(47, 55);
            Label2.Name = "Label2";
            Label2.Size = new Size(60, 13);
            Label2.TabIndex = 2;
            Label2.Text = "Framerate :";
            // 
            // ComboBox1
            // 
            ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Location = new Point(110, 25);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new Size(76, 21);
            ComboBox1.TabIndex = 1;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(23, 28);
            Label1.Name = "Label1";
            Label1.Size = new Size(84, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Bitrate(In kbps) :";
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(ComboBox5);
            GroupBox2.Controls.Add(Label7);
            GroupBox2.Location = new Point(12, 161);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(590, 55);
            GroupBox2.TabIndex = 1;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Audio Options";
            // 
            // ComboBox5
            // 
            ComboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox5.FormattingEnabled = true;
            ComboBox5.Location = new Point(110, 19);
            ComboBox5.Name = "ComboBox5";
            ComboBox5.Size = new Size(76, 21);
            ComboBox5.TabIndex = 3;
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new Point(23, 22);
            Label7.Name = "Label7";
            Label7.Size = new Size(84, 13);
            Label7.TabIndex = 2;
            Label7.Text = "Bitrate(In kbps) :";
            // 
            // Button1
            // 
            Button1.Location = new Point(208, 222);
            Button1.Name = "Button1";
            Button1.Size = new Size(75, 23);
            Button1.TabIndex = 2;
            Button1.Text = "Ok";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(289, 222);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 3;
            Button2.Text = "Cancel";
            Button2.UseVisualStyleBackColor = true;
            // 
            // ComboBox4
            // 
            ComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBox4.FormattingEnabled = true;
            ComboBox4.Location = new Point(110, 106);
            ComboBox4.Name = "ComboBox4";
            ComboBox4.Size = new Size(76, 21);
            ComboBox4.TabIndex = 19;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(33, 109);
            Label4.Name = "Label4";
            Label4.Size = new Size(74, 13);
            Label4.TabIndex = 18;
            Label4.Text = "Aspect Ratio :";
            // 
            // Form2
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(614, 254);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form2";
            Text = "Custom Settings";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual GroupBox GroupBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox1 = value;
            }
        }

        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox1 = value;
            }
        }

        internal virtual Label Label1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual ComboBox ComboBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox2 = value;
            }
        }

        internal virtual Label Label2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual ComboBox ComboBox3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox3 = value;
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual TextBox TextBox5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                KeyPressEventHandler value1 = new KeyPressEventHandler(TextBox5_KeyPress);
                if (_TextBox5 != null)
                {
                    _TextBox5.KeyPress -= value1;
                }

                _TextBox5 = value;
                if (_TextBox5 != null)
                {
                    _TextBox5.KeyPress += value1;
                }
            }
        }

        internal virtual TextBox TextBox6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                KeyPressEventHandler value1 = new KeyPressEventHandler(TextBox6_KeyPress);
                if (_TextBox6 != null)
                {
                    _TextBox6.KeyPress -= value1;
                }

                _TextBox6 = value;
                if (_TextBox6 != null)
                {
                    _TextBox6.KeyPress += value1;
                }
            }
        }

        internal virtual TextBox TextBox7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                KeyPressEventHandler value1 = new KeyPressEventHandler(TextBox7_KeyPress);
                if (_TextBox7 != null)
                {
                    _TextBox7.KeyPress -= value1;
                }

                _TextBox7 = value;
                if (_TextBox7 != null)
                {
                    _TextBox7.KeyPress += value1;
                }
            }
        }

        internal virtual TextBox TextBox8
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                KeyPressEventHandler value1 = new KeyPressEventHandler(TextBox8_KeyPress);
                if (_TextBox8 != null)
                {
                    _TextBox8.KeyPress -= value1;
                }

                _TextBox8 = value;
                if (_TextBox8 != null)
                {
                    _TextBox8.KeyPress += value1;
                }
            }
        }

        internal virtual TextBox TextBox4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                KeyPressEventHandler value1 = new KeyPressEventHandler(TextBox4_KeyPress);
                if (_TextBox4 != null)
                {
                    _TextBox4.KeyPress -= value1;
                }

                _TextBox4 = value;
                if (_TextBox4 != null)
                {
                    _TextBox4.KeyPress += value1;
                }
            }
        }

        internal virtual TextBox TextBox3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                KeyPressEventHandler value1 = new KeyPressEventHandler(TextBox3_KeyPress);
                if (_TextBox3 != null)
                {
                    _TextBox3.KeyPress -= value1;
                }

                _TextBox3 = value;
                if (_TextBox3 != null)
                {
                    _TextBox3.KeyPress += value1;
                }
            }
        }

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                KeyPressEventHandler value1 = new KeyPressEventHandler(TextBox2_KeyPress);
                if (_TextBox2 != null)
                {
                    _TextBox2.KeyPress -= value1;
                }

                _TextBox2 = value;
                if (_TextBox2 != null)
                {
                    _TextBox2.KeyPress += value1;
                }
            }
        }

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                KeyPressEventHandler value1 = new KeyPressEventHandler(TextBox1_KeyPress);
                if (_TextBox1 != null)
                {
                    _TextBox1.KeyPress -= value1;
                }

                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.KeyPress += value1;
                }
            }
        }

        internal virtual Label Label6
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual ComboBox ComboBox4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox4 = value;
            }
        }

        internal virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label4 = value;
            }
        }

        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) & e.KeyChar != ControlChars.Back)
            {
                e.Handled = true;
            }
        }

        private void TextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) & e.KeyChar != ControlChars.Back)
            {
                e.Handled = true;
            }
        }

        private void TextBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) & e.KeyChar != ControlChars.Back)
            {
                e.Handled = true;
            }
        }

        private void TextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) & e.KeyChar != ControlChars.Back)
            {
                e.Handled = true;
            }
        }

        private void TextBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) & e.KeyChar != ControlChars.Back)
            {
                e.Handled = true;
            }
        }

        private void TextBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) & e.KeyChar != ControlChars.Back)
            {
                e.Handled = true;
            }
        }

        private void TextBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) & e.KeyChar != ControlChars.Back)
            {
                e.Handled = true;
            }
        }

        private void TextBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) & e.KeyChar != ControlChars.Back)
            {
                e.Handled = true;
            }
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (custom == 0)
            {
                MyProject.Forms.Form1.ComboBox1.Text = "Medium";
            }
        }

        private void Form2_Load(object sender, System.EventArgs e)
        {
            if (MyProject.Forms.Form1.first == 1)
            {
                ComboBox1.SelectedIndex = 0;
                ComboBox2.SelectedIndex = 0;
                ComboBox3.SelectedIndex = 0;
                ComboBox4.SelectedIndex = 0;
                ComboBox5.SelectedIndex = 0;
            }

            MyProject.Forms.Form1.first = 0;
            custom = 0;
        }

        internal virtual GroupBox GroupBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _GroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _GroupBox2 = value;
            }
        }

        internal virtual ComboBox ComboBox5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ComboBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _ComboBox5 = value;
            }
        }

        internal virtual Label Label7
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler value1 = new System.EventHandler(Button1_Click);
                if (_Button1 != null)
                {
                    _Button1.Click -= value1;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += value1;
                }
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                System.EventHandler value1 = new System.EventHandler(Button2_Click);
                if (_Button2 != null)
                {
                    _Button2.Click -= value1;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += value1;
                }
            }
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            TextBox1.Text = Conversions.ToString(checked(Conversions.ToInteger(Conversion.Val("0" + TextBox1.Text)) + Conversions.ToInteger(Conversion.Val("0" + TextBox1.Text)) % 2));
            TextBox2.Text = Conversions.ToString(checked(Conversions.ToInteger(Conversion.Val("0" + TextBox2.Text)) + Conversions.ToInteger(Conversion.Val("0" + TextBox2.Text)) % 2));
            TextBox3.Text = Conversions.ToString(checked(Conversions.ToInteger(Conversion.Val("0" + TextBox3.Text)) + Conversions.ToInteger(Conversion.Val("0" + TextBox3.Text)) % 2));
            TextBox4.Text = Conversions.ToString(checked(Conversions.ToInteger(Conversion.Val("0" + TextBox4.Text)) + Conversions.ToInteger(Conversion.Val("0" + TextBox4.Text)) % 2));
            TextBox5.Text = Conversions.ToString(checked(Conversions.ToInteger(Conversion.Val("0" + TextBox5.Text)) + Conversions.ToInteger(Conversion.Val("0" + TextBox5.Text)) % 2));
            TextBox6.Text = Conversions.ToString(checked(Conversions.ToInteger(Conversion.Val("0" + TextBox6.Text)) + Conversions.ToInteger(Conversion.Val("0" + TextBox6.Text)) % 2));
            TextBox7.Text = Conversions.ToString(checked(Conversions.ToInteger(Conversion.Val("0" + TextBox7.Text)) + Conversions.ToInteger(Conversion.Val("0" + TextBox7.Text)) % 2));
            TextBox8.Text = Conversions.ToString(checked(Conversions.ToInteger(Conversion.Val("0" + TextBox8.Text)) + Conversions.ToInteger(Conversion.Val("0" + TextBox8.Text)) % 2));
            MyProject.Forms.Form1.quality = "-b " + ComboBox1.Text + "k";
            MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -r " + ComboBox2.Text;
            string[] framesize = ComboBox3.Text.Split('x');
            framesize[0] = Convert.ToString(checked(Convert.ToInt32(framesize[0]) + Convert.ToInt32("0" + TextBox2.Text)));
            framesize[0] = Convert.ToString(checked(Convert.ToInt32(framesize[0]) + Convert.ToInt32("0" + TextBox3.Text)));
            framesize[0] = Convert.ToString(checked(Convert.ToInt32(framesize[0]) - Convert.ToInt32("0" + TextBox7.Text)));
            framesize[0] = Convert.ToString(checked(Convert.ToInt32(framesize[0]) - Convert.ToInt32("0" + TextBox6.Text)));
            framesize[1] = Convert.ToString(checked(Convert.ToInt32(framesize[1]) + Convert.ToInt32("0" + TextBox1.Text)));
            framesize[1] = Convert.ToString(checked(Convert.ToInt32(framesize[1]) + Convert.ToInt32("0" + TextBox4.Text)));
            framesize[1] = Convert.ToString(checked(Convert.ToInt32(framesize[1]) - Convert.ToInt32("0" + TextBox8.Text)));
            framesize[1] = Convert.ToString(checked(Convert.ToInt32(framesize[1]) - Convert.ToInt32("0" + TextBox5.Text)));
            MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -s " + framesize[0] + "x" + framesize[1];
            MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -aspect " + ComboBox4.Text;
            if (!(TextBox1.Text == "" | TextBox1.Text == "0"))
            {
                MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -croptop " + TextBox1.Text;
            }
            if (!(TextBox2.Text == "" | TextBox2.Text == "0"))
            {
                MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -cropleft " + TextBox2.Text;
            }
            if (!(TextBox3.Text == "" | TextBox3.Text == "0"))
            {
                MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -cropright " + TextBox3.Text;
            }
            if (!(TextBox4.Text == "" | TextBox4.Text == "0"))
            {
                MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -cropbottom " + TextBox4.Text;
            }
            if (!(TextBox5.Text == "" | TextBox8.Text == "0"))
            {
                MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -padtop " + TextBox8.Text;
            }
            if (!(TextBox6.Text == "" | TextBox7.Text == "0"))
            {
                MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -padleft " + TextBox7.Text;
            }
            if (!(TextBox7.Text == "" | TextBox6.Text == "0"))
            {
                MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -padright " + TextBox6.Text;
            }
            if (!(TextBox8.Text == "" | TextBox5.Text == "0"))
            {
                MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -padbottom " + TextBox5.Text;
            }
            MyProject.Forms.Form1.quality = MyProject.Forms.Form1.quality + " -ab " + ComboBox5.Text + "k";
            custom = 1;
            Close();
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
