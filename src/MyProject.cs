/*
 * Starts the program on a single-threaded apartment thread and runs the Windows message loop with
 * the main window; the loop ends when that window closes. All code that reaches a form through the
 * static Forms field shares its instances, so a dialog opened twice keeps the values left from its
 * last showing.
 */
using System;
using System.Windows.Forms;

namespace Converter.My
{
    // Visual Basic's My.Forms: one default instance of each form, made on first use and made again once disposed.
    internal static class MyProject
    {
        [STAThread]
        internal static void Main()
        {
            // Reading Forms.Form1 here creates the main form, so later reads elsewhere return this
            // same running window.
            Application.Run(Forms.Form1);
        }

        internal static readonly MyForms Forms = new MyForms();

        internal sealed class MyForms
        {
            private Form1 m_Form1;
            private Form2 m_Form2;
            private Form3 m_Form3;

            private static T Create__Instance__<T>(ref T Instance) where T : Form, new()
            {
                // A form closed after Show is disposed and cannot be shown again, so the next read
                // builds a fresh one and loses any control values the old one held.
                if (Instance == null || Instance.IsDisposed)
                {
                    Instance = new T();
                }
                return Instance;
            }

            public Form1 Form1
            {
                get
                {
                    return Create__Instance__(ref m_Form1);
                }
            }

            public Form2 Form2
            {
                get
                {
                    return Create__Instance__(ref m_Form2);
                }
            }

            public Form3 Form3
            {
                get
                {
                    return Create__Instance__(ref m_Form3);
                }
            }
        }
    }
}
