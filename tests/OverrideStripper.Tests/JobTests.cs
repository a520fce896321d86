/*
 * Tests for the clipboard-driven override stripper, each run through Desktop.Run so the clipboard
 * is preset and every dialog is closed and counted. JSFile reads the form document from the
 * clipboard, collects its non-editable boxes and finds where stripping starts.
 * JavaScriptExpression then runs src/JavaScript/StripOverNE.js over a code file whose first line
 * lists the box names. Tests share StripNECode.js in the temp folder, which is safe only because
 * Desktop turns off parallel test runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProcessJavaScript;
using ProcessJSFile;
using Xunit;

namespace OverrideStripper.Tests
{
    /// <summary>
    /// In Doc, box4 is non-editable but of kind 'cid', and it is expected to be left out of
    /// NonEditDict. Box3 is editable.
    /// </summary>
    public class JobTests
    {
        // Stripping starts on line 15, after the second beginEdit.
        static readonly string[] Doc =
        {
            "SFForms.Document = {",
            "    attributes: SFForms.Attribute[5] = [",
            "        { name: 'box1', fieldType: 'TextField', editable: 'false', page: 1 },",
            "        { name: 'box2', fieldType: 'code39', editable: 'false', page: 1 },",
            "        { name: 'box3', fieldType: 'NumberField', editable: 'true', page: 1 },",
            "        { name: 'box4', fieldType: 'cid', editable: 'false', page: 1 },",
            "        { name: 'box12', fieldType: 'qrcode', editable: 'false', page: 1 },",
            "    ],",
            "};",
            "function init(formInstanceId) {",
            "    SFForms.StorageManager.beginEdit(formInstanceId);",
            "    box1.setOverride(false);",
            "}",
            "function calc(formInstanceId) {",
            "    SFForms.StorageManager.beginEdit(formInstanceId);",
            "    box1.setOverride(true);",
            "    if (box2.isOverridden()) {",
            "        box3.value = box2.value;",
            "    }",
            "    box12.setOverride(false);",
            "    box3.value = box1.value;",
            "}",
        };

        /// <summary>
        /// Lines are joined with "\n" and get no trailing newline, so expected outputs must be
        /// built the same way.
        /// </summary>
        static string Text(IEnumerable<string> lines)
        {
            return string.Join("\n", lines);
        }

        [Fact]
        public void StartCopiesTheScriptToTempAndCloseDeletesIt()
        {
            // Form1 is expected to copy the script here when shown and delete it when closed. The
            // file is checked while the form is open and again after it closes.
            string copy = Path.Combine(Path.GetTempPath(), "StripOverNE.js");
            bool copied = false;
            int dialogs = Desktop.Run(null, () =>
            {
                Form1 form = new Form1();
                form.Show();
                copied = File.Exists(copy);
                form.Close();
            });
            Assert.Equal(0, dialogs);
            Assert.True(copied);
            Assert.False(File.Exists(copy));
        }

        [Fact]
        public void ProcessClipboardFindsEachNonEditableBoxWithItsKind()
        {
            JSFile jsFile = new JSFile();
            // A well-formed document must raise no dialog.
            Assert.Equal(0, Desktop.Run(Text(Doc), () => jsFile.SetNonEditDict()));
            Assert.Equal(new Dictionary<string, string> { { "box1", "TextField" }, { "box2", "code39" }, { "box12", "qrcode" } },
                jsFile.NonEditDict);
            Assert.True(jsFile.okToStrip);
            // 15 is the 0-based index just after the second beginEdit, which is at index 14.
            Assert.Equal(15, jsFile.stripStart);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("count")]
        [InlineData("beginEdit")]
        public void ProcessClipboardStopsWithADialogOnABrokenDocument(string fault)
        {
            // ToArray copies Doc, so these edits never reach other tests.
            string[] lines = Doc.ToArray();
            lines[1] = fault == "count" ? lines[1].Replace("[5]", "[6]") : lines[1];
            lines[14] = fault == "beginEdit" ? "" : lines[14];
            JSFile jsFile = new JSFile();
            bool ok = true;
            // A null fault clears the clipboard. Each case must show exactly one dialog and return
            // false.
            Assert.Equal(1, Desktop.Run(fault == null ? null : Text(lines), () => ok = jsFile.SetNonEditDict()));
            Assert.False(ok);
        }

        [Theory]
        [InlineData("box7_1", "box8", false)]
        [InlineData("box7", "box8_1", true)]
        public void TheFirstNonEditableBoxSetsTheNameForm(string first, string second, bool newBoxFormat)
        {
            // With "box7_1" first, newBoxFormat is false even though later names have no suffix.
            // With plain "box7" first, it is true even though "box8_1" follows.
            string[] lines = Doc.ToArray();
            lines[2] = lines[2].Replace("box1", first);
            lines[3] = lines[3].Replace("box2", second);
            JSFile jsFile = new JSFile();
            Desktop.Run(Text(lines), () => jsFile.SetNonEditDict());
            Assert.Equal(new[] { first, second, "box12" }, jsFile.NonEditDict.Keys);
            Assert.Equal(newBoxFormat, jsFile.newBoxFormat);
        }

        [Fact]
        public void StripOverridesKeepsOnlyTheSelectedBoxesOverrideCode()
        {
            JSFile jsFile = new JSFile();
            bool ok = false;
            int dialogs = Desktop.Run(Text(Doc), () =>
            {
                jsFile.SetNonEditDict();
                // box12 is excluded after the dictionary is built, so its setOverride line
                // survives the strip.
                jsFile.exclusionList.Add("box12");
                ok = jsFile.StripOverrides("src/JavaScript/StripOverNE.js", Path.Combine(Path.GetTempPath(), "StripNECode.js"), jsFile.newBoxFormat);
            });
            Assert.Equal(0, dialogs);
            Assert.True(ok);
            // With stripStart 15, indices 15–18 are dropped: box1's setOverride and box2's whole
            // isOverridden block. Index 19 (box12) and later lines are kept.
            Assert.Equal(Text(Doc.Take(15).Concat(Doc.Skip(19))), jsFile.outPutStr);
        }

        [Theory]
        [InlineData(false, "box1_2,box3_1",
            "box1_2.setOverride(true);|box1_23.setOverride(true);|box1.setOverride(true);|getOverride('box3_1');|box1_2.value = 1;",
            "|box1_23.setOverride(true);|box1.setOverride(true);|box1_2.value = 1;")]
        [InlineData(true, "box2",
            "if (box2.isOverridden()) {|    if (a) {|        b();|    }|}|box2.value = 1;",
            "|box2.value = 1;")]
        public void TheScriptStripsOverrideLinesAndBlocksOfTheNamedBoxesOnly(bool newBoxFormat, string names, string code, string kept)
        {
            string codeFile = Path.Combine(Path.GetTempPath(), "StripNECode.js");
            // The file's first line is the comma-separated name list, and the script rewrites the
            // file in place. That is why each expected result starts with an empty line.
            File.WriteAllText(codeFile, names + "\n" + code.Replace("|", "\n"));
            bool ok = false;
            // In the first case, box1_23 and plain box1 survive, so a name must match exactly.
            // box1_2.value also survives, so only override calls are removed. In the second case,
            // the nested braces of the if block go with it.
            Assert.Equal(0, Desktop.Run(null, () => ok = new JavaScriptExpression("src/JavaScript/StripOverNE.js").StripNEOverrides(codeFile, newBoxFormat)));
            Assert.True(ok);
            Assert.Equal(kept.Replace("|", "\n"), File.ReadAllText(codeFile));
        }

        [Theory]
        [InlineData(argCheck.nodeErr)]
        [InlineData(argCheck.scriptErr)]
        public void CheckArgsFailsWhenNodeOrTheScriptIsMissing(argCheck missing)
        {
            JavaScriptExpression jsExpr = new JavaScriptExpression(missing == argCheck.scriptErr ? "missing.js" : "src/JavaScript/StripOverNE.js");
            if (missing == argCheck.nodeErr)
            {
                // Reflection points the private node path at a file that does not exist, to force
                // the nodeErr case.
                typeof(JavaScriptExpression).GetField("_nodeExe", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(jsExpr, "missing-node");
            }
            bool ok = true;
            Assert.Equal(1, Desktop.Run(null, () => ok = jsExpr.CheckArgs()));
            Assert.False(ok);
            Assert.Equal(missing, jsExpr.exprStatus);
        }

        [Fact]
        public void AnAnswerOtherThanOKFailsTheStrip()
        {
            bool ok = true;
            // No code file exists at this path, so the run should end with one dialog and false.
            Assert.Equal(1, Desktop.Run(null, () => ok = new JavaScriptExpression("src/JavaScript/StripOverNE.js").StripNEOverrides("missing-code.js", true)));
            Assert.False(ok);
        }
    }
}
