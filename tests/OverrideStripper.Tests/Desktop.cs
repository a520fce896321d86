using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The clipboard is one for the whole display, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OverrideStripper.Tests
{
    /// <summary>
    /// Runs test code as the program runs: on an STA thread, from the repo's root (where the stubs
    /// config's script path points), closing each dialog that the code shows.
    /// </summary>
    static class Desktop
    {
        static Desktop()
        {
            Directory.SetCurrentDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
        }

        /// <summary>
        /// Puts clipboardText on the clipboard (null clears it), runs action, and returns how
        /// many dialogs it showed.
        /// </summary>
        public static int Run(string clipboardText, Action action)
        {
            int dialogs = 0;
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    if (clipboardText == null)
                    {
                        Clipboard.Clear();
                    }
                    else
                    {
                        Clipboard.SetText(clipboardText);
                    }
                    System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 300 };
                    closer.Tick += (sender, e) =>
                    {
                        for (int x = Application.OpenForms.Count - 1; x >= 0; x--)
                        {
                            dialogs++;
                            Application.OpenForms[x].Close();
                        }
                    };
                    closer.Start();
                    action();
                    closer.Stop();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("On the STA thread", error);
            }
            return dialogs;
        }
    }
}
