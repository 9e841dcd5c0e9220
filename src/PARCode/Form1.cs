/*
 * Converts cheat lines between three text boxes: decrypted PAR, encrypted PAR and PCSX2 patch
 * lines, using ParCodeConverter and Pcsx2CodeConverter. Each conversion button checks its source
 * box with the same blank-text pattern, clears the target box, and then appends one converted line
 * plus a newline for every source line, so line positions stay aligned across boxes. The buttons
 * between the encrypted and PCSX2 boxes chain both converters through the decrypted form. All
 * three boxes share one context menu, whose Opening handler stores the box it was opened on in
 * currentRichTextBox for the menu item handlers.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PARCode
{
    //-------------------------------------------
    // public enum
    public enum ETextControl
	{
		/// <summary>
		/// Actions that TextControl dispatches on; Delete has no case there and falls to the
		/// default branch, so it does nothing.
		/// </summary>
		Undo
		, Cut
		, Copy
		, Paste
		, Delete
		, SelectAll
	};

    //-------------------------------------------
    // Main class
    public partial class Form1 : Form
    {
		//-----------------------
		// private variable
		private RichTextBox		currentRichTextBox;

		//-----------------------
		// ctor
        public Form1()
        {
            InitializeComponent();

            // Stays null until the context menu opens over a RichTextBox; TextControl ignores a
            // null box.
            currentRichTextBox = null;
        }

		//-----------------------
		// UI control
        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            //decryptedが空白のみなら何もしない
            if (Regex.IsMatch(rtboxDecryptedCode.Text, @"^[\s|\t]*$") == true)
            {
                // Returning before Clear keeps the previous encrypted output when the source is
                // blank.
                return;
            }

            //encrypt処理
            rtboxEncryptedCode.Clear();
            // Each line is converted on its own; a line that is neither an "8 hex digits, space, 8
            // hex digits" pair nor a // comment comes back empty, so a blank line holds its place
            // in the output.
            foreach (string s in rtboxDecryptedCode.Lines)
            {
                rtboxEncryptedCode.AppendText(ParCodeConverter.EncryptParCode(s) + Environment.NewLine);
            }
        }

        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            //encryptedが空白のみなら何もしない
            if (Regex.IsMatch(rtboxEncryptedCode.Text, @"^[\s|\t]*$") == true)
            {
                return;
            }

            //decrypt処理
            rtboxDecryptedCode.Clear();
            foreach (string s in rtboxEncryptedCode.Lines)
            {
                // Inverse of the encrypt loop; ConvertParCodeMain applies the same pass-through
                // and blank-line rules.
                rtboxDecryptedCode.AppendText(ParCodeConverter.DecryptParCode(s) + Environment.NewLine);
            }
        }

        /// <summary>
        /// Decrypted PAR lines map straight to PCSX2 patch lines, with no decryption step.
        /// </summary>
        private void btnPCSX2D_Click(object sender, EventArgs e)
        {
            if (Regex.IsMatch(rtboxDecryptedCode.Text, @"^[\s|\t]*$") == true)
            {
                return;
            }

            rtboxPCSX2Code.Clear();
            foreach (string s in rtboxDecryptedCode.Lines)
            {
                rtboxPCSX2Code.AppendText(Pcsx2CodeConverter.EncodePCSX2Code(s) + Environment.NewLine);
            }
        }

        private void btnParD_Click(object sender, EventArgs e)
        {
            if (Regex.IsMatch(rtboxPCSX2Code.Text, @"^[\s|\t]*$") == true)
            {
                return;
            }

            rtboxDecryptedCode.Clear();
            foreach (string s in rtboxPCSX2Code.Lines)
            {
                // A PCSX2 line that doesn't match the patch=1,EE,...,extended,... shape comes back
                // empty here.
                rtboxDecryptedCode.AppendText(Pcsx2CodeConverter.DecodePCSX2Code(s) + Environment.NewLine);
            }

        }

        private void btnPCSX2E_Click(object sender, EventArgs e)
        {
            String tempStr = String.Empty;

            if (Regex.IsMatch(rtboxEncryptedCode.Text, @"^[\s|\t]*$") == true)
            {
                return;
            }

            rtboxPCSX2Code.Clear();

            foreach (string aEncryptedCode in rtboxEncryptedCode.Lines)
            {
                // Encrypted lines are decrypted first because EncodePCSX2Code takes decrypted PAR
                // text; a line emptied by this step stays empty after encoding.
                tempStr = ParCodeConverter.DecryptParCode(aEncryptedCode);
                rtboxPCSX2Code.AppendText(Pcsx2CodeConverter.EncodePCSX2Code(tempStr) + Environment.NewLine);
            }
        }

        private void btnParE_Click(object sender, EventArgs e)
        {
            String tempStr = String.Empty;

            if (Regex.IsMatch(rtboxPCSX2Code.Text, @"^[\s|\t]*$") == true)
            {
                return;
            }

            rtboxEncryptedCode.Clear();

            foreach (string aPCSX2Code in rtboxPCSX2Code.Lines)
            {
                // Reverse chain: the PCSX2 line is decoded to decrypted PAR text first, then
                // encrypted.
                tempStr = Pcsx2CodeConverter.DecodePCSX2Code(aPCSX2Code);
                rtboxEncryptedCode.AppendText(ParCodeConverter.EncryptParCode(tempStr) + Environment.NewLine);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Asks before wiping; answering No leaves all three boxes untouched.
            if (MessageBox.Show("すべてクリアしても宜しいですか？", "全フォームのデータがクリアされます！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) 
            {
                return;
            }

            rtboxDecryptedCode.Clear();
            rtboxEncryptedCode.Clear();
            rtboxPCSX2Code.Clear();
        }

        //
        // Richtextboxで右クリックされた時に必ず埋めこんでおく
        //
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // ContextMenuStripのSourceControlプロパティが発動元のRichTextBoxコントロールになる
            ContextMenuStrip strip = (ContextMenuStrip)sender;

            // SourceControl is the control the menu was opened over; the type check guards the
            // cast, and for any other source the stored box is left unchanged.
            if (strip.SourceControl is RichTextBox) 
            {
                currentRichTextBox = (RichTextBox)strip.SourceControl;
            }
        }

        //
        // メニュー操作
        //
        private void toolStripMenuItem_Undo_Click(object sender, EventArgs e)
        {
            TextControl(currentRichTextBox, ETextControl.Undo);
        }

        private void toolStripMenuItem_Cut_Click(object sender, EventArgs e)
        {
            TextControl(currentRichTextBox, ETextControl.Cut);
        }

        private void toolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            TextControl(currentRichTextBox, ETextControl.Copy);
        }

        private void toolStripMenuItem_Paste_Click(object sender, EventArgs e)
        {
            TextControl(currentRichTextBox, ETextControl.Paste);
        }

        private void toolStripMenuItem_SelectAll_Click(object sender, EventArgs e)
        {
            TextControl(currentRichTextBox, ETextControl.SelectAll);
        }

        /// <summary>
        /// Applies one clipboard or edit action to the box recorded by the context menu's Opening
        /// handler, then forgets that box.
        /// </summary>
        private void TextControl(RichTextBox richTextBox, ETextControl textControl)
        {
            if (null == richTextBox)
            {
                return;
            }

            switch (textControl)
            {
                case ETextControl.Undo:
                    if (richTextBox.CanUndo == true)
                    {
                        // ClearUndo right after Undo empties the undo buffer, so a second Undo
                        // click finds CanUndo false until the text is edited again.
                        richTextBox.Undo();
                        richTextBox.ClearUndo();
                    }
                    break;
                case ETextControl.Cut:
                    richTextBox.Cut();
                    break;
                case ETextControl.Copy:
                    richTextBox.Copy();
                    break;
                case ETextControl.Paste:
                    richTextBox.Paste();
                    break;
                case ETextControl.SelectAll:
                    richTextBox.SelectAll();
                    break;
                default:
                    break;
            }

            // Resetting here means every menu action needs a fresh Opening event to pick its
            // target box.
            currentRichTextBox = null;
        }
    }
}
