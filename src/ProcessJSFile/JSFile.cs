/*
 * Parses clipboard script text to collect non-editable box names with their field types and to
 * find the line where stripping starts, then sends the rest of the code through the stripping
 * script. SetNonEditDict must run first, because it sets codeLine, NonEditDict, stripStart,
 * okToStrip and newBoxFormat, which StripOverrides reads. Parsing has three states: looking for an
 * attribute array header, reading inside that array, and then looking for the second beginEdit
 * line. The output is the untouched head joined with the script's rewritten tail.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using ProcessJavaScript;

namespace ProcessJSFile
{
    public class JSFile
    {
        /// <summary>
        /// Clipboard text split on CRLF or LF, kept for StripOverrides.
        /// </summary>
        public string[] codeLine;
        public string outPutStr;
        /// <summary>
        /// Index of the first line after the second beginEdit call. Lines before it pass through
        /// unchanged.
        /// </summary>
        public int stripStart;
        public bool okToStrip;
        /// <summary>
        /// Decided by the first matched box only: a first match like 'box12_3' sets it false, a
        /// first match like 'box7' leaves it true.
        /// </summary>
        public bool newBoxFormat;
        public bool boxFormatSet;

        /// <summary>
        /// Box name mapped to fieldType. A repeated name makes Add throw.
        /// </summary>
        public Dictionary<string, string> NonEditDict { get; set; }
        /// <summary>
        /// Names the form marks to keep unstripped.
        /// </summary>
        public List<string> exclusionList { get; set; }

        public JSFile()
        {
            this.NonEditDict = new Dictionary<string, string>();
            this.exclusionList = new List<string>();
            this.outPutStr = "";
            this.stripStart = 0;
            this.okToStrip = false;
            this.newBoxFormat = true;
            this.boxFormatSet = false;
        }

        public bool SetNonEditDict()
        {
            // Index of the line that must hold "]," closing the attribute array.
            int ndx = 0;
            int attrCount = 0;
            int beginEditCount = 0;
            bool inAttr = false;
            bool findStart = false;
            Match match;
            // Without clipboard text, codeLine stays as it was, which is null on a new object, so
            // nothing is parsed and false is returned.
            if (Clipboard.ContainsText(TextDataFormat.Text))
            {
                codeLine = Clipboard.GetText(TextDataFormat.Text).Split(new string[] { "\r\n" , "\n" }, StringSplitOptions.None);
            }
            else
            {
                MessageBox.Show("  The clipboard is empty.", "SetNonEditDict(): Empty Clipboard!",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (codeLine != null && codeLine.Length != 0)
            {
                for (int x = 0; x < codeLine.Length; x++)
                {
                    if (inAttr)
                    {
                        if (x == ndx)
                        {
                            if (codeLine[x].Trim() != "],")
                            {
                                break;
                            }
                            inAttr = false;
                            findStart = true;
                        }
                        else if (codeLine[x].Contains("editable: 'false',"))
                        {
                            // Tries the underscore form first, then the plain box\d+ form. Fields
                            // of type cid are never collected.
                            match = Regex.Match(codeLine[x], "name: '(box\\d+_\\d+)', fieldType: '([0-9a-zA-Z]+)'");
                            if (match.Success)
                            {
                                if (match.Groups[2].Value != "cid")
                                {
                                    if (!boxFormatSet)
                                    {
                                        newBoxFormat = false;
                                        boxFormatSet = true;
                                    }
                                    NonEditDict.Add(match.Groups[1].Value, match.Groups[2].Value);
                                }
                            }
                            else
                            {
                                // The plain form marks the format as decided without changing
                                // newBoxFormat, so it stays true.
                                match = Regex.Match(codeLine[x], "name: '(box\\d+)', fieldType: '([0-9a-zA-Z]+)'");
                                if (match.Success && match.Groups[2].Value != "cid")
                                {
                                    if (!boxFormatSet)
                                    {
                                        boxFormatSet = true;
                                    }
                                    NonEditDict.Add(match.Groups[1].Value, match.Groups[2].Value);
                                }
                            }
                        }
                    }
                    else if (findStart)
                    {
                        // Counting starts only after the array closes; the first matching line is
                        // passed over and the second marks the strip start.
                        if (codeLine[x].Contains("SFForms.StorageManager.beginEdit(formInstanceId);"))
                        {
                            beginEditCount += 1;
                            if (beginEditCount == 2)
                            {
                                stripStart = x + 1;
                                okToStrip = true;
                                findStart = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Matches a whole line of the form "attributes: SFForms.Attribute[N] = ["
                        // and captures N.
                        match = Regex.Match(codeLine[x], "^\\s*attributes:\\s+SFForms.Attribute\\[(\\d+)\\]\\s+=\\s+\\[\\s*$");
                        if (match.Success)
                        {
                            // If parsing fails, attrCount is 0 and "]," is expected on the very
                            // next line.
                            int.TryParse(match.Groups[1].Value, out attrCount);
                            ndx = x + 1 + attrCount;
                            inAttr = true;
                        }
                    }
                }
                // Either state still open at the end means the text ended early; okToStrip stays
                // false.
                if (inAttr)
                {
                    MessageBox.Show("  Could not locate last line \"],\"\n\n  while reading SFForms.Attribute array.\n\n" +
                        "  Make sure you have copied the entire contents of an\n  abcd1234.js document file.\n\n" +
                        "  Aborting Override Stripping.",
                        "SetNonEditDict():", 
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (findStart)
                {
                    MessageBox.Show("  Could not locate the second occurrence of\n\n  SFForms.StorageManager.beginEdit(formInstanceId);" +
                                    "\n\n  Make sure you have copied the entire contents of an\n  abcd1234.js document file.\n\n" +
                                    "  Aborting Override Stripping.",
                        "SetNonEditDict():", 
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            return okToStrip;
        }
        
        /// <summary>
        /// Writes the names to strip and the code tail to a work file, runs the script on it
        /// through JavaScriptExpression, and appends the rewritten file to the unchanged head. The
        /// newBoxFormat parameter hides the field of the same name.
        /// </summary>
        public bool StripOverrides(string jsTmpFile, string stripOverNECode, 
            bool newBoxFormat)
        {
            JavaScriptExpression jsExpr = new JavaScriptExpression(jsTmpFile);
            string[] codeLineNS;
            string noEditPara;
            bool retCode = false;

            // CheckArgs shows its own message when node or the script is missing.
            if (!jsExpr.CheckArgs())
            {
                return retCode;
            }
            try
            {
                // Example: stripStart 3 gives "a\nb\nc" from the first three lines. No separator
                // is added before the text appended later.
                outPutStr = string.Join("\n", codeLine, 0, stripStart);
                codeLineNS = new string[codeLine.Length - stripStart];
                Array.Copy(codeLine, stripStart, codeLineNS, 0, (codeLine.Length - stripStart));
                noEditPara = "";
                foreach (KeyValuePair<string, string> kvp in NonEditDict)
                {
                    // Every name not on the exclusion list is marked for stripping.
                    if (!this.exclusionList.Contains(kvp.Key))
                    {
                        noEditPara += kvp.Key + ",";
                    }
                }
                // Drops the trailing comma, so "box1,box2_3," becomes "box1,box2_3", and leaves an
                // empty list empty when every field is kept.
                noEditPara = noEditPara.TrimEnd(',');
                // The work file's first line holds the comma list and the remaining lines hold the
                // tail.
                File.WriteAllText(stripOverNECode, (noEditPara + "\n" + string.Join("\n", codeLineNS)));
                // On failure outPutStr keeps only the head and false is returned.
                if (jsExpr.StripNEOverrides(stripOverNECode, newBoxFormat))
                {
                    outPutStr += File.ReadAllText(stripOverNECode);
                    retCode = true;
                }
            }
            catch (Exception ex)
            {
                // File and copy errors are shown, and false is returned.
                MessageBox.Show(ex.ToString());
            }
            return retCode;
        }

    }
}
