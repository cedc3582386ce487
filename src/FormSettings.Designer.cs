namespace Bethlehem
{
    partial class FormSettings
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
            this.gbFont = new System.Windows.Forms.GroupBox();
            this.lblFontName = new System.Windows.Forms.Label();
            this.cbbFontName = new System.Windows.Forms.ComboBox();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.nudFontSize = new System.Windows.Forms.NumericUpDown();
            this.lblLineHeight = new System.Windows.Forms.Label();
            this.nudLineHeight = new System.Windows.Forms.NumericUpDown();
            this.lblHGPLineHeight = new System.Windows.Forms.Label();
            this.nudHGPLineHeight = new System.Windows.Forms.NumericUpDown();
            this.lblFontSizeHeb = new System.Windows.Forms.Label();
            this.nudFontSizeHeb = new System.Windows.Forms.NumericUpDown();
            this.lblFontSizeGrk = new System.Windows.Forms.Label();
            this.nudFontSizeGrk = new System.Windows.Forms.NumericUpDown();
            this.lblIndentVerse = new System.Windows.Forms.Label();
            this.nudIndentVerse = new System.Windows.Forms.NumericUpDown();
            this.gbColor = new System.Windows.Forms.GroupBox();
            this.lblBackColor1 = new System.Windows.Forms.Label();
            this.btnBackColor1 = new System.Windows.Forms.Button();
            this.lblBackColor2 = new System.Windows.Forms.Label();
            this.btnBackColor2 = new System.Windows.Forms.Button();
            this.lblBackColor3 = new System.Windows.Forms.Label();
            this.btnBackColor3 = new System.Windows.Forms.Button();
            this.lblBackColor4 = new System.Windows.Forms.Label();
            this.btnBackColor4 = new System.Windows.Forms.Button();
            this.lblBackColor5 = new System.Windows.Forms.Label();
            this.btnBackColor5 = new System.Windows.Forms.Button();
            this.lblBackColor6 = new System.Windows.Forms.Label();
            this.btnBackColor6 = new System.Windows.Forms.Button();
            this.lblBackColor7 = new System.Windows.Forms.Label();
            this.btnBackColor7 = new System.Windows.Forms.Button();
            this.lblBackColor8 = new System.Windows.Forms.Label();
            this.btnBackColor8 = new System.Windows.Forms.Button();
            this.gbBCV = new System.Windows.Forms.GroupBox();
            this.lblBCVPTS = new System.Windows.Forms.Label();
            this.cbbBCVPTS = new System.Windows.Forms.ComboBox();
            this.cbIsBookShow = new System.Windows.Forms.CheckBox();
            this.cbIsChapterShow = new System.Windows.Forms.CheckBox();
            this.cbIsBCSpace = new System.Windows.Forms.CheckBox();
            this.gbColumnKind = new System.Windows.Forms.GroupBox();
            this.lblColumnKindA2 = new System.Windows.Forms.Label();
            this.cbbColumnKindA2 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindB1 = new System.Windows.Forms.Label();
            this.cbbColumnKindB1 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindB2 = new System.Windows.Forms.Label();
            this.cbbColumnKindB2 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindC1 = new System.Windows.Forms.Label();
            this.cbbColumnKindC1 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindC2 = new System.Windows.Forms.Label();
            this.cbbColumnKindC2 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindD1 = new System.Windows.Forms.Label();
            this.cbbColumnKindD1 = new System.Windows.Forms.ComboBox();
            this.lblColumnKindD2 = new System.Windows.Forms.Label();
            this.cbbColumnKindD2 = new System.Windows.Forms.ComboBox();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.cbSearchBookNameAbbr = new System.Windows.Forms.CheckBox();
            this.cbSearchCCBNewLine = new System.Windows.Forms.CheckBox();
            this.cbSearchBCVFront = new System.Windows.Forms.CheckBox();
            this.cbSTextNewLine = new System.Windows.Forms.CheckBox();
            this.cbExBCVFront = new System.Windows.Forms.CheckBox();
            this.lblExBCVPTS = new System.Windows.Forms.Label();
            this.cbbExBCVPTS = new System.Windows.Forms.ComboBox();
            this.lblExBTextPTS = new System.Windows.Forms.Label();
            this.cbbExBTextPTS = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.SuspendLayout();
            // 
            // gbFont
            // 
            this.gbFont.Location = new System.Drawing.Point(8, 8);
            this.gbFont.Name = "gbFont";
            this.gbFont.Size = new System.Drawing.Size(300, 250);
            this.gbFont.Text = "글꼴";
            this.gbFont.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblFontName,
            this.cbbFontName,
            this.lblFontSize,
            this.nudFontSize,
            this.lblLineHeight,
            this.nudLineHeight,
            this.lblHGPLineHeight,
            this.nudHGPLineHeight,
            this.lblFontSizeHeb,
            this.nudFontSizeHeb,
            this.lblFontSizeGrk,
            this.nudFontSizeGrk,
            this.lblIndentVerse,
            this.nudIndentVerse});
            // 
            // lblFontName
            // 
            this.lblFontName.Location = new System.Drawing.Point(10, 24);
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.Size = new System.Drawing.Size(120, 24);
            this.lblFontName.Text = "글꼴 이름";
            // 
            // cbbFontName
            // 
            this.cbbFontName.Location = new System.Drawing.Point(135, 22);
            this.cbbFontName.Name = "cbbFontName";
            this.cbbFontName.Size = new System.Drawing.Size(155, 24);
            this.cbbFontName.TabIndex = 0;
            // 
            // lblFontSize
            // 
            this.lblFontSize.Location = new System.Drawing.Point(10, 55);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(120, 24);
            this.lblFontSize.Text = "글자 크기";
            // 
            // nudFontSize
            // 
            this.nudFontSize.DecimalPlaces = 1;
            this.nudFontSize.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudFontSize.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudFontSize.Location = new System.Drawing.Point(135, 53);
            this.nudFontSize.Name = "nudFontSize";
            this.nudFontSize.Size = new System.Drawing.Size(80, 24);
            this.nudFontSize.TabIndex = 1;
            // 
            // lblLineHeight
            // 
            this.lblLineHeight.Location = new System.Drawing.Point(10, 86);
            this.lblLineHeight.Name = "lblLineHeight";
            this.lblLineHeight.Size = new System.Drawing.Size(120, 24);
            this.lblLineHeight.Text = "줄 간격";
            // 
            // nudLineHeight
            // 
            this.nudLineHeight.DecimalPlaces = 1;
            this.nudLineHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudLineHeight.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudLineHeight.Location = new System.Drawing.Point(135, 84);
            this.nudLineHeight.Name = "nudLineHeight";
            this.nudLineHeight.Size = new System.Drawing.Size(80, 24);
            this.nudLineHeight.TabIndex = 2;
            // 
            // lblHGPLineHeight
            // 
            this.lblHGPLineHeight.Location = new System.Drawing.Point(10, 117);
            this.lblHGPLineHeight.Name = "lblHGPLineHeight";
            this.lblHGPLineHeight.Size = new System.Drawing.Size(120, 24);
            this.lblHGPLineHeight.Text = "원전분해 줄 간격";
            // 
            // nudHGPLineHeight
            // 
            this.nudHGPLineHeight.DecimalPlaces = 1;
            this.nudHGPLineHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudHGPLineHeight.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudHGPLineHeight.Location = new System.Drawing.Point(135, 115);
            this.nudHGPLineHeight.Name = "nudHGPLineHeight";
            this.nudHGPLineHeight.Size = new System.Drawing.Size(80, 24);
            this.nudHGPLineHeight.TabIndex = 3;
            // 
            // lblFontSizeHeb
            // 
            this.lblFontSizeHeb.Location = new System.Drawing.Point(10, 148);
            this.lblFontSizeHeb.Name = "lblFontSizeHeb";
            this.lblFontSizeHeb.Size = new System.Drawing.Size(120, 24);
            this.lblFontSizeHeb.Text = "히브리어 크기";
            // 
            // nudFontSizeHeb
            // 
            this.nudFontSizeHeb.DecimalPlaces = 1;
            this.nudFontSizeHeb.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudFontSizeHeb.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudFontSizeHeb.Location = new System.Drawing.Point(135, 146);
            this.nudFontSizeHeb.Name = "nudFontSizeHeb";
            this.nudFontSizeHeb.Size = new System.Drawing.Size(80, 24);
            this.nudFontSizeHeb.TabIndex = 4;
            // 
            // lblFontSizeGrk
            // 
            this.lblFontSizeGrk.Location = new System.Drawing.Point(10, 179);
            this.lblFontSizeGrk.Name = "lblFontSizeGrk";
            this.lblFontSizeGrk.Size = new System.Drawing.Size(120, 24);
            this.lblFontSizeGrk.Text = "헬라어 크기";
            // 
            // nudFontSizeGrk
            // 
            this.nudFontSizeGrk.DecimalPlaces = 1;
            this.nudFontSizeGrk.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudFontSizeGrk.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudFontSizeGrk.Location = new System.Drawing.Point(135, 177);
            this.nudFontSizeGrk.Name = "nudFontSizeGrk";
            this.nudFontSizeGrk.Size = new System.Drawing.Size(80, 24);
            this.nudFontSizeGrk.TabIndex = 5;
            // 
            // lblIndentVerse
            // 
            this.lblIndentVerse.Location = new System.Drawing.Point(10, 210);
            this.lblIndentVerse.Name = "lblIndentVerse";
            this.lblIndentVerse.Size = new System.Drawing.Size(120, 24);
            this.lblIndentVerse.Text = "내어쓰기";
            // 
            // nudIndentVerse
            // 
            this.nudIndentVerse.DecimalPlaces = 1;
            this.nudIndentVerse.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudIndentVerse.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nudIndentVerse.Location = new System.Drawing.Point(135, 208);
            this.nudIndentVerse.Name = "nudIndentVerse";
            this.nudIndentVerse.Size = new System.Drawing.Size(80, 24);
            this.nudIndentVerse.TabIndex = 6;
            // 
            // gbColor
            // 
            this.gbColor.Location = new System.Drawing.Point(316, 8);
            this.gbColor.Name = "gbColor";
            this.gbColor.Size = new System.Drawing.Size(300, 250);
            this.gbColor.Text = "배경색";
            this.gbColor.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblBackColor1,
            this.btnBackColor1,
            this.lblBackColor2,
            this.btnBackColor2,
            this.lblBackColor3,
            this.btnBackColor3,
            this.lblBackColor4,
            this.btnBackColor4,
            this.lblBackColor5,
            this.btnBackColor5,
            this.lblBackColor6,
            this.btnBackColor6,
            this.lblBackColor7,
            this.btnBackColor7,
            this.lblBackColor8,
            this.btnBackColor8});
            // 
            // lblBackColor1
            // 
            this.lblBackColor1.Location = new System.Drawing.Point(10, 28);
            this.lblBackColor1.Name = "lblBackColor1";
            this.lblBackColor1.Size = new System.Drawing.Size(70, 24);
            this.lblBackColor1.Text = "배경색 1";
            // 
            // btnBackColor1
            // 
            this.btnBackColor1.Location = new System.Drawing.Point(80, 24);
            this.btnBackColor1.Name = "btnBackColor1";
            this.btnBackColor1.Size = new System.Drawing.Size(55, 28);
            this.btnBackColor1.TabIndex = 7;
            this.btnBackColor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor1.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // lblBackColor2
            // 
            this.lblBackColor2.Location = new System.Drawing.Point(155, 28);
            this.lblBackColor2.Name = "lblBackColor2";
            this.lblBackColor2.Size = new System.Drawing.Size(70, 24);
            this.lblBackColor2.Text = "배경색 2";
            // 
            // btnBackColor2
            // 
            this.btnBackColor2.Location = new System.Drawing.Point(225, 24);
            this.btnBackColor2.Name = "btnBackColor2";
            this.btnBackColor2.Size = new System.Drawing.Size(55, 28);
            this.btnBackColor2.TabIndex = 8;
            this.btnBackColor2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor2.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // lblBackColor3
            // 
            this.lblBackColor3.Location = new System.Drawing.Point(10, 80);
            this.lblBackColor3.Name = "lblBackColor3";
            this.lblBackColor3.Size = new System.Drawing.Size(70, 24);
            this.lblBackColor3.Text = "배경색 3";
            // 
            // btnBackColor3
            // 
            this.btnBackColor3.Location = new System.Drawing.Point(80, 76);
            this.btnBackColor3.Name = "btnBackColor3";
            this.btnBackColor3.Size = new System.Drawing.Size(55, 28);
            this.btnBackColor3.TabIndex = 9;
            this.btnBackColor3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor3.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // lblBackColor4
            // 
            this.lblBackColor4.Location = new System.Drawing.Point(155, 80);
            this.lblBackColor4.Name = "lblBackColor4";
            this.lblBackColor4.Size = new System.Drawing.Size(70, 24);
            this.lblBackColor4.Text = "배경색 4";
            // 
            // btnBackColor4
            // 
            this.btnBackColor4.Location = new System.Drawing.Point(225, 76);
            this.btnBackColor4.Name = "btnBackColor4";
            this.btnBackColor4.Size = new System.Drawing.Size(55, 28);
            this.btnBackColor4.TabIndex = 10;
            this.btnBackColor4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor4.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // lblBackColor5
            // 
            this.lblBackColor5.Location = new System.Drawing.Point(10, 132);
            this.lblBackColor5.Name = "lblBackColor5";
            this.lblBackColor5.Size = new System.Drawing.Size(70, 24);
            this.lblBackColor5.Text = "배경색 5";
            // 
            // btnBackColor5
            // 
            this.btnBackColor5.Location = new System.Drawing.Point(80, 128);
            this.btnBackColor5.Name = "btnBackColor5";
            this.btnBackColor5.Size = new System.Drawing.Size(55, 28);
            this.btnBackColor5.TabIndex = 11;
            this.btnBackColor5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor5.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // lblBackColor6
            // 
            this.lblBackColor6.Location = new System.Drawing.Point(155, 132);
            this.lblBackColor6.Name = "lblBackColor6";
            this.lblBackColor6.Size = new System.Drawing.Size(70, 24);
            this.lblBackColor6.Text = "배경색 6";
            // 
            // btnBackColor6
            // 
            this.btnBackColor6.Location = new System.Drawing.Point(225, 128);
            this.btnBackColor6.Name = "btnBackColor6";
            this.btnBackColor6.Size = new System.Drawing.Size(55, 28);
            this.btnBackColor6.TabIndex = 12;
            this.btnBackColor6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor6.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // lblBackColor7
            // 
            this.lblBackColor7.Location = new System.Drawing.Point(10, 184);
            this.lblBackColor7.Name = "lblBackColor7";
            this.lblBackColor7.Size = new System.Drawing.Size(70, 24);
            this.lblBackColor7.Text = "배경색 7";
            // 
            // btnBackColor7
            // 
            this.btnBackColor7.Location = new System.Drawing.Point(80, 180);
            this.btnBackColor7.Name = "btnBackColor7";
            this.btnBackColor7.Size = new System.Drawing.Size(55, 28);
            this.btnBackColor7.TabIndex = 13;
            this.btnBackColor7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor7.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // lblBackColor8
            // 
            this.lblBackColor8.Location = new System.Drawing.Point(155, 184);
            this.lblBackColor8.Name = "lblBackColor8";
            this.lblBackColor8.Size = new System.Drawing.Size(70, 24);
            this.lblBackColor8.Text = "배경색 8";
            // 
            // btnBackColor8
            // 
            this.btnBackColor8.Location = new System.Drawing.Point(225, 180);
            this.btnBackColor8.Name = "btnBackColor8";
            this.btnBackColor8.Size = new System.Drawing.Size(55, 28);
            this.btnBackColor8.TabIndex = 14;
            this.btnBackColor8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackColor8.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // gbBCV
            // 
            this.gbBCV.Location = new System.Drawing.Point(8, 266);
            this.gbBCV.Name = "gbBCV";
            this.gbBCV.Size = new System.Drawing.Size(300, 150);
            this.gbBCV.Text = "성경절 표시";
            this.gbBCV.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblBCVPTS,
            this.cbbBCVPTS,
            this.cbIsBookShow,
            this.cbIsChapterShow,
            this.cbIsBCSpace});
            // 
            // lblBCVPTS
            // 
            this.lblBCVPTS.Location = new System.Drawing.Point(10, 26);
            this.lblBCVPTS.Name = "lblBCVPTS";
            this.lblBCVPTS.Size = new System.Drawing.Size(120, 24);
            this.lblBCVPTS.Text = "절 번호 괄호";
            // 
            // cbbBCVPTS
            // 
            this.cbbBCVPTS.Items.AddRange(new object[] { "[없음]", "[]", "()", "<>", "【】", "「」" });
            this.cbbBCVPTS.Location = new System.Drawing.Point(135, 24);
            this.cbbBCVPTS.Name = "cbbBCVPTS";
            this.cbbBCVPTS.Size = new System.Drawing.Size(100, 24);
            this.cbbBCVPTS.TabIndex = 15;
            // 
            // cbIsBookShow
            // 
            this.cbIsBookShow.Location = new System.Drawing.Point(10, 56);
            this.cbIsBookShow.Name = "cbIsBookShow";
            this.cbIsBookShow.Size = new System.Drawing.Size(200, 24);
            this.cbIsBookShow.TabIndex = 16;
            this.cbIsBookShow.Text = "권 이름 표시";
            // 
            // cbIsChapterShow
            // 
            this.cbIsChapterShow.Location = new System.Drawing.Point(10, 84);
            this.cbIsChapterShow.Name = "cbIsChapterShow";
            this.cbIsChapterShow.Size = new System.Drawing.Size(200, 24);
            this.cbIsChapterShow.TabIndex = 17;
            this.cbIsChapterShow.Text = "장 번호 표시";
            // 
            // cbIsBCSpace
            // 
            this.cbIsBCSpace.Location = new System.Drawing.Point(10, 112);
            this.cbIsBCSpace.Name = "cbIsBCSpace";
            this.cbIsBCSpace.Size = new System.Drawing.Size(250, 24);
            this.cbIsBCSpace.TabIndex = 18;
            this.cbIsBCSpace.Text = "권과 장 사이 띄우기";
            // 
            // gbColumnKind
            // 
            this.gbColumnKind.Location = new System.Drawing.Point(316, 266);
            this.gbColumnKind.Name = "gbColumnKind";
            this.gbColumnKind.Size = new System.Drawing.Size(300, 250);
            this.gbColumnKind.Text = "단 종류";
            this.gbColumnKind.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblColumnKindA2,
            this.cbbColumnKindA2,
            this.lblColumnKindB1,
            this.cbbColumnKindB1,
            this.lblColumnKindB2,
            this.cbbColumnKindB2,
            this.lblColumnKindC1,
            this.cbbColumnKindC1,
            this.lblColumnKindC2,
            this.cbbColumnKindC2,
            this.lblColumnKindD1,
            this.cbbColumnKindD1,
            this.lblColumnKindD2,
            this.cbbColumnKindD2});
            // 
            // lblColumnKindA2
            // 
            this.lblColumnKindA2.Location = new System.Drawing.Point(10, 26);
            this.lblColumnKindA2.Name = "lblColumnKindA2";
            this.lblColumnKindA2.Size = new System.Drawing.Size(60, 24);
            this.lblColumnKindA2.Text = "A2 단";
            // 
            // cbbColumnKindA2
            // 
            this.cbbColumnKindA2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindA2.Items.AddRange(new object[] { "성경역본", "성경주석", "코드역본" });
            this.cbbColumnKindA2.Location = new System.Drawing.Point(80, 24);
            this.cbbColumnKindA2.Name = "cbbColumnKindA2";
            this.cbbColumnKindA2.Size = new System.Drawing.Size(150, 24);
            this.cbbColumnKindA2.TabIndex = 19;
            // 
            // lblColumnKindB1
            // 
            this.lblColumnKindB1.Location = new System.Drawing.Point(10, 57);
            this.lblColumnKindB1.Name = "lblColumnKindB1";
            this.lblColumnKindB1.Size = new System.Drawing.Size(60, 24);
            this.lblColumnKindB1.Text = "B1 단";
            // 
            // cbbColumnKindB1
            // 
            this.cbbColumnKindB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindB1.Items.AddRange(new object[] { "성경역본", "성경주석", "코드역본" });
            this.cbbColumnKindB1.Location = new System.Drawing.Point(80, 55);
            this.cbbColumnKindB1.Name = "cbbColumnKindB1";
            this.cbbColumnKindB1.Size = new System.Drawing.Size(150, 24);
            this.cbbColumnKindB1.TabIndex = 20;
            // 
            // lblColumnKindB2
            // 
            this.lblColumnKindB2.Location = new System.Drawing.Point(10, 88);
            this.lblColumnKindB2.Name = "lblColumnKindB2";
            this.lblColumnKindB2.Size = new System.Drawing.Size(60, 24);
            this.lblColumnKindB2.Text = "B2 단";
            // 
            // cbbColumnKindB2
            // 
            this.cbbColumnKindB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindB2.Items.AddRange(new object[] { "성경역본", "성경주석", "코드역본" });
            this.cbbColumnKindB2.Location = new System.Drawing.Point(80, 86);
            this.cbbColumnKindB2.Name = "cbbColumnKindB2";
            this.cbbColumnKindB2.Size = new System.Drawing.Size(150, 24);
            this.cbbColumnKindB2.TabIndex = 21;
            // 
            // lblColumnKindC1
            // 
            this.lblColumnKindC1.Location = new System.Drawing.Point(10, 119);
            this.lblColumnKindC1.Name = "lblColumnKindC1";
            this.lblColumnKindC1.Size = new System.Drawing.Size(60, 24);
            this.lblColumnKindC1.Text = "C1 단";
            // 
            // cbbColumnKindC1
            // 
            this.cbbColumnKindC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindC1.Items.AddRange(new object[] { "성경역본", "성경주석", "코드역본" });
            this.cbbColumnKindC1.Location = new System.Drawing.Point(80, 117);
            this.cbbColumnKindC1.Name = "cbbColumnKindC1";
            this.cbbColumnKindC1.Size = new System.Drawing.Size(150, 24);
            this.cbbColumnKindC1.TabIndex = 22;
            // 
            // lblColumnKindC2
            // 
            this.lblColumnKindC2.Location = new System.Drawing.Point(10, 150);
            this.lblColumnKindC2.Name = "lblColumnKindC2";
            this.lblColumnKindC2.Size = new System.Drawing.Size(60, 24);
            this.lblColumnKindC2.Text = "C2 단";
            // 
            // cbbColumnKindC2
            // 
            this.cbbColumnKindC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindC2.Items.AddRange(new object[] { "성경역본", "성경주석", "코드역본" });
            this.cbbColumnKindC2.Location = new System.Drawing.Point(80, 148);
            this.cbbColumnKindC2.Name = "cbbColumnKindC2";
            this.cbbColumnKindC2.Size = new System.Drawing.Size(150, 24);
            this.cbbColumnKindC2.TabIndex = 23;
            // 
            // lblColumnKindD1
            // 
            this.lblColumnKindD1.Location = new System.Drawing.Point(10, 181);
            this.lblColumnKindD1.Name = "lblColumnKindD1";
            this.lblColumnKindD1.Size = new System.Drawing.Size(60, 24);
            this.lblColumnKindD1.Text = "D1 단";
            // 
            // cbbColumnKindD1
            // 
            this.cbbColumnKindD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindD1.Items.AddRange(new object[] { "성경역본", "성경주석", "코드역본", "원어사전" });
            this.cbbColumnKindD1.Location = new System.Drawing.Point(80, 179);
            this.cbbColumnKindD1.Name = "cbbColumnKindD1";
            this.cbbColumnKindD1.Size = new System.Drawing.Size(150, 24);
            this.cbbColumnKindD1.TabIndex = 24;
            // 
            // lblColumnKindD2
            // 
            this.lblColumnKindD2.Location = new System.Drawing.Point(10, 212);
            this.lblColumnKindD2.Name = "lblColumnKindD2";
            this.lblColumnKindD2.Size = new System.Drawing.Size(60, 24);
            this.lblColumnKindD2.Text = "D2 단";
            // 
            // cbbColumnKindD2
            // 
            this.cbbColumnKindD2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbColumnKindD2.Items.AddRange(new object[] { "성경역본", "성경주석", "코드역본", "원어사전" });
            this.cbbColumnKindD2.Location = new System.Drawing.Point(80, 210);
            this.cbbColumnKindD2.Name = "cbbColumnKindD2";
            this.cbbColumnKindD2.Size = new System.Drawing.Size(150, 24);
            this.cbbColumnKindD2.TabIndex = 25;
            // 
            // gbSearch
            // 
            this.gbSearch.Location = new System.Drawing.Point(8, 524);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(608, 130);
            this.gbSearch.Text = "검색과 추출";
            this.gbSearch.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbSearchBookNameAbbr,
            this.cbSearchCCBNewLine,
            this.cbSearchBCVFront,
            this.cbSTextNewLine,
            this.cbExBCVFront,
            this.lblExBCVPTS,
            this.cbbExBCVPTS,
            this.lblExBTextPTS,
            this.cbbExBTextPTS});
            // 
            // cbSearchBookNameAbbr
            // 
            this.cbSearchBookNameAbbr.Location = new System.Drawing.Point(10, 22);
            this.cbSearchBookNameAbbr.Name = "cbSearchBookNameAbbr";
            this.cbSearchBookNameAbbr.Size = new System.Drawing.Size(280, 24);
            this.cbSearchBookNameAbbr.TabIndex = 26;
            this.cbSearchBookNameAbbr.Text = "권 이름 줄여 쓰기";
            // 
            // cbSearchCCBNewLine
            // 
            this.cbSearchCCBNewLine.Location = new System.Drawing.Point(10, 48);
            this.cbSearchCCBNewLine.Name = "cbSearchCCBNewLine";
            this.cbSearchCCBNewLine.Size = new System.Drawing.Size(280, 24);
            this.cbSearchCCBNewLine.TabIndex = 27;
            this.cbSearchCCBNewLine.Text = "결과 사이 빈 줄";
            // 
            // cbSearchBCVFront
            // 
            this.cbSearchBCVFront.Location = new System.Drawing.Point(10, 74);
            this.cbSearchBCVFront.Name = "cbSearchBCVFront";
            this.cbSearchBCVFront.Size = new System.Drawing.Size(280, 24);
            this.cbSearchBCVFront.TabIndex = 28;
            this.cbSearchBCVFront.Text = "검색: 성경절을 앞에";
            // 
            // cbSTextNewLine
            // 
            this.cbSTextNewLine.Location = new System.Drawing.Point(10, 100);
            this.cbSTextNewLine.Name = "cbSTextNewLine";
            this.cbSTextNewLine.Size = new System.Drawing.Size(280, 24);
            this.cbSTextNewLine.TabIndex = 29;
            this.cbSTextNewLine.Text = "성경절 다음 줄에 본문";
            // 
            // cbExBCVFront
            // 
            this.cbExBCVFront.Location = new System.Drawing.Point(300, 22);
            this.cbExBCVFront.Name = "cbExBCVFront";
            this.cbExBCVFront.Size = new System.Drawing.Size(280, 24);
            this.cbExBCVFront.TabIndex = 30;
            this.cbExBCVFront.Text = "추출: 성경절을 앞에";
            // 
            // lblExBCVPTS
            // 
            this.lblExBCVPTS.Location = new System.Drawing.Point(300, 52);
            this.lblExBCVPTS.Name = "lblExBCVPTS";
            this.lblExBCVPTS.Size = new System.Drawing.Size(150, 24);
            this.lblExBCVPTS.Text = "추출 성경절 괄호";
            // 
            // cbbExBCVPTS
            // 
            this.cbbExBCVPTS.Items.AddRange(new object[] { "[없음]", "[]", "()", "<>", "【】", "「」" });
            this.cbbExBCVPTS.Location = new System.Drawing.Point(455, 50);
            this.cbbExBCVPTS.Name = "cbbExBCVPTS";
            this.cbbExBCVPTS.Size = new System.Drawing.Size(100, 24);
            this.cbbExBCVPTS.TabIndex = 31;
            // 
            // lblExBTextPTS
            // 
            this.lblExBTextPTS.Location = new System.Drawing.Point(300, 84);
            this.lblExBTextPTS.Name = "lblExBTextPTS";
            this.lblExBTextPTS.Size = new System.Drawing.Size(150, 24);
            this.lblExBTextPTS.Text = "추출 본문 괄호";
            // 
            // cbbExBTextPTS
            // 
            this.cbbExBTextPTS.Items.AddRange(new object[] { "[없음]", "[]", "()", "<>", "【】", "「」" });
            this.cbbExBTextPTS.Location = new System.Drawing.Point(455, 82);
            this.cbbExBTextPTS.Name = "cbbExBTextPTS";
            this.cbbExBTextPTS.Size = new System.Drawing.Size(100, 24);
            this.cbbExBTextPTS.TabIndex = 32;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(460, 662);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 33;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(541, 662);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "취소";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormSettings
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(624, 698);
            this.Controls.Add(this.gbFont);
            this.Controls.Add(this.gbColor);
            this.Controls.Add(this.gbBCV);
            this.Controls.Add(this.gbColumnKind);
            this.Controls.Add(this.gbSearch);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "설정";
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbFont;
        private System.Windows.Forms.Label lblFontName;
        private System.Windows.Forms.ComboBox cbbFontName;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.NumericUpDown nudFontSize;
        private System.Windows.Forms.Label lblLineHeight;
        private System.Windows.Forms.NumericUpDown nudLineHeight;
        private System.Windows.Forms.Label lblHGPLineHeight;
        private System.Windows.Forms.NumericUpDown nudHGPLineHeight;
        private System.Windows.Forms.Label lblFontSizeHeb;
        private System.Windows.Forms.NumericUpDown nudFontSizeHeb;
        private System.Windows.Forms.Label lblFontSizeGrk;
        private System.Windows.Forms.NumericUpDown nudFontSizeGrk;
        private System.Windows.Forms.Label lblIndentVerse;
        private System.Windows.Forms.NumericUpDown nudIndentVerse;
        private System.Windows.Forms.GroupBox gbColor;
        private System.Windows.Forms.Label lblBackColor1;
        private System.Windows.Forms.Button btnBackColor1;
        private System.Windows.Forms.Label lblBackColor2;
        private System.Windows.Forms.Button btnBackColor2;
        private System.Windows.Forms.Label lblBackColor3;
        private System.Windows.Forms.Button btnBackColor3;
        private System.Windows.Forms.Label lblBackColor4;
        private System.Windows.Forms.Button btnBackColor4;
        private System.Windows.Forms.Label lblBackColor5;
        private System.Windows.Forms.Button btnBackColor5;
        private System.Windows.Forms.Label lblBackColor6;
        private System.Windows.Forms.Button btnBackColor6;
        private System.Windows.Forms.Label lblBackColor7;
        private System.Windows.Forms.Button btnBackColor7;
        private System.Windows.Forms.Label lblBackColor8;
        private System.Windows.Forms.Button btnBackColor8;
        private System.Windows.Forms.GroupBox gbBCV;
        private System.Windows.Forms.Label lblBCVPTS;
        private System.Windows.Forms.ComboBox cbbBCVPTS;
        private System.Windows.Forms.CheckBox cbIsBookShow;
        private System.Windows.Forms.CheckBox cbIsChapterShow;
        private System.Windows.Forms.CheckBox cbIsBCSpace;
        private System.Windows.Forms.GroupBox gbColumnKind;
        private System.Windows.Forms.Label lblColumnKindA2;
        private System.Windows.Forms.ComboBox cbbColumnKindA2;
        private System.Windows.Forms.Label lblColumnKindB1;
        private System.Windows.Forms.ComboBox cbbColumnKindB1;
        private System.Windows.Forms.Label lblColumnKindB2;
        private System.Windows.Forms.ComboBox cbbColumnKindB2;
        private System.Windows.Forms.Label lblColumnKindC1;
        private System.Windows.Forms.ComboBox cbbColumnKindC1;
        private System.Windows.Forms.Label lblColumnKindC2;
        private System.Windows.Forms.ComboBox cbbColumnKindC2;
        private System.Windows.Forms.Label lblColumnKindD1;
        private System.Windows.Forms.ComboBox cbbColumnKindD1;
        private System.Windows.Forms.Label lblColumnKindD2;
        private System.Windows.Forms.ComboBox cbbColumnKindD2;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.CheckBox cbSearchBookNameAbbr;
        private System.Windows.Forms.CheckBox cbSearchCCBNewLine;
        private System.Windows.Forms.CheckBox cbSearchBCVFront;
        private System.Windows.Forms.CheckBox cbSTextNewLine;
        private System.Windows.Forms.CheckBox cbExBCVFront;
        private System.Windows.Forms.Label lblExBCVPTS;
        private System.Windows.Forms.ComboBox cbbExBCVPTS;
        private System.Windows.Forms.Label lblExBTextPTS;
        private System.Windows.Forms.ComboBox cbbExBTextPTS;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
