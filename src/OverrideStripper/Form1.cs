/*
 * Reads a script from the clipboard, lists its non-editable fields by type, and writes a stripped
 * copy back to the clipboard. On load the shared stripping script is copied into the temp folder.
 * Process Clipboard builds a fresh JSFile and fills the five lists from its NonEditDict. Strip
 * Overrides turns the selected names into the exclusion list and calls StripOverrides with both
 * temp paths. Closing the form deletes both temp files. Strip only runs after a Process Clipboard
 * click that set okToStrip.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using ProcessJSFile;

namespace OverrideStripper
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Path of the shared stripping script, from the stripOverNE app setting, with a fixed
        /// fallback path when the setting is absent.
        /// </summary>
        private string stripOverNE = ConfigurationManager.AppSettings["stripOverNE"] ?? "\\\\fileserver.example\\FormsProgramming\\Shared Code\\Calc Tools\\JavaScript\\StripOverNE.js";
        /// <summary>
        /// Temp copy of the script that node runs; passed to StripOverrides as the script path.
        /// </summary>
        private string stripOverNETmp = "";
        /// <summary>
        /// Work file that StripOverrides fills with the field list and code tail, and reads back
        /// after the script rewrites it.
        /// </summary>
        private string stripOverNECode = "";
        /// <summary>
        /// File name of the work file, combined with the temp folder in Form1_Load.
        /// </summary>
        private string stripNECodeName = "StripNECode.js";
        /// <summary>
        /// Null until the first Process Clipboard click; stripBtn_Click checks for that.
        /// </summary>
        private JSFile jsFile;

        public Form1()
        {
            InitializeComponent();
        }

        private void processClipBtn_Click(object sender, EventArgs e)
        {
            // A new object on every click resets the dictionary, flags and exclusion list, so the
            // same box names can be added again without clashing with an earlier run.
            jsFile = new JSFile();
            // Returns okToStrip. On false the lists keep any earlier entries, but Strip refuses
            // because this new object's okToStrip is false.
            if (jsFile.SetNonEditDict())
            {
                // Parsing can succeed (okToStrip true) and still find no non-editable boxes.
                if (jsFile.NonEditDict.Count == 0)
                {
                    MessageBox.Show("  No non-editable boxes were detected.\n\n" +
                                         "  So no override stripping can be performed.", "No NE Boxes Found:",
                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // All five lists are emptied before refilling, so entries from an earlier
                // clipboard do not mix in.
                textList.Items.Clear();
                code39List.Items.Clear();
                int2Of5List.Items.Clear();
                pdf417List.Items.Clear();
                qrCodeList.Items.Clear();
                foreach (var kvp in jsFile.NonEditDict)
                {
                    // Text and number fields share the Text list. An unknown type is reported but
                    // stays in NonEditDict; since it appears in no list it cannot be selected, so
                    // it is always in the strip list.
                    switch (kvp.Value)
                    {
                        case "TextField":
                        case "NumberField":
                            textList.Items.Add(kvp.Key);
                            break;
                        case "code39":
                            code39List.Items.Add(kvp.Key);
                            break;
                        case "int2of5":
                            int2Of5List.Items.Add(kvp.Key);
                            break;
                        case "pdf417":
                            pdf417List.Items.Add(kvp.Key);
                            break;
                        case "qrcode":
                            qrCodeList.Items.Add(kvp.Key);
                            break;
                        default:
                            MessageBox.Show(string.Format("  Box: {0} Type: {1}\n\n  Is not a known NE box.", kvp.Key, kvp.Value),
                                            "Unknown NE Box:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }
            }
        }

        private void stripBtn_Click(object sender, EventArgs e)
        {
            // okToStrip is true only when SetNonEditDict found the second beginEdit line.
            if (jsFile == null || !jsFile.okToStrip)
            {
                MessageBox.Show("  Can not strip overrides.\n\n  Make sure you have first clicked the" +
                                "\n  'Process Clipboard' button.", "Override Strip Failure!", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (jsFile.NonEditDict.Count == 0)
            {
                MessageBox.Show("  No non-editable boxes were detected.\n\n" +
                                     "  So no override stripping can be performed.", "No NE Boxes Found:",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Rebuilt on each click, so names deselected since an earlier strip do not stay
            // excluded.
            jsFile.exclusionList.Clear();

            // Selected names are the ones to keep, as the prompt above the lists says; everything
            // not selected gets stripped.
            foreach (var item in textList.SelectedItems)
            {
                jsFile.exclusionList.Add(item.ToString());
            }
            foreach (var item in code39List.SelectedItems)
            {
                jsFile.exclusionList.Add(item.ToString());
            }
            foreach (var item in int2Of5List.SelectedItems)
            {
                jsFile.exclusionList.Add(item.ToString());
            }
            foreach (var item in pdf417List.SelectedItems)
            {
                jsFile.exclusionList.Add(item.ToString());
            }
            foreach (var item in qrCodeList.SelectedItems)
            {
                jsFile.exclusionList.Add(item.ToString());
            }

            // On false, StripOverrides or the code it calls has already shown the reason.
            if (jsFile.StripOverrides(stripOverNETmp, stripOverNECode, jsFile.newBoxFormat))
            {
                if (string.IsNullOrEmpty(jsFile.outPutStr))
                {
                    // Clearing keeps the user from pasting the clipboard's old contents as if they
                    // were the result.
                    Clipboard.Clear();
                    MessageBox.Show("  The strip operation completed successfully\n  However it produced no output code!",
                        "jsFile.StripOverrides() Anomaly",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Clipboard.SetText(jsFile.outPutStr, TextDataFormat.Text);
                MessageBox.Show("  Your document's code has successfully been\n  stripped of override code." +
                                 "\n\n  The stripped code has been copied to the clipboard.",
                    "Override Strip Success!", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Copies the shared script into the temp folder and works on the copy. Both temp paths are
        /// set only here, so they stay empty if the shared file is missing. A failed copy aborts
        /// the application too, as it would leave no script or a stale one at the temp path.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            string fileName = "";
            string tempPath = "";
            
            try
            {
                if (!File.Exists(stripOverNE))
                {
                    MessageBox.Show(string.Format("  Could not verify/locate the file:\n\n  {0}" +
                          "\n\n  Aborting application.", stripOverNE),
                          "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                    return;
                }
                fileName = Path.GetFileName(stripOverNE);
                tempPath = Path.GetTempPath();
                stripOverNETmp = Path.Combine(tempPath, fileName);
                stripOverNECode = Path.Combine(tempPath, stripNECodeName);
                // Overwrite is on, so a copy left by an earlier run is replaced.
                File.Copy(stripOverNE, stripOverNETmp, true);
                // Clears read-only and similar attributes copied from the source; File.Delete on
                // close throws on a read-only file.
                File.SetAttributes(stripOverNETmp, FileAttributes.Normal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Application.Exit();
            }     
        }


        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The empty-string checks cover a load that exited before the paths were set.
                if ( ! String.IsNullOrEmpty(stripOverNETmp) && File.Exists(stripOverNETmp) )
                {
                    File.Delete(stripOverNETmp);
                }
                if (!String.IsNullOrEmpty(stripOverNECode) && File.Exists(stripOverNECode))
                {
                    File.Delete(stripOverNECode);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown but do not cancel the close.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
