/*
 * Polls every 100 ms on a WinForms timer, which ticks on the UI thread even inside a modal loop,
 * for the last visible modal form. On finding one, it stops polling and records the caption and
 * every private string field of the dialog's class chain. It then runs the optional fill and
 * clicks the matching button. Each instance answers only one dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Converter.Tests
{
    // Answers the next modal dialog as a user would: fills it, then clicks one of its buttons.
    internal sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Texts = new List<string>();

        public Dialogs(string button, Action<Form> fill = null)
        {
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                Texts.Add(dialog.Text);
                // GetFields on a derived type never returns private fields declared by its base
                // types, so each class in the chain is read with DeclaredOnly.
                for (var t = dialog.GetType(); t != null; t = t.BaseType)
                    Texts.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(dialog)));
                fill?.Invoke(dialog);
                // The mnemonic ampersand is dropped, so "&Open" matches "Open"; if no button
                // matches, First throws inside the timer tick.
                Find<Button>(dialog).First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Searches depth first through nested containers, yielding each parent before its
        /// children.
        /// </summary>
        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T found)
                    yield return found;
                foreach (var inner in Find<T>(c))
                    yield return inner;
            }
        }

        public void Dispose()
        {
            // If no dialog ever appeared, disposing stops the polling and leaves Texts empty.
            timer.Dispose();
        }
    }
}
