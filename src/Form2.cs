/*
 * Holds the flag that tells Form2's closing handler whether Ok was pressed.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace Converter
{
    public partial class Form2
    {
        /// <summary>
        /// Set to 1 only by Ok; if it is still 0 at close, Form1's preset reverts to "Medium".
        /// </summary>
        private int custom;
    }
}
