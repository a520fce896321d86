/*
 * Runs the stripping script under node on a work file and treats an exact stdout of "OK" as
 * success. CheckArgs is meant to run first: it confirms that both node and the script exist and
 * records which one failed in exprStatus. StripNEOverrides starts node without a window and shows
 * any other output as an error.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace ProcessJavaScript
{
    /// <summary>
    /// Result codes of CheckArgs, kept in exprStatus.
    /// </summary>
    public enum argCheck { ok, nodeErr, scriptErr};

    /// <summary>
    /// Runs the stripping script under node, at the path the nodeExe setting gives or node.exe's
    /// Windows install path.
    /// </summary>
    public class JavaScriptExpression
    {
        private string _nodeExe;
        private string _stripOverNETmp;
        public argCheck exprStatus;

        public JavaScriptExpression(string tmpJSFile)
        {
            _nodeExe = ConfigurationManager.AppSettings["nodeExe"] ?? "C:\\Program Files\\nodejs\\node.exe";
            _stripOverNETmp = tmpJSFile;
        }

        public bool CheckArgs()
        {
            bool okToProcess = false;

            // Reset on every call, so an earlier failure does not linger.
            exprStatus = argCheck.ok;

            // The script path is checked only once node is found.
            if (!File.Exists(_nodeExe))
            {
                exprStatus = argCheck.nodeErr;
                MessageBox.Show(String.Format("  Could not verify/locate the file:\n\n  {0}" +
                      "\n\n  Aborting operation.", _nodeExe), 
                      "CheckArgs(): File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!File.Exists(_stripOverNETmp))
            {
                exprStatus = argCheck.scriptErr;
                MessageBox.Show(String.Format("  Could not verify/locate the file:\n\n  {0}" +
                     "\n\n  Aborting operation.", _stripOverNETmp), 
                     "CheckArgs(): File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                okToProcess = true;
            }
            return okToProcess;
        }

        public bool StripNEOverrides(string codeFileStr, bool newBoxFormat)
        {
            string outputStr = "";
            bool retCode = false;
            Process proc = new Process();
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.CreateNoWindow = true;
            proc.StartInfo.FileName = _nodeExe;
            // Arguments are the quoted script path, the quoted work file path, and "True" or
            // "False" from bool.ToString.
            proc.StartInfo.Arguments = "\"" + _stripOverNETmp + "\" \"" + codeFileStr + "\" " + newBoxFormat.ToString(); 
            if (proc.Start())
            {
                // Reading to the end before WaitForExit keeps node from blocking on a full output
                // pipe.
                outputStr = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
                // Dispose below leaves the redirected stream open, so it is closed here.
                proc.StandardOutput.Close();
                // Exact comparison: any other text, including "OK" with a trailing newline, counts
                // as a failure and is shown.
                if (outputStr == "OK")
                {
                    retCode = true;
                }
                else
                {
                    MessageBox.Show(String.Format("  {0}", outputStr), "jsExpr.StripNEOverrides() ERROR:",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            // If Start returns false, false is returned without a message.
            proc.Dispose();
            return retCode;
        }
    }
}
