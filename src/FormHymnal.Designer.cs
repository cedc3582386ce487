namespace Bethlehem
{
    partial class FormHymnal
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHymnal));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.cbbHymKind = new System.Windows.Forms.ComboBox();
            this.btnPriorHChapter = new System.Windows.Forms.Button();
            this.btnNextHChapter = new System.Windows.Forms.Button();
            this.btnReFind = new System.Windows.Forms.Button();
            this.lblLyricOrScore = new System.Windows.Forms.Label();
            this.btnLIChange = new System.Windows.Forms.Button();
            this.btnFind = new System.Windows.Forms.Button();
            this.tbWord3 = new System.Windows.Forms.TextBox();
            this.tbWord2 = new System.Windows.Forms.TextBox();
            this.tbWord1 = new System.Windows.Forms.TextBox();
            this.cbViewContents = new System.Windows.Forms.CheckBox();
            this.tbDChapter = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnLyricView = new System.Windows.Forms.Button();
            this.pnlHymnalView = new System.Windows.Forms.Panel();
            this.wbHymnal = new System.Windows.Forms.WebBrowser();
            this.tvHymnal = new System.Windows.Forms.TreeView();
            this.cmsHymnal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuToHymKind = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToDChapInput = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToWordInput = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReFind = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLIChange = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPriorHChapter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNextHChapter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipHymnal = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTop.SuspendLayout();
            this.pnlHymnalView.SuspendLayout();
            this.cmsHymnal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.cbbHymKind);
            this.pnlTop.Controls.Add(this.btnPriorHChapter);
            this.pnlTop.Controls.Add(this.btnNextHChapter);
            this.pnlTop.Controls.Add(this.btnReFind);
            this.pnlTop.Controls.Add(this.lblLyricOrScore);
            this.pnlTop.Controls.Add(this.btnLIChange);
            this.pnlTop.Controls.Add(this.btnFind);
            this.pnlTop.Controls.Add(this.tbWord3);
            this.pnlTop.Controls.Add(this.tbWord2);
            this.pnlTop.Controls.Add(this.tbWord1);
            this.pnlTop.Controls.Add(this.cbViewContents);
            this.pnlTop.Controls.Add(this.tbDChapter);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.btnLyricView);
            this.pnlTop.Location = new System.Drawing.Point(-1, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1246, 54);
            this.pnlTop.TabIndex = 1;
            // 
            // cbbHymKind
            // 
            this.cbbHymKind.DropDownHeight = 258;
            this.cbbHymKind.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbHymKind.FormattingEnabled = true;
            this.cbbHymKind.IntegralHeight = false;
            this.cbbHymKind.Items.AddRange(new object[] {
            "찬미가",
            "새찬송가"});
            this.cbbHymKind.Location = new System.Drawing.Point(61, 8);
            this.cbbHymKind.Margin = new System.Windows.Forms.Padding(4);
            this.cbbHymKind.Name = "cbbHymKind";
            this.cbbHymKind.Size = new System.Drawing.Size(121, 36);
            this.cbbHymKind.TabIndex = 27;
            this.toolTipHymnal.SetToolTip(this.cbbHymKind, "찬미가, 새찬송가 선택 (Ctrl+L)");
            this.cbbHymKind.SelectionChangeCommitted += new System.EventHandler(this.cbbHymKind_SelectionChangeCommitted);
            this.cbbHymKind.Click += new System.EventHandler(this.cbbHymKind_Click);
            // 
            // btnPriorHChapter
            // 
            this.btnPriorHChapter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPriorHChapter.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPriorHChapter.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnPriorHChapter.FlatAppearance.BorderSize = 0;
            this.btnPriorHChapter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnPriorHChapter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriorHChapter.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.btnPriorHChapter.Location = new System.Drawing.Point(1143, 12);
            this.btnPriorHChapter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnPriorHChapter.Name = "btnPriorHChapter";
            this.btnPriorHChapter.Size = new System.Drawing.Size(37, 33);
            this.btnPriorHChapter.TabIndex = 12;
            this.btnPriorHChapter.Text = "◀";
            this.toolTipHymnal.SetToolTip(this.btnPriorHChapter, "이전 장 (Alt+B)");
            this.btnPriorHChapter.UseVisualStyleBackColor = false;
            this.btnPriorHChapter.Click += new System.EventHandler(this.btnPriorHChapter_Click);
            // 
            // btnNextHChapter
            // 
            this.btnNextHChapter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextHChapter.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNextHChapter.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnNextHChapter.FlatAppearance.BorderSize = 0;
            this.btnNextHChapter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnNextHChapter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextHChapter.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.btnNextHChapter.Location = new System.Drawing.Point(1184, 12);
            this.btnNextHChapter.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnNextHChapter.Name = "btnNextHChapter";
            this.btnNextHChapter.Size = new System.Drawing.Size(37, 33);
            this.btnNextHChapter.TabIndex = 13;
            this.btnNextHChapter.Text = "▶";
            this.toolTipHymnal.SetToolTip(this.btnNextHChapter, "다음 장 (Alt+N)");
            this.btnNextHChapter.UseVisualStyleBackColor = false;
            this.btnNextHChapter.Click += new System.EventHandler(this.btnPriorHChapter_Click);
            // 
            // btnReFind
            // 
            this.btnReFind.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnReFind.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnReFind.FlatAppearance.BorderSize = 0;
            this.btnReFind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnReFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReFind.Image = ((System.Drawing.Image)(resources.GetObject("btnReFind.Image")));
            this.btnReFind.Location = new System.Drawing.Point(897, 6);
            this.btnReFind.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnReFind.Name = "btnReFind";
            this.btnReFind.Size = new System.Drawing.Size(49, 40);
            this.btnReFind.TabIndex = 9;
            this.toolTipHymnal.SetToolTip(this.btnReFind, "찾은 내용 다시 보기 (Alt+R)");
            this.btnReFind.UseVisualStyleBackColor = false;
            this.btnReFind.Click += new System.EventHandler(this.btnReFind_Click);
            // 
            // lblLyricOrScore
            // 
            this.lblLyricOrScore.AutoSize = true;
            this.lblLyricOrScore.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLyricOrScore.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblLyricOrScore.Location = new System.Drawing.Point(1010, 21);
            this.lblLyricOrScore.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLyricOrScore.Name = "lblLyricOrScore";
            this.lblLyricOrScore.Size = new System.Drawing.Size(66, 18);
            this.lblLyricOrScore.TabIndex = 11;
            this.lblLyricOrScore.Text = "[가사]";
            // 
            // btnLIChange
            // 
            this.btnLIChange.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnLIChange.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnLIChange.FlatAppearance.BorderSize = 0;
            this.btnLIChange.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnLIChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLIChange.Image = ((System.Drawing.Image)(resources.GetObject("btnLIChange.Image")));
            this.btnLIChange.Location = new System.Drawing.Point(953, 6);
            this.btnLIChange.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnLIChange.Name = "btnLIChange";
            this.btnLIChange.Size = new System.Drawing.Size(49, 40);
            this.btnLIChange.TabIndex = 10;
            this.toolTipHymnal.SetToolTip(this.btnLIChange, "가사 악보 전환 (Alt+H)");
            this.btnLIChange.UseVisualStyleBackColor = false;
            this.btnLIChange.Click += new System.EventHandler(this.btnLIChange_Click);
            // 
            // btnFind
            // 
            this.btnFind.BackColor = System.Drawing.Color.Snow;
            this.btnFind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.Location = new System.Drawing.Point(804, 8);
            this.btnFind.Margin = new System.Windows.Forms.Padding(4);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(86, 38);
            this.btnFind.TabIndex = 8;
            this.btnFind.Text = "찾기(&L)";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // tbWord3
            // 
            this.tbWord3.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbWord3.ForeColor = System.Drawing.Color.Navy;
            this.tbWord3.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbWord3.Location = new System.Drawing.Point(689, 8);
            this.tbWord3.Margin = new System.Windows.Forms.Padding(0);
            this.tbWord3.Name = "tbWord3";
            this.tbWord3.Size = new System.Drawing.Size(111, 34);
            this.tbWord3.TabIndex = 7;
            this.toolTipHymnal.SetToolTip(this.tbWord3, "찾을 가사 입력 (Alt+F)");
            this.tbWord3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWord1_KeyPress);
            // 
            // tbWord2
            // 
            this.tbWord2.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbWord2.ForeColor = System.Drawing.Color.Navy;
            this.tbWord2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbWord2.Location = new System.Drawing.Point(573, 8);
            this.tbWord2.Margin = new System.Windows.Forms.Padding(0);
            this.tbWord2.Name = "tbWord2";
            this.tbWord2.Size = new System.Drawing.Size(111, 34);
            this.tbWord2.TabIndex = 6;
            this.toolTipHymnal.SetToolTip(this.tbWord2, "찾을 가사 입력 (Alt+F)");
            this.tbWord2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWord1_KeyPress);
            // 
            // tbWord1
            // 
            this.tbWord1.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbWord1.ForeColor = System.Drawing.Color.Navy;
            this.tbWord1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbWord1.Location = new System.Drawing.Point(457, 8);
            this.tbWord1.Margin = new System.Windows.Forms.Padding(0);
            this.tbWord1.Name = "tbWord1";
            this.tbWord1.Size = new System.Drawing.Size(111, 34);
            this.tbWord1.TabIndex = 5;
            this.toolTipHymnal.SetToolTip(this.tbWord1, "찾을 가사 입력 (Alt+F)");
            this.tbWord1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWord1_KeyPress);
            // 
            // cbViewContents
            // 
            this.cbViewContents.AutoSize = true;
            this.cbViewContents.Location = new System.Drawing.Point(347, 16);
            this.cbViewContents.Margin = new System.Windows.Forms.Padding(4);
            this.cbViewContents.Name = "cbViewContents";
            this.cbViewContents.Size = new System.Drawing.Size(92, 22);
            this.cbViewContents.TabIndex = 4;
            this.cbViewContents.Text = "차례(&T)";
            this.cbViewContents.UseVisualStyleBackColor = true;
            this.cbViewContents.Click += new System.EventHandler(this.cbViewContents_Click);
            // 
            // tbDChapter
            // 
            this.tbDChapter.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbDChapter.ForeColor = System.Drawing.Color.Navy;
            this.tbDChapter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tbDChapter.Location = new System.Drawing.Point(190, 8);
            this.tbDChapter.Margin = new System.Windows.Forms.Padding(0);
            this.tbDChapter.Name = "tbDChapter";
            this.tbDChapter.Size = new System.Drawing.Size(78, 34);
            this.tbDChapter.TabIndex = 1;
            this.tbDChapter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTipHymnal.SetToolTip(this.tbDChapter, "장 입력 (Alt+D)");
            this.tbDChapter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDChapter_KeyPress);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(6, 4);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(49, 44);
            this.btnClose.TabIndex = 0;
            this.toolTipHymnal.SetToolTip(this.btnClose, "닫기 (Alt+Q)");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLyricView
            // 
            this.btnLyricView.BackColor = System.Drawing.Color.FloralWhite;
            this.btnLyricView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnLyricView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLyricView.Location = new System.Drawing.Point(276, 8);
            this.btnLyricView.Margin = new System.Windows.Forms.Padding(4);
            this.btnLyricView.Name = "btnLyricView";
            this.btnLyricView.Size = new System.Drawing.Size(57, 38);
            this.btnLyricView.TabIndex = 2;
            this.btnLyricView.Text = "O&K";
            this.btnLyricView.UseVisualStyleBackColor = false;
            this.btnLyricView.Click += new System.EventHandler(this.btnLyricView_Click);
            // 
            // pnlHymnalView
            // 
            this.pnlHymnalView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHymnalView.Controls.Add(this.wbHymnal);
            this.pnlHymnalView.Location = new System.Drawing.Point(497, 58);
            this.pnlHymnalView.Margin = new System.Windows.Forms.Padding(4);
            this.pnlHymnalView.Name = "pnlHymnalView";
            this.pnlHymnalView.Size = new System.Drawing.Size(742, 992);
            this.pnlHymnalView.TabIndex = 20;
            // 
            // wbHymnal
            // 
            this.wbHymnal.Location = new System.Drawing.Point(0, 0);
            this.wbHymnal.Margin = new System.Windows.Forms.Padding(4);
            this.wbHymnal.MinimumSize = new System.Drawing.Size(29, 30);
            this.wbHymnal.Name = "wbHymnal";
            this.wbHymnal.Size = new System.Drawing.Size(740, 990);
            this.wbHymnal.TabIndex = 10;
            this.wbHymnal.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbHymnal_DocumentCompleted);
            this.wbHymnal.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHymnal_Navigating);
            this.wbHymnal.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbHymnal_PreviewKeyDown);
            // 
            // tvHymnal
            // 
            this.tvHymnal.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tvHymnal.Location = new System.Drawing.Point(3, 58);
            this.tvHymnal.Margin = new System.Windows.Forms.Padding(4);
            this.tvHymnal.Name = "tvHymnal";
            this.tvHymnal.Size = new System.Drawing.Size(491, 991);
            this.tvHymnal.TabIndex = 9;
            this.tvHymnal.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvHymnal_AfterSelect);
            // 
            // cmsHymnal
            // 
            this.cmsHymnal.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsHymnal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToHymKind,
            this.menuToDChapInput,
            this.menuToWordInput,
            this.menuReFind,
            this.menuLIChange,
            this.menuPriorHChapter,
            this.menuNextHChapter,
            this.toolStripSeparator1,
            this.menuClose});
            this.cmsHymnal.Name = "cmsHymnal";
            this.cmsHymnal.Size = new System.Drawing.Size(324, 266);
            // 
            // menuToHymKind
            // 
            this.menuToHymKind.Name = "menuToHymKind";
            this.menuToHymKind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.menuToHymKind.Size = new System.Drawing.Size(323, 32);
            this.menuToHymKind.Text = "찬미가, 새찬송가 선택";
            this.menuToHymKind.Click += new System.EventHandler(this.menuToHymKind_Click);
            // 
            // menuToDChapInput
            // 
            this.menuToDChapInput.Name = "menuToDChapInput";
            this.menuToDChapInput.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.menuToDChapInput.Size = new System.Drawing.Size(323, 32);
            this.menuToDChapInput.Text = "장 입력";
            this.menuToDChapInput.Click += new System.EventHandler(this.menuToDChapInput_Click);
            // 
            // menuToWordInput
            // 
            this.menuToWordInput.Name = "menuToWordInput";
            this.menuToWordInput.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.menuToWordInput.Size = new System.Drawing.Size(323, 32);
            this.menuToWordInput.Text = "가사 입력";
            this.menuToWordInput.Click += new System.EventHandler(this.menuToDChapInput_Click);
            // 
            // menuReFind
            // 
            this.menuReFind.Name = "menuReFind";
            this.menuReFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.menuReFind.Size = new System.Drawing.Size(323, 32);
            this.menuReFind.Text = "찾은 내용 다시 보기";
            this.menuReFind.Click += new System.EventHandler(this.btnReFind_Click);
            // 
            // menuLIChange
            // 
            this.menuLIChange.Name = "menuLIChange";
            this.menuLIChange.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.menuLIChange.Size = new System.Drawing.Size(323, 32);
            this.menuLIChange.Text = "가사 악보 전환";
            this.menuLIChange.Click += new System.EventHandler(this.btnLIChange_Click);
            // 
            // menuPriorHChapter
            // 
            this.menuPriorHChapter.Name = "menuPriorHChapter";
            this.menuPriorHChapter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
            this.menuPriorHChapter.Size = new System.Drawing.Size(323, 32);
            this.menuPriorHChapter.Text = "이전 장";
            this.menuPriorHChapter.Click += new System.EventHandler(this.btnPriorHChapter_Click);
            // 
            // menuNextHChapter
            // 
            this.menuNextHChapter.Name = "menuNextHChapter";
            this.menuNextHChapter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.N)));
            this.menuNextHChapter.Size = new System.Drawing.Size(323, 32);
            this.menuNextHChapter.Text = "다음 장";
            this.menuNextHChapter.Click += new System.EventHandler(this.btnPriorHChapter_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(320, 6);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q)));
            this.menuClose.Size = new System.Drawing.Size(323, 32);
            this.menuClose.Text = "닫기";
            this.menuClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormHymnal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 1056);
            this.ContextMenuStrip = this.cmsHymnal;
            this.Controls.Add(this.tvHymnal);
            this.Controls.Add(this.pnlHymnalView);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormHymnal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "찬미가";
            this.Activated += new System.EventHandler(this.FormHymnal_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHymnal_FormClosing);
            this.Load += new System.EventHandler(this.FormHymnal_Load);
            this.Resize += new System.EventHandler(this.FormHymnal_Resize);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlHymnalView.ResumeLayout(false);
            this.cmsHymnal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnLyricView;
        private System.Windows.Forms.TextBox tbDChapter;
        private System.Windows.Forms.Panel pnlHymnalView;
        private System.Windows.Forms.WebBrowser wbHymnal;
        private System.Windows.Forms.TreeView tvHymnal;
        private System.Windows.Forms.CheckBox cbViewContents;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.TextBox tbWord3;
        private System.Windows.Forms.TextBox tbWord2;
        private System.Windows.Forms.TextBox tbWord1;
        private System.Windows.Forms.ContextMenuStrip cmsHymnal;
        private System.Windows.Forms.ToolTip toolTipHymnal;
        private System.Windows.Forms.ToolStripMenuItem menuToDChapInput;
        private System.Windows.Forms.ToolStripMenuItem menuToWordInput;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        private System.Windows.Forms.Button btnLIChange;
        private System.Windows.Forms.ToolStripMenuItem menuLIChange;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lblLyricOrScore;
        private System.Windows.Forms.Button btnReFind;
        private System.Windows.Forms.ToolStripMenuItem menuReFind;
        private System.Windows.Forms.Button btnPriorHChapter;
        private System.Windows.Forms.Button btnNextHChapter;
        private System.Windows.Forms.ToolStripMenuItem menuPriorHChapter;
        private System.Windows.Forms.ToolStripMenuItem menuNextHChapter;
        private System.Windows.Forms.ComboBox cbbHymKind;
        private System.Windows.Forms.ToolStripMenuItem menuToHymKind;
    }
}
