namespace PARCode
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.rtboxDecryptedCode = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.rtboxPCSX2Code = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDecrypt = new System.Windows.Forms.Button();
            this.rtboxEncryptedCode = new System.Windows.Forms.RichTextBox();
            this.btnPCSX2D = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnParD = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnPCSX2E = new System.Windows.Forms.Button();
            this.btnParE = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtboxDecryptedCode
            // 
            this.rtboxDecryptedCode.ContextMenuStrip = this.contextMenuStrip1;
            this.rtboxDecryptedCode.Location = new System.Drawing.Point(12, 24);
            this.rtboxDecryptedCode.Name = "rtboxDecryptedCode";
            this.rtboxDecryptedCode.Size = new System.Drawing.Size(180, 240);
            this.rtboxDecryptedCode.TabIndex = 0;
            this.rtboxDecryptedCode.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Undo,
            this.toolStripSeparator2,
            this.toolStripMenuItem_Cut,
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem_Paste,
            this.toolStripSeparator1,
            this.toolStripMenuItem_SelectAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 148);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem_Undo
            // 
            this.toolStripMenuItem_Undo.Name = "toolStripMenuItem_Undo";
            this.toolStripMenuItem_Undo.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_Undo.Text = "元に戻す";
            this.toolStripMenuItem_Undo.Click += new System.EventHandler(this.toolStripMenuItem_Undo_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItem_Cut
            // 
            this.toolStripMenuItem_Cut.Name = "toolStripMenuItem_Cut";
            this.toolStripMenuItem_Cut.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_Cut.Text = "切り取り";
            this.toolStripMenuItem_Cut.Click += new System.EventHandler(this.toolStripMenuItem_Cut_Click);
            // 
            // toolStripMenuItem_Copy
            // 
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_Copy.Text = "コピー";
            this.toolStripMenuItem_Copy.Click += new System.EventHandler(this.toolStripMenuItem_Copy_Click);
            // 
            // toolStripMenuItem_Paste
            // 
            this.toolStripMenuItem_Paste.Name = "toolStripMenuItem_Paste";
            this.toolStripMenuItem_Paste.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_Paste.Text = "貼り付け";
            this.toolStripMenuItem_Paste.Click += new System.EventHandler(this.toolStripMenuItem_Paste_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItem_SelectAll
            // 
            this.toolStripMenuItem_SelectAll.Name = "toolStripMenuItem_SelectAll";
            this.toolStripMenuItem_SelectAll.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_SelectAll.Text = "すべて選択";
            this.toolStripMenuItem_SelectAll.Click += new System.EventHandler(this.toolStripMenuItem_SelectAll_Click);
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.Location = new System.Drawing.Point(198, 24);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(98, 40);
            this.btnEncrypt.TabIndex = 1;
            this.btnEncrypt.Text = "暗号化→";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // rtboxPCSX2Code
            // 
            this.rtboxPCSX2Code.ContextMenuStrip = this.contextMenuStrip1;
            this.rtboxPCSX2Code.Location = new System.Drawing.Point(12, 306);
            this.rtboxPCSX2Code.Name = "rtboxPCSX2Code";
            this.rtboxPCSX2Code.Size = new System.Drawing.Size(470, 154);
            this.rtboxPCSX2Code.TabIndex = 5;
            this.rtboxPCSX2Code.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "PAR(復号状態)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(227, 288);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "PCSX2";
            // 
            // btnDecrypt
            // 
            this.btnDecrypt.Location = new System.Drawing.Point(198, 70);
            this.btnDecrypt.Name = "btnDecrypt";
            this.btnDecrypt.Size = new System.Drawing.Size(98, 40);
            this.btnDecrypt.TabIndex = 13;
            this.btnDecrypt.Text = "←復号化";
            this.btnDecrypt.UseVisualStyleBackColor = true;
            this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            // 
            // rtboxEncryptedCode
            // 
            this.rtboxEncryptedCode.ContextMenuStrip = this.contextMenuStrip1;
            this.rtboxEncryptedCode.Location = new System.Drawing.Point(302, 24);
            this.rtboxEncryptedCode.Name = "rtboxEncryptedCode";
            this.rtboxEncryptedCode.Size = new System.Drawing.Size(180, 240);
            this.rtboxEncryptedCode.TabIndex = 14;
            this.rtboxEncryptedCode.Text = "";
            // 
            // btnPCSX2D
            // 
            this.btnPCSX2D.Location = new System.Drawing.Point(98, 270);
            this.btnPCSX2D.Name = "btnPCSX2D";
            this.btnPCSX2D.Size = new System.Drawing.Size(80, 30);
            this.btnPCSX2D.TabIndex = 15;
            this.btnPCSX2D.Text = "PCSX2化↓";
            this.btnPCSX2D.UseVisualStyleBackColor = true;
            this.btnPCSX2D.Click += new System.EventHandler(this.btnPCSX2D_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "PAR(暗号状態)";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(198, 224);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(98, 40);
            this.btnClear.TabIndex = 17;
            this.btnClear.Text = "全クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnParD
            // 
            this.btnParD.Location = new System.Drawing.Point(12, 270);
            this.btnParD.Name = "btnParD";
            this.btnParD.Size = new System.Drawing.Size(80, 30);
            this.btnParD.TabIndex = 18;
            this.btnParD.Text = "↑PAR化";
            this.btnParD.UseVisualStyleBackColor = true;
            this.btnParD.Click += new System.EventHandler(this.btnParD_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnPCSX2E
            // 
            this.btnPCSX2E.Location = new System.Drawing.Point(402, 270);
            this.btnPCSX2E.Name = "btnPCSX2E";
            this.btnPCSX2E.Size = new System.Drawing.Size(80, 30);
            this.btnPCSX2E.TabIndex = 19;
            this.btnPCSX2E.Text = "PCSX2化↓";
            this.btnPCSX2E.UseVisualStyleBackColor = true;
            this.btnPCSX2E.Click += new System.EventHandler(this.btnPCSX2E_Click);
            // 
            // btnParE
            // 
            this.btnParE.Location = new System.Drawing.Point(316, 270);
            this.btnParE.Name = "btnParE";
            this.btnParE.Size = new System.Drawing.Size(80, 30);
            this.btnParE.TabIndex = 20;
            this.btnParE.Text = "↑PAR化";
            this.btnParE.UseVisualStyleBackColor = true;
            this.btnParE.Click += new System.EventHandler(this.btnParE_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 472);
            this.Controls.Add(this.btnParE);
            this.Controls.Add(this.btnPCSX2E);
            this.Controls.Add(this.btnParD);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnPCSX2D);
            this.Controls.Add(this.rtboxEncryptedCode);
            this.Controls.Add(this.btnDecrypt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rtboxPCSX2Code);
            this.Controls.Add(this.btnEncrypt);
            this.Controls.Add(this.rtboxDecryptedCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "PAR&PCSX2 Cheat Converter";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtboxDecryptedCode;
        private System.Windows.Forms.Button btnEncrypt;
        private System.Windows.Forms.RichTextBox rtboxPCSX2Code;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnDecrypt;
        private System.Windows.Forms.RichTextBox rtboxEncryptedCode;
        private System.Windows.Forms.Button btnPCSX2D;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnParD;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnPCSX2E;
        private System.Windows.Forms.Button btnParE;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Cut;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Paste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Undo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_SelectAll;
    }
}
