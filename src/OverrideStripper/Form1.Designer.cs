namespace OverrideStripper
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.processClipBtn = new System.Windows.Forms.Button();
            this.listPnl = new System.Windows.Forms.Panel();
            this.qrCodePnl = new System.Windows.Forms.Panel();
            this.qrCodeList = new System.Windows.Forms.ListBox();
            this.qrCodeLbl = new System.Windows.Forms.Label();
            this.pdf417Pnl = new System.Windows.Forms.Panel();
            this.pdf417List = new System.Windows.Forms.ListBox();
            this.pdf417Lbl = new System.Windows.Forms.Label();
            this.int2Of5Pnl = new System.Windows.Forms.Panel();
            this.int2Of5List = new System.Windows.Forms.ListBox();
            this.int2Of5Lbl = new System.Windows.Forms.Label();
            this.code39Pnl = new System.Windows.Forms.Panel();
            this.code39List = new System.Windows.Forms.ListBox();
            this.code39Lbl = new System.Windows.Forms.Label();
            this.textPnl = new System.Windows.Forms.Panel();
            this.textList = new System.Windows.Forms.ListBox();
            this.textLbl = new System.Windows.Forms.Label();
            this.msgLbl = new System.Windows.Forms.Label();
            this.stripBtn = new System.Windows.Forms.Button();
            this.listPnl.SuspendLayout();
            this.qrCodePnl.SuspendLayout();
            this.pdf417Pnl.SuspendLayout();
            this.int2Of5Pnl.SuspendLayout();
            this.code39Pnl.SuspendLayout();
            this.textPnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // processClipBtn
            // 
            this.processClipBtn.AutoSize = true;
            this.processClipBtn.Location = new System.Drawing.Point(122, 226);
            this.processClipBtn.Name = "processClipBtn";
            this.processClipBtn.Size = new System.Drawing.Size(135, 23);
            this.processClipBtn.TabIndex = 0;
            this.processClipBtn.Text = "Process Clipboard";
            this.processClipBtn.UseVisualStyleBackColor = true;
            this.processClipBtn.Click += new System.EventHandler(this.processClipBtn_Click);
            // 
            // listPnl
            // 
            this.listPnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.listPnl.Controls.Add(this.qrCodePnl);
            this.listPnl.Controls.Add(this.pdf417Pnl);
            this.listPnl.Controls.Add(this.int2Of5Pnl);
            this.listPnl.Controls.Add(this.code39Pnl);
            this.listPnl.Controls.Add(this.textPnl);
            this.listPnl.Location = new System.Drawing.Point(12, 35);
            this.listPnl.Name = "listPnl";
            this.listPnl.Size = new System.Drawing.Size(534, 172);
            this.listPnl.TabIndex = 1;
            // 
            // qrCodePnl
            // 
            this.qrCodePnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.qrCodePnl.Controls.Add(this.qrCodeList);
            this.qrCodePnl.Controls.Add(this.qrCodeLbl);
            this.qrCodePnl.Location = new System.Drawing.Point(427, 4);
            this.qrCodePnl.Name = "qrCodePnl";
            this.qrCodePnl.Size = new System.Drawing.Size(99, 162);
            this.qrCodePnl.TabIndex = 4;
            // 
            // qrCodeList
            // 
            this.qrCodeList.FormattingEnabled = true;
            this.qrCodeList.Location = new System.Drawing.Point(-1, 26);
            this.qrCodeList.Name = "qrCodeList";
            this.qrCodeList.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.qrCodeList.Size = new System.Drawing.Size(99, 134);
            this.qrCodeList.TabIndex = 1;
            // 
            // qrCodeLbl
            // 
            this.qrCodeLbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.qrCodeLbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.qrCodeLbl.Location = new System.Drawing.Point(0, 0);
            this.qrCodeLbl.Name = "qrCodeLbl";
            this.qrCodeLbl.Size = new System.Drawing.Size(99, 23);
            this.qrCodeLbl.TabIndex = 0;
            this.qrCodeLbl.Text = "QR Code";
            this.qrCodeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pdf417Pnl
            // 
            this.pdf417Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pdf417Pnl.Controls.Add(this.pdf417List);
            this.pdf417Pnl.Controls.Add(this.pdf417Lbl);
            this.pdf417Pnl.Location = new System.Drawing.Point(321, 3);
            this.pdf417Pnl.Name = "pdf417Pnl";
            this.pdf417Pnl.Size = new System.Drawing.Size(99, 162);
            this.pdf417Pnl.TabIndex = 3;
            // 
            // pdf417List
            // 
            this.pdf417List.FormattingEnabled = true;
            this.pdf417List.Location = new System.Drawing.Point(-1, 27);
            this.pdf417List.Name = "pdf417List";
            this.pdf417List.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.pdf417List.Size = new System.Drawing.Size(99, 134);
            this.pdf417List.TabIndex = 1;
            // 
            // pdf417Lbl
            // 
            this.pdf417Lbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pdf417Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pdf417Lbl.Location = new System.Drawing.Point(0, 0);
            this.pdf417Lbl.Name = "pdf417Lbl";
            this.pdf417Lbl.Size = new System.Drawing.Size(99, 23);
            this.pdf417Lbl.TabIndex = 0;
            this.pdf417Lbl.Text = "Pdf417";
            this.pdf417Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // int2Of5Pnl
            // 
            this.int2Of5Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.int2Of5Pnl.Controls.Add(this.int2Of5List);
            this.int2Of5Pnl.Controls.Add(this.int2Of5Lbl);
            this.int2Of5Pnl.Location = new System.Drawing.Point(215, 3);
            this.int2Of5Pnl.Name = "int2Of5Pnl";
            this.int2Of5Pnl.Size = new System.Drawing.Size(99, 162);
            this.int2Of5Pnl.TabIndex = 2;
            // 
            // int2Of5List
            // 
            this.int2Of5List.FormattingEnabled = true;
            this.int2Of5List.Location = new System.Drawing.Point(-1, 27);
            this.int2Of5List.Name = "int2Of5List";
            this.int2Of5List.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.int2Of5List.Size = new System.Drawing.Size(99, 134);
            this.int2Of5List.TabIndex = 1;
            // 
            // int2Of5Lbl
            // 
            this.int2Of5Lbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.int2Of5Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.int2Of5Lbl.Location = new System.Drawing.Point(0, 0);
            this.int2Of5Lbl.Name = "int2Of5Lbl";
            this.int2Of5Lbl.Size = new System.Drawing.Size(99, 23);
            this.int2Of5Lbl.TabIndex = 0;
            this.int2Of5Lbl.Text = "Int2of5";
            this.int2Of5Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // code39Pnl
            // 
            this.code39Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.code39Pnl.Controls.Add(this.code39List);
            this.code39Pnl.Controls.Add(this.code39Lbl);
            this.code39Pnl.Location = new System.Drawing.Point(110, 3);
            this.code39Pnl.Name = "code39Pnl";
            this.code39Pnl.Size = new System.Drawing.Size(99, 162);
            this.code39Pnl.TabIndex = 1;
            // 
            // code39List
            // 
            this.code39List.FormattingEnabled = true;
            this.code39List.Location = new System.Drawing.Point(-1, 27);
            this.code39List.Name = "code39List";
            this.code39List.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.code39List.Size = new System.Drawing.Size(99, 134);
            this.code39List.TabIndex = 1;
            // 
            // code39Lbl
            // 
            this.code39Lbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.code39Lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.code39Lbl.Location = new System.Drawing.Point(0, 0);
            this.code39Lbl.Name = "code39Lbl";
            this.code39Lbl.Size = new System.Drawing.Size(99, 23);
            this.code39Lbl.TabIndex = 0;
            this.code39Lbl.Text = "Code 39";
            this.code39Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textPnl
            // 
            this.textPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textPnl.Controls.Add(this.textList);
            this.textPnl.Controls.Add(this.textLbl);
            this.textPnl.Location = new System.Drawing.Point(4, 3);
            this.textPnl.Name = "textPnl";
            this.textPnl.Size = new System.Drawing.Size(99, 162);
            this.textPnl.TabIndex = 0;
            // 
            // textList
            // 
            this.textList.FormattingEnabled = true;
            this.textList.Location = new System.Drawing.Point(-1, 28);
            this.textList.Name = "textList";
            this.textList.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.textList.Size = new System.Drawing.Size(99, 134);
            this.textList.TabIndex = 1;
            // 
            // textLbl
            // 
            this.textLbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textLbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textLbl.Location = new System.Drawing.Point(-1, 0);
            this.textLbl.Name = "textLbl";
            this.textLbl.Size = new System.Drawing.Size(99, 23);
            this.textLbl.TabIndex = 0;
            this.textLbl.Text = "Text";
            this.textLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // msgLbl
            // 
            this.msgLbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.msgLbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msgLbl.Location = new System.Drawing.Point(12, 13);
            this.msgLbl.Name = "msgLbl";
            this.msgLbl.Size = new System.Drawing.Size(534, 23);
            this.msgLbl.TabIndex = 2;
            this.msgLbl.Text = "Select any boxes NOT to be Override Stripped";
            this.msgLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stripBtn
            // 
            this.stripBtn.Location = new System.Drawing.Point(300, 226);
            this.stripBtn.Name = "stripBtn";
            this.stripBtn.Size = new System.Drawing.Size(135, 23);
            this.stripBtn.TabIndex = 3;
            this.stripBtn.Text = "Strip Overrides";
            this.stripBtn.UseVisualStyleBackColor = true;
            this.stripBtn.Click += new System.EventHandler(this.stripBtn_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 261);
            this.Controls.Add(this.stripBtn);
            this.Controls.Add(this.msgLbl);
            this.Controls.Add(this.listPnl);
            this.Controls.Add(this.processClipBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Override Stripper For Non-Editable Boxes - Ver 1.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.listPnl.ResumeLayout(false);
            this.qrCodePnl.ResumeLayout(false);
            this.pdf417Pnl.ResumeLayout(false);
            this.int2Of5Pnl.ResumeLayout(false);
            this.code39Pnl.ResumeLayout(false);
            this.textPnl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button processClipBtn;
        private System.Windows.Forms.Panel listPnl;
        private System.Windows.Forms.Panel textPnl;
        private System.Windows.Forms.ListBox textList;
        private System.Windows.Forms.Label textLbl;
        private System.Windows.Forms.Panel code39Pnl;
        private System.Windows.Forms.Label code39Lbl;
        private System.Windows.Forms.ListBox code39List;
        private System.Windows.Forms.Panel qrCodePnl;
        private System.Windows.Forms.ListBox qrCodeList;
        private System.Windows.Forms.Label qrCodeLbl;
        private System.Windows.Forms.Panel pdf417Pnl;
        private System.Windows.Forms.ListBox pdf417List;
        private System.Windows.Forms.Label pdf417Lbl;
        private System.Windows.Forms.Panel int2Of5Pnl;
        private System.Windows.Forms.ListBox int2Of5List;
        private System.Windows.Forms.Label int2Of5Lbl;
        private System.Windows.Forms.Label msgLbl;
        private System.Windows.Forms.Button stripBtn;
    }
}
