namespace Bethlehem
{
    partial class FormExtract
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVersionsRemained = new System.Windows.Forms.Label();
            this.lbVersionsRemained = new System.Windows.Forms.ListBox();
            this.btnVersionAdd = new System.Windows.Forms.Button();
            this.btnVersionRemove = new System.Windows.Forms.Button();
            this.lblVersionsChosen = new System.Windows.Forms.Label();
            this.lbVersionsChosen = new System.Windows.Forms.ListBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tbFrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.tbTo = new System.Windows.Forms.TextBox();
            this.btnExtract = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tbResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblVersionsRemained
            // 
            this.lblVersionsRemained.Location = new System.Drawing.Point(8, 8);
            this.lblVersionsRemained.Name = "lblVersionsRemained";
            this.lblVersionsRemained.Size = new System.Drawing.Size(150, 24);
            this.lblVersionsRemained.Text = "남은 성경";
            // 
            // lbVersionsRemained
            // 
            this.lbVersionsRemained.IntegralHeight = false;
            this.lbVersionsRemained.Location = new System.Drawing.Point(8, 30);
            this.lbVersionsRemained.Name = "lbVersionsRemained";
            this.lbVersionsRemained.Size = new System.Drawing.Size(150, 200);
            this.lbVersionsRemained.TabIndex = 0;
            // 
            // btnVersionAdd
            // 
            this.btnVersionAdd.Location = new System.Drawing.Point(164, 90);
            this.btnVersionAdd.Name = "btnVersionAdd";
            this.btnVersionAdd.Size = new System.Drawing.Size(40, 28);
            this.btnVersionAdd.TabIndex = 1;
            this.btnVersionAdd.Text = "→";
            this.btnVersionAdd.Click += new System.EventHandler(this.btnVersionAdd_Click);
            // 
            // btnVersionRemove
            // 
            this.btnVersionRemove.Location = new System.Drawing.Point(164, 124);
            this.btnVersionRemove.Name = "btnVersionRemove";
            this.btnVersionRemove.Size = new System.Drawing.Size(40, 28);
            this.btnVersionRemove.TabIndex = 2;
            this.btnVersionRemove.Text = "←";
            this.btnVersionRemove.Click += new System.EventHandler(this.btnVersionAdd_Click);
            // 
            // lblVersionsChosen
            // 
            this.lblVersionsChosen.Location = new System.Drawing.Point(210, 8);
            this.lblVersionsChosen.Name = "lblVersionsChosen";
            this.lblVersionsChosen.Size = new System.Drawing.Size(150, 24);
            this.lblVersionsChosen.Text = "고른 성경";
            // 
            // lbVersionsChosen
            // 
            this.lbVersionsChosen.IntegralHeight = false;
            this.lbVersionsChosen.Location = new System.Drawing.Point(210, 30);
            this.lbVersionsChosen.Name = "lbVersionsChosen";
            this.lbVersionsChosen.Size = new System.Drawing.Size(150, 200);
            this.lbVersionsChosen.TabIndex = 3;
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(376, 32);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(90, 24);
            this.lblFrom.Text = "처음 성경절";
            // 
            // tbFrom
            // 
            this.tbFrom.Location = new System.Drawing.Point(470, 30);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(120, 24);
            this.tbFrom.TabIndex = 4;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(376, 64);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(90, 24);
            this.lblTo.Text = "끝 성경절";
            // 
            // tbTo
            // 
            this.tbTo.Location = new System.Drawing.Point(470, 62);
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(120, 24);
            this.tbTo.TabIndex = 5;
            // 
            // btnExtract
            // 
            this.btnExtract.Location = new System.Drawing.Point(376, 100);
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.Size = new System.Drawing.Size(75, 28);
            this.btnExtract.TabIndex = 6;
            this.btnExtract.Text = "추출";
            this.btnExtract.Click += new System.EventHandler(this.btnExtract_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(456, 100);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 28);
            this.btnCopy.TabIndex = 7;
            this.btnCopy.Text = "복사";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(536, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tbResult
            // 
            this.tbResult.Multiline = true;
            this.tbResult.ReadOnly = true;
            this.tbResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbResult.Location = new System.Drawing.Point(8, 238);
            this.tbResult.Name = "tbResult";
            this.tbResult.Size = new System.Drawing.Size(604, 320);
            this.tbResult.TabIndex = 9;
            // 
            // FormExtract
            // 
            this.AcceptButton = this.btnExtract;
            this.ClientSize = new System.Drawing.Size(620, 566);
            this.Controls.Add(this.lblVersionsRemained);
            this.Controls.Add(this.lbVersionsRemained);
            this.Controls.Add(this.btnVersionAdd);
            this.Controls.Add(this.btnVersionRemove);
            this.Controls.Add(this.lblVersionsChosen);
            this.Controls.Add(this.lbVersionsChosen);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.tbFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.tbTo);
            this.Controls.Add(this.btnExtract);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tbResult);
            this.Name = "FormExtract";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "성경절 추출";
            this.Activated += new System.EventHandler(this.FormExtract_Activated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVersionsRemained;
        public System.Windows.Forms.ListBox lbVersionsRemained;
        private System.Windows.Forms.Button btnVersionAdd;
        private System.Windows.Forms.Button btnVersionRemove;
        private System.Windows.Forms.Label lblVersionsChosen;
        private System.Windows.Forms.ListBox lbVersionsChosen;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox tbFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.TextBox tbTo;
        private System.Windows.Forms.Button btnExtract;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox tbResult;
    }
}
