/*
 * Drives a live Form1 the way a user would: it sets box text, clicks buttons, answers the clear
 * question and opens the right-click menu, then checks what lands in the boxes. xUnit builds a new
 * FormTests for each test, so each test gets its own shown window, which Dispose closes and
 * disposes. The helpers look controls up by name anywhere in the window. The Conversions table
 * feeds the theory and also the two facts that reuse its columns by index.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PARCode;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PARCode.Tests
{
    // One test for each job of the window, run through Form1 as Program joins it.
    public class FormTests : IDisposable
    {
        private readonly Form1 form;

        public FormTests()
        {
            // Showing the window and pumping pending messages creates its controls before any test
            // sets their text or asks for a box's handle.
            form = new Form1();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        private T Find<T>(string aName) where T : Control
        {
            // The search also covers nested controls. Single throws if the name matches no control
            // or more than one, so a renamed control fails the test instead of being skipped.
            return (T)form.Controls.Find(aName, true).Single();
        }

        private RichTextBox Box(string aName)
        {
            return Find<RichTextBox>(aName);
        }

        private void Press(string aButtonName)
        {
            Find<Button>(aButtonName).PerformClick();
        }

        // Same message as a right-click: the shared menu opens and knows its box.
        private void RightClickMenu(RichTextBox aBox, string aItemName)
        {
            Message lMessage = Message.Create(aBox.Handle, 0x007B, aBox.Handle, new IntPtr(-1));
            // WndProc is protected on Control, so reflection is the way to hand the message to the
            // box from outside.
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aBox, new object[] { lMessage });
            aBox.ContextMenuStrip.Items[aItemName].PerformClick();
            // Closing the strip and pumping messages keeps one menu call from leaving the strip
            // open for the next.
            aBox.ContextMenuStrip.Close();
            Application.DoEvents();
        }

        private static byte[] IconBytes(System.Drawing.Icon aIcon)
        {
            using (MemoryStream lStream = new MemoryStream())
            {
                // Comparing saved bytes lets two separately loaded Icon objects be checked for the
                // same image.
                aIcon.Save(lStream);
                return lStream.ToArray();
            }
        }

        [Fact]
        public void Start_OpensTheWindowWithTheIconFromItsResources()
        {
            Form lOpened = null;
            byte[] lIcon = null;
            EventHandler lOnIdle = null;
            // Application.Run in the entry point blocks until its window closes, so the check runs
            // from Idle. It waits for a Form1 other than the fixture's, unhooks itself, reads the
            // icon and closes that window so Run returns.
            lOnIdle = (sender, e) =>
            {
                lOpened = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f != form);
                if (lOpened == null)
                {
                    return;
                }
                Application.Idle -= lOnIdle;
                lIcon = IconBytes(lOpened.Icon);
                lOpened.Close();
            };
            Application.Idle += lOnIdle;

            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal("PAR&PCSX2 Cheat Converter", lOpened.Text);
            // The expected icon comes from the resource entry that the WinForms designer uses for
            // a form's own icon.
            object lExpected = new System.ComponentModel.ComponentResourceManager(typeof(Form1)).GetObject("$this.Icon");
            Assert.Equal(IconBytes((System.Drawing.Icon)lExpected), lIcon);
        }

        // Each convert button with its source box, a line for it, its target box and what that line becomes.
        public static readonly object[][] Conversions =
        {
            new object[] { "btnEncrypt", "rtboxDecryptedCode", "12345678 9abcdef0", "rtboxEncryptedCode", "12345678 9ABCDEF0" },
            new object[] { "btnDecrypt", "rtboxEncryptedCode", "abcdef01 23456789", "rtboxDecryptedCode", "ABCDEF01 23456789" },
            new object[] { "btnPCSX2D", "rtboxDecryptedCode", "2012d0a8 0000ffff", "rtboxPCSX2Code", "patch=1,EE,2012d0a8,extended,0000ffff" },
            new object[] { "btnParD", "rtboxPCSX2Code", "patch=1,EE,2012d0a8,extended,0000ffff", "rtboxDecryptedCode", "2012d0a8 0000ffff" },
            new object[] { "btnPCSX2E", "rtboxEncryptedCode", "2012d0a8 0000ffff", "rtboxPCSX2Code", "patch=1,EE,2012D0A8,extended,0000FFFF" },
            new object[] { "btnParE", "rtboxPCSX2Code", "patch=1,EE,2012d0a8,extended,0000ffff", "rtboxEncryptedCode", "2012D0A8 0000FFFF" },
        };

        [Theory]
        [MemberData(nameof(Conversions))]
        public void ConvertButton_WritesTheConvertedLineIntoItsTargetBox(string aButton, string aSource, string aInput, string aTarget, string aExpected)
        {
            Box(aSource).Text = aInput;

            Press(aButton);

            // The trailing empty string shows that the target text ends with a newline after the
            // converted line.
            Assert.Equal(new[] { aExpected, "" }, Box(aTarget).Lines);
        }

        [Fact]
        public void ConvertButton_LeavesTheTargetBoxAsItWasWhenTheSourceHoldsOnlyBlanks()
        {
            // Every row runs in this one test: the source holds only spaces, a tab and a newline,
            // and the target must keep its earlier text.
            foreach (object[] lConversion in Conversions)
            {
                Box((string)lConversion[3]).Text = "kept";
                Box((string)lConversion[1]).Text = " \t\n ";

                Press((string)lConversion[0]);

                Assert.Equal("kept", Box((string)lConversion[3]).Text);
            }
        }

        [Fact]
        public void ConvertButton_WritesOneLineForEachSourceLine()
        {
            foreach (object[] lConversion in Conversions)
            {
                // The second line is not a code and becomes an empty line, while the comment line
                // passes through unchanged, giving one target line per source line plus the final
                // empty one.
                Box((string)lConversion[1]).Text = lConversion[2] + "\nnot a code\n// note";

                Press((string)lConversion[0]);

                Assert.Equal(new[] { (string)lConversion[4], "", "// note", "" }, Box((string)lConversion[3]).Lines);
            }
        }

        [Fact]
        public void ClearAll_EmptiesEveryBoxOnYesAndNoneOnNo()
        {
            string[] lNames = { "rtboxDecryptedCode", "rtboxEncryptedCode", "rtboxPCSX2Code" };
            foreach (string lName in lNames)
            {
                Box(lName).Text = lName;
            }

            // On No the three boxes must keep the names written into them; on Yes each must be
            // empty.
            AnswerNextQuestion(DialogResult.No);
            Assert.Equal(lNames, lNames.Select(n => Box(n).Text));

            AnswerNextQuestion(DialogResult.Yes);
            Assert.All(lNames, n => Assert.Equal("", Box(n).Text));
        }

        // Presses 全クリア and answers its question from a timer tick once the question is open.
        private void AnswerNextQuestion(DialogResult aAnswer)
        {
            // Press blocks inside the question's modal loop, and the timer still ticks there every
            // 100 ms. A tick finds the open modal form and sets its DialogResult, which closes it
            // and lets Press return.
            using (Timer lTimer = new Timer { Interval = 100 })
            {
                lTimer.Tick += (sender, e) =>
                {
                    Form lQuestion = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (lQuestion != null)
                    {
                        // Stopping first keeps a later tick from answering any other dialog.
                        lTimer.Stop();
                        lQuestion.DialogResult = aAnswer;
                    }
                };
                lTimer.Start();
                Press("btnClear");
            }
        }

        [Fact]
        public void EditMenu_ActsOnTheBoxItWasOpenedOn()
        {
            RichTextBox lDecrypted = Box("rtboxDecryptedCode");
            RichTextBox lEncrypted = Box("rtboxEncryptedCode");
            RichTextBox lPcsx2 = Box("rtboxPCSX2Code");
            lDecrypted.Text = "untouched";
            lPcsx2.Text = "patch=1,EE,2012d0a8,extended,0000ffff";

            RightClickMenu(lPcsx2, "toolStripMenuItem_SelectAll");
            Assert.Equal(lPcsx2.Text, lPcsx2.SelectedText);

            RightClickMenu(lPcsx2, "toolStripMenuItem_Copy");
            RightClickMenu(lEncrypted, "toolStripMenuItem_Paste");
            // The pasted text is compared without any trailing newlines left in the target box.
            Assert.Equal(lPcsx2.Text, lEncrypted.Text.TrimEnd('\n'));

            RightClickMenu(lPcsx2, "toolStripMenuItem_Cut");
            Assert.Equal("", lPcsx2.Text);

            // Undo brings the cut text back. The decrypted box was never right-clicked and keeps
            // its text, so each item acted only on the box the menu was opened on.
            RightClickMenu(lPcsx2, "toolStripMenuItem_Undo");
            Assert.Equal("patch=1,EE,2012d0a8,extended,0000ffff", lPcsx2.Text);
            Assert.Equal("untouched", lDecrypted.Text);
        }
    }
}
