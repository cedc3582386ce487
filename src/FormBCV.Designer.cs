namespace Bethlehem
{
    partial class FormBCV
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
            this.lblBook = new System.Windows.Forms.Label();
            this.lblChapter = new System.Windows.Forms.Label();
            this.lblVerse = new System.Windows.Forms.Label();
            this.lbBook = new System.Windows.Forms.ListBox();
            this.lbChapter = new System.Windows.Forms.ListBox();
            this.lbVerse = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBook
            // 
            this.lblBook.Location = new System.Drawing.Point(8, 8);
            this.lblBook.Name = "lblBook";
            this.lblBook.Size = new System.Drawing.Size(150, 20);
            this.lblBook.Text = "권";
            // 
            // lblChapter
            // 
            this.lblChapter.Location = new System.Drawing.Point(164, 8);
            this.lblChapter.Name = "lblChapter";
            this.lblChapter.Size = new System.Drawing.Size(70, 20);
            this.lblChapter.Text = "장";
            // 
            // lblVerse
            // 
            this.lblVerse.Location = new System.Drawing.Point(240, 8);
            this.lblVerse.Name = "lblVerse";
            this.lblVerse.Size = new System.Drawing.Size(70, 20);
            this.lblVerse.Text = "절";
            // 
            // lbBook
            // 
            this.lbBook.IntegralHeight = false;
            this.lbBook.Location = new System.Drawing.Point(8, 30);
            this.lbBook.Name = "lbBook";
            this.lbBook.Size = new System.Drawing.Size(150, 330);
            this.lbBook.TabIndex = 0;
            this.lbBook.SelectedIndexChanged += new System.EventHandler(this.lbBook_SelectedIndexChanged);
            // 
            // lbChapter
            // 
            this.lbChapter.IntegralHeight = false;
            this.lbChapter.Location = new System.Drawing.Point(164, 30);
            this.lbChapter.Name = "lbChapter";
            this.lbChapter.Size = new System.Drawing.Size(70, 330);
            this.lbChapter.TabIndex = 1;
            this.lbChapter.SelectedIndexChanged += new System.EventHandler(this.lbChapter_SelectedIndexChanged);
            // 
            // lbVerse
            // 
            this.lbVerse.IntegralHeight = false;
            this.lbVerse.Location = new System.Drawing.Point(240, 30);
            this.lbVerse.Name = "lbVerse";
            this.lbVerse.Size = new System.Drawing.Size(70, 330);
            this.lbVerse.TabIndex = 2;
            this.lbVerse.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(154, 368);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 368);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormBCV
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(318, 404);
            this.Controls.Add(this.lblBook);
            this.Controls.Add(this.lblChapter);
            this.Controls.Add(this.lblVerse);
            this.Controls.Add(this.lbBook);
            this.Controls.Add(this.lbChapter);
            this.Controls.Add(this.lbVerse);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBCV";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "성경절 찾아가기";
            this.Load += new System.EventHandler(this.FormBCV_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblBook;
        private System.Windows.Forms.Label lblChapter;
        private System.Windows.Forms.Label lblVerse;
        private System.Windows.Forms.ListBox lbBook;
        private System.Windows.Forms.ListBox lbChapter;
        private System.Windows.Forms.ListBox lbVerse;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
