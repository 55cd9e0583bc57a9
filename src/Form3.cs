/*
 * Builds a small fixed-size About dialog whose label takes the main window's current title each
 * time the dialog loads. Its single OK button sets DialogResult.OK and is also the accept button,
 * so clicking it or pressing Enter closes a modal showing.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Converter
{
    [DesignerGenerated()]
    public class Form3 : Form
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
                base.Dispose(disposing);
            }
        }

        public Form3()
        {
            // The handler is attached before InitializeComponent runs, so it is already in place
            // when the form first loads.
            Load += Form3_Load;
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
            Label1 = new System.Windows.Forms.Label();
            Button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            Label1.Location = new System.Drawing.Point(12, 20);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(290, 40);
            Label1.TabIndex = 0;
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button1
            // 
            Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            Button1.Location = new System.Drawing.Point(120, 72);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(75, 23);
            Button1.TabIndex = 1;
            Button1.Text = "OK";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Form3
            // 
            this.AcceptButton = Button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 107);
            this.Controls.Add(Button1);
            this.Controls.Add(Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        internal virtual System.Windows.Forms.Label Label1 { get; set; }

        internal virtual System.Windows.Forms.Button Button1 { get; set; }

        void Form3_Load(object sender, EventArgs e)
        {
            // Form1 is read through the shared accessor, which builds a new main form if the
            // current one has been disposed.
            Label1.Text = My.MyProject.Forms.Form1.Text;
        }
    }
}
