/*
 * Shows one chapter in up to eight Bible versions side by side, in seven grid layouts from 1 X 1
 * to 2 X 4, and keeps them at the same verse. The current place is held in iBook, iChapter and
 * iVerse, all 0-based. Each navigation handler changes them, then FillBibleData rebuilds the page
 * of each browser the layout needs by calling GetDataFromDB, which reads a SQLite .bdb file named
 * after the version. Scrolling the first browser drives the others: its onscroll handler finds the
 * verse at the top, and ScrollToID aligns the visible panels to it. A history of places and
 * version choices is kept in nine parallel lists, and the layout, versions and window bounds are
 * read from settings in Load and written back on close.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO;

using System.Data.SQLite;
using System.Data.Common;
using System.Linq;

namespace Bethlehem
{
    /// <summary>
    /// Compare에서 Main에 보낼 BCV를 위한 delegate 선언
    /// Compare 사용시, Partial Class FormMain에 추가적으로 구성할 핸들러 정의
    /// FormMain.cs에 Compare 개체 선언할 때 핸들러로 등록
    /// </summary>
    /// <param name="arrayBCV">Main으로 보낼 Compare의 Book, Chapter, Verse</param>
    public delegate void DataSentHandlerCompare(int[] arrayBCV);

    public partial class FormCompare : Form
    {
        /// <summary>
        /// Raised by btnToMain_Click with a three-element array {iBook, iChapter, iVerse}; the
        /// subscriber receives the 0-based values as they are.
        /// </summary>
        public event DataSentHandlerCompare DataSentCompare;

        /// <summary>
        /// Version names indexed by combo number minus one: slot 0 belongs to cbbB1 and wbB1, slot
        /// 7 to cbbB8 and wbB8. Each name is also the base name of the .bdb file GetDataFromDB
        /// opens.
        /// </summary>
        private string[] sBibleVersions = new string[8];
        /// <summary>
        /// Index of the selected cbbKind item, 0 to 6. WindowsArrange and FillBibleData both branch
        /// on it, so it must be set before either runs.
        /// </summary>
        private int iCompareKind;
        /// <summary>
        /// 0-based book index. btnPriorChapter_Click wraps it over 0 to 65, and the SQL query uses
        /// iBook + 1. It is public so code outside the form can set the place before
        /// bComeFromMainForm triggers a reload.
        /// </summary>
        public int iBook;
        /// <summary>
        /// 0-based chapter; it is displayed and queried as iChapter + 1.
        /// </summary>
        public int iChapter;
        /// <summary>
        /// 0-based verse. The verse anchor ids in the generated HTML are 1-based, so lookups use
        /// iVerse + 1.
        /// </summary>
        public int iVerse;
        /// <summary>
        /// Supplies book short names, chapter and verse counts, and reference parsing, which every
        /// navigation method here depends on.
        /// </summary>
        private Bibleinfo bibleinfo = new Bibleinfo();
        /// <summary>
        /// Entries are "book/chapter/verse" strings of 0-based numbers. Index i here lines up with
        /// index i in each alHistoryB list, which holds that combo's text at the same moment. All
        /// nine lists are added to and trimmed together, so they always have the same length.
        /// </summary>
        private ArrayList alHistory = new ArrayList();
        private ArrayList alHistoryB1 = new ArrayList();
        private ArrayList alHistoryB2 = new ArrayList();
        private ArrayList alHistoryB3 = new ArrayList();
        private ArrayList alHistoryB4 = new ArrayList();
        private ArrayList alHistoryB5 = new ArrayList();
        private ArrayList alHistoryB6 = new ArrayList();
        private ArrayList alHistoryB7 = new ArrayList();
        private ArrayList alHistoryB8 = new ArrayList();
        /// <summary>
        /// True while the user is stepping through history. When it is false, the first Prior click
        /// records the current place first, so Next can come back to it.
        /// </summary>
        private bool bIsHistoryGoing = false;
        /// <summary>
        /// Index into the history lists of the entry shown last. btnHistoryPrior_Click clamps it to
        /// the list range.
        /// </summary>
        private int iCurHistory = 0;
        /// <summary>
        /// When this is set before the form is activated, Activated reloads every panel for the
        /// current iBook, iChapter and iVerse. It then clears the flag, so the reload happens once
        /// for each hand-off.
        /// </summary>
        public bool bComeFromMainForm = false;

        /// <summary>
        /// Puts a space between the book short name and the chapter, both in verse labels and on
        /// btnBCV.
        /// </summary>
        private bool bIsBCSpace = false;
        /// <summary>
        /// Whether each verse label in the HTML begins with the book short name.
        /// </summary>
        private bool bIsBookShow = false;
        /// <summary>
        /// Whether each verse label includes "chapter:" before the verse number.
        /// </summary>
        private bool bIsChapterShow = false;
        /// <summary>
        /// Verse-label punctuation setting, split in GetDataFromDB. "[없음]" means none. A single
        /// character is used on both sides of the number. Otherwise the first two characters become
        /// the prefix and the suffix.
        /// </summary>
        private string sBCVPTS;
        /// <summary>
        /// Name of the browser whose document was clicked last. btnCopy_Click looks the control up
        /// by this name, so it must match a control's Name.
        /// </summary>
        private string sWebBrowserID = "wbB1";
        /// <summary>
        /// Background colors indexed like sBibleVersions, written into each page's CSS exactly as
        /// stored.
        /// </summary>
        private string[] sBackColors = new string[8];
        private string sFontName;
        private string sFontSize;
        private string sLineHeight;
        /// <summary>
        /// Hanging indent in em units. The .dent class uses it both as a negative text-indent and
        /// as left padding, so wrapped lines start after the label.
        /// </summary>
        private string sIndentVerse;
        /// <summary>
        /// Font sizes used in place of sFontSize for Hebrew and Greek version pages.
        /// </summary>
        private string sFontSizeHeb;
        private string sFontSizeGrk;

        //생성자. 디자이너에서 실행
        public FormCompare()
        {
            InitializeComponent();
        }

        #region 메뉴 버튼과 대화상자 이동 핸들러

        /// <summary>
        /// Restores the saved window bounds only when the form was not maximized; FormCompare_Shown
        /// applies the maximized state afterwards. Load fills the combos and lays out the panels
        /// but reads no text. FillBibleData is first reached through Activated, navigation or a
        /// combo change.
        /// </summary>
        private void FormCompare_Load(object sender, EventArgs e)
        {
            if (!Bethlehem.Properties.Settings.Default.CompareMax)
            {
                this.Top = Bethlehem.Properties.Settings.Default.CompareTop;
                this.Left = Bethlehem.Properties.Settings.Default.CompareLeft;
                this.Width = Bethlehem.Properties.Settings.Default.CompareWidth;
                this.Height = Bethlehem.Properties.Settings.Default.CompareHeight;
            }
            iCompareKind = Bethlehem.Properties.Settings.Default.CompareKind;

            sBibleVersions[0] = Bethlehem.Properties.Settings.Default.CompareB1;
            sBibleVersions[1] = Bethlehem.Properties.Settings.Default.CompareB2;
            sBibleVersions[2] = Bethlehem.Properties.Settings.Default.CompareB3;
            sBibleVersions[3] = Bethlehem.Properties.Settings.Default.CompareB4;
            sBibleVersions[4] = Bethlehem.Properties.Settings.Default.CompareB5;
            sBibleVersions[5] = Bethlehem.Properties.Settings.Default.CompareB6;
            sBibleVersions[6] = Bethlehem.Properties.Settings.Default.CompareB7;
            sBibleVersions[7] = Bethlehem.Properties.Settings.Default.CompareB8;

            sBackColors[0] = Bethlehem.Properties.Settings.Default.BackColor1;
            sBackColors[1] = Bethlehem.Properties.Settings.Default.BackColor2;
            sBackColors[2] = Bethlehem.Properties.Settings.Default.BackColor3;
            sBackColors[3] = Bethlehem.Properties.Settings.Default.BackColor4;
            sBackColors[4] = Bethlehem.Properties.Settings.Default.BackColor5;
            sBackColors[5] = Bethlehem.Properties.Settings.Default.BackColor6;
            sBackColors[6] = Bethlehem.Properties.Settings.Default.BackColor7;
            sBackColors[7] = Bethlehem.Properties.Settings.Default.BackColor8;

            sFontName = Bethlehem.Properties.Settings.Default.FontName;
            sFontSize = Bethlehem.Properties.Settings.Default.FontSize;
            sLineHeight = Bethlehem.Properties.Settings.Default.LineHeight;
            sIndentVerse = Bethlehem.Properties.Settings.Default.IndentVerse;
            sFontSizeHeb = Bethlehem.Properties.Settings.Default.FontSizeHeb;
            sFontSizeGrk = Bethlehem.Properties.Settings.Default.FontSizeGrk;
            sBCVPTS = Bethlehem.Properties.Settings.Default.BCVPTS;
            bIsBookShow = Bethlehem.Properties.Settings.Default.IsBookShow;
            bIsChapterShow = Bethlehem.Properties.Settings.Default.IsChapterShow;
            bIsBCSpace = Bethlehem.Properties.Settings.Default.IsBCSpace;

            // The saved layout index picks the matching cbbKind item, so it must be a valid index
            // into its seven items.
            cbbKind.SelectedIndex = iCompareKind;
            cbbKind.Text = cbbKind.SelectedItem.ToString();
            
            // Each version combo gets its own item array. Cast<string> turns the setting's
            // non-generic items into strings for AddRange.
            cbbB1.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            cbbB2.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            cbbB3.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            cbbB4.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            cbbB5.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            cbbB6.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            cbbB7.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            cbbB8.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());

            // Setting Text shows the saved names directly. SelectionChangeCommitted fires only on
            // user choices, so no page is loaded here.
            cbbB1.Text = sBibleVersions[0];
            cbbB2.Text = sBibleVersions[1];
            cbbB3.Text = sBibleVersions[2];
            cbbB4.Text = sBibleVersions[3];
            cbbB5.Text = sBibleVersions[4];
            cbbB6.Text = sBibleVersions[5];
            cbbB7.Text = sBibleVersions[6];
            cbbB8.Text = sBibleVersions[7];

            // Called directly so the panel sizes match the restored bounds before the form
            // appears.
            FormCompare_Resize(sender, e);
            BCVButtonSetText();
        }

        private void FormCompare_Activated(object sender, EventArgs e)
        {
            // Activated runs on every activation, but only acts after a hand-off. Focus then goes
            // to the direct-input box so a reference can be typed at once.
            if (bComeFromMainForm)
            {
                FillBibleData();
                BCVButtonSetText();
                tbDInput.Focus();
                bComeFromMainForm = false;
            }
        }

        private void FormCompare_Resize(object sender, System.EventArgs e)
        {
            // The top strip is stretched to the form width first. WindowsArrange then recomputes
            // every panel from the current size and iCompareKind.
            pnlTop.Width = this.Width;
            WindowsArrange();
        }
        #endregion

        #region 성경 가져오기
        /// <summary>
        /// Panels are numbered down columns: B1, B3, B5 and B7 form the top row, and B2, B4, B6 and
        /// B8 the bottom row. Each test loads a browser for its layout index and every higher one.
        /// For example, kind 2 (1 X 3) loads wbB1, wbB3 and wbB5, and kind 4 (2 X 2) also loads
        /// wbB2 and wbB4. Every assignment to DocumentText later raises that browser's
        /// DocumentCompleted.
        /// </summary>
        private void FillBibleData()
        {
            if (iCompareKind > -1) wbB1.DocumentText = GetDataFromDB(sBibleVersions[0], 0);
            if (iCompareKind > 0) wbB3.DocumentText = GetDataFromDB(sBibleVersions[2], 2);
            if (iCompareKind > 1) wbB5.DocumentText = GetDataFromDB(sBibleVersions[4], 4);
            if (iCompareKind > 2) wbB7.DocumentText = GetDataFromDB(sBibleVersions[6], 6);
            if (iCompareKind > 3)
            {
                wbB2.DocumentText = GetDataFromDB(sBibleVersions[1], 1);
                wbB4.DocumentText = GetDataFromDB(sBibleVersions[3], 3);
            }
            if (iCompareKind > 4) wbB6.DocumentText = GetDataFromDB(sBibleVersions[5], 5);
            if (iCompareKind > 5) wbB8.DocumentText = GetDataFromDB(sBibleVersions[7], 7);
        }

        /// <summary>
        /// Builds a complete HTML page for one version's current chapter; sFileName is the version
        /// name and iKind is the slot for its background color. Each verse becomes a div with an
        /// empty anchor "V"+n before it and "X"+n after it, with n 1-based; ScrollToID, GetID and
        /// the DocumentCompleted handlers rely on these ids. Verses missing from the database still
        /// get a div with a gray placeholder, so every verse id from 1 to the chapter's verse count
        /// is present.
        /// </summary>
        private string GetDataFromDB(string sFileName, int iKind)
        {
            string[] sBCVPTSes = new string[2];
            // For example, a setting of "()" gives the prefix "(" and the suffix ")", so verse 3
            // is labelled "(3)". A single character such as "." is placed on both sides, giving
            // ".3.", and an empty setting gives no punctuation.
            if (sBCVPTS == "[없음]")
            {
                sBCVPTSes[0] = "";
                sBCVPTSes[1] = "";
            }
            else if (sBCVPTS.Length < 2)
            {
                sBCVPTSes[0] = sBCVPTS;
                sBCVPTSes[1] = sBCVPTS;
            }
            else
            {
                sBCVPTSes[0] = sBCVPTS.Substring(0, 1);
                sBCVPTSes[1] = sBCVPTS.Substring(1, 1);
            }

            
            // Default body size; it is replaced below for Hebrew or Greek texts.
            string sBodyFontSize = sFontSize;

            bool bIsHebGrk = false;
            string sTextAlign = "";
            string sBodyFontName;
            string sFileNameUpperCased = sFileName.ToUpper();
            // A file name containing BHS, LXX or HG, in any letter case, marks a Hebrew or Greek
            // text. For book indexes below 39, LXX uses the Greek font and the others use the
            // Hebrew font with right alignment. From index 39 on, all three use the Greek font.
            if (sFileNameUpperCased.Contains("BHS") || sFileNameUpperCased.Contains("LXX") || sFileNameUpperCased.Contains("HG"))
            {
                if (iBook < 39)
                {
                    if (sFileNameUpperCased.Contains("LXX"))
                    {
                        sBodyFontSize = sFontSizeGrk;
                        sBodyFontName = "Galatia SIL";
                    }
                    else
                    {
                        sBodyFontSize = sFontSizeHeb;
                        sTextAlign = "text-align:'right';";
                        sBodyFontName = "Ezra SIL";
                    }
                }
                else
                {
                    sBodyFontSize = sFontSizeGrk;
                    sBodyFontName = "Galatia SIL";
                }                
                // This makes verse labels be wrapped in class hgverse, which keeps them at
                // sFontSize while the body uses the Hebrew or Greek size.
                bIsHebGrk = true;
            }
            else
            {
                sBodyFontName = sFontName;
            }
            
            // The settings are joined into the style sheet as raw strings, so each must already be
            // a valid CSS value. sBackColors[iKind] gives every slot its own background.
            string sHtml = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgverse {font-size:" + sFontSize + "pt;} body {background-color:'" + sBackColors[iKind] + "'; " + sTextAlign + " font-family:'" + sBodyFontName + "'; font-size:" + sBodyFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";
            // Version files are looked for in the application's base directory, as the version
            // name plus ".bdb".
            string sPathAndFileName = AppDomain.CurrentDomain.BaseDirectory + sFileName + ".bdb";
            // A missing file yields a page with an error message instead of an exception, so the
            // other panels still load.
            if (!File.Exists(sPathAndFileName))
            {
                sHtml += "데이터 파일(" + sPathAndFileName + ")이 존재하지 않습니다.</body></html>";
                return sHtml;
            }

            SQLiteConnection conn = new SQLiteConnection("Data Source=" + sPathAndFileName + ";");
            conn.Open();
            // Book and chapter are converted to the 1-based numbers stored in the bible table.
            // Rows come back in verse order, which the gap filling below depends on.
            string strSQL = "select * from bible where book = " + (iBook + 1).ToString() + " and chapter = " + (iChapter + 1).ToString() + " order by verse";
            SQLiteDataReader reader = new SQLiteCommand(strSQL, conn).ExecuteReader();
            string strBtext = "";
            // The number of verses the chapter should have, used to pad the end of the page.
            int iVerseNum = bibleinfo.getVerseNumber(iBook, iChapter);
            int iDbVerse = 0;
            int iBlankVerses;
            // iPriVerse holds the last verse number written, 1-based. Because it starts at 0, a
            // first row for verse 3 is preceded by placeholders for verses 1 and 2.
            int iPriVerse = 0;

            while (reader.Read())
            {
                strBtext = reader["btext"].ToString();
                iDbVerse = int.Parse(reader["verse"].ToString());

                // For example, after verse 4, a row for verse 7 gives 3, so placeholders for
                // verses 5 and 6 are written before verse 7.
                iBlankVerses = iDbVerse - iPriVerse;
                if (iBlankVerses > 1)
                {
                    for (int i = 1; i < iBlankVerses; i++)
                    {
                        sHtml += "<div class='dent'><a id='V" + (iPriVerse + i).ToString() + "'></a><font color='blue'>" + (bIsHebGrk ? "<a class='hgverse'>" : "") + sBCVPTSes[0] + (bIsBookShow ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") : "") + (bIsChapterShow ? (iChapter + 1).ToString() + ":" : "") + (iPriVerse + i).ToString() + sBCVPTSes[1] + (bIsHebGrk ? "</a>" : "") + "</font> <font color='gray'>없음.</font><a id='X" + (iPriVerse + i).ToString() + "'></a></div>";
                    }
                }
                iPriVerse = iDbVerse;

                // The label is built from the prefix, the optional book name and chapter, the
                // verse number and the suffix, all in blue. The stored verse text follows it
                // unchanged, so any markup in btext becomes part of the page.
                sHtml += "<div class='dent'><a id='V" + iDbVerse.ToString() + "'></a><font color='blue'>" + (bIsHebGrk ? "<a class='hgverse'>" : "") + sBCVPTSes[0] + (bIsBookShow ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") : "") + (bIsChapterShow ? (iChapter + 1).ToString() + ":" : "") + iDbVerse.ToString() + sBCVPTSes[1] + (bIsHebGrk ? "</a>" : "") + "</font> " + strBtext + "<a id='X" + iDbVerse.ToString() + "'></a></div>";
            }
            // For example, a chapter of 10 verses whose last row is verse 8 gets placeholders for
            // 9 and 10. If no rows came back, iDbVerse is 0 and all 10 verses are placeholders.
            iBlankVerses = iVerseNum - iDbVerse;
            if (iBlankVerses > 0)
            {
                for (int i = 0; i < iBlankVerses; i++)
                {
                    sHtml += "<div class='dent'><a id='V" + (iDbVerse + i + 1).ToString() + "'></a><font color='blue'>" + (bIsHebGrk ? "<a class='hgverse'>" : "") + sBCVPTSes[0] + (bIsBookShow ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") : "") + (bIsChapterShow ? (iChapter + 1).ToString() + ":" : "") + (iDbVerse + i + 1).ToString() + sBCVPTSes[1] + (bIsHebGrk ? "</a>" : "") + "</font> <font color='gray'>없음.</font><a id='X" + (iDbVerse + i + 1).ToString() + "'></a></div>";
                }
            }
            string strLast = "";
            // Thirty-five line breaks after the last verse leave room below it, so ScrollIntoView
            // can bring late verses to the top of the panel.
            for (int i = 0; i < 35; i++)
                strLast = strLast + "<br>";
            sHtml += strLast + "</body></html>";

            reader.Close(); conn.Close();
            return sHtml;
        }
        #endregion

        /// <summary>
        /// Hides every panel and combo except B1, then sizes and shows the ones the current
        /// iCompareKind uses. iWidth is the form width less 18. iRemainTop is the top of the panel
        /// area, below pnlTop and the combo row: 94 with the designer heights of 54 and 36. For
        /// kind 3 on a form 1418 wide, iWidth is 1400 and a quarter is 350, so the panels start at
        /// 2, 352, 702 and 1051, with widths 349, 349, 348 and 348.
        /// </summary>
        private void WindowsArrange()
        {
            int iWidth = this.Width - 18;
            int iRemainTop = pnlTop.Height + cbbB1.Height + 4;
            // The frame and title-bar height (Height minus ClientRectangle.Height) is subtracted,
            // so this equals the client height minus iRemainTop.
            int iRemainHeight = this.Height - iRemainTop - (this.Height - this.ClientRectangle.Height);
            
            // Hiding everything else first means each branch only has to show what its layout
            // uses.
            pnlB3.Visible = false;
            pnlB5.Visible = false;
            pnlB7.Visible = false;
            pnlB2.Visible = false;
            pnlB4.Visible = false;
            pnlB6.Visible = false;
            pnlB8.Visible = false;

            cbbB2.Visible = false;
            cbbB3.Visible = false;
            cbbB4.Visible = false;
            cbbB5.Visible = false;
            cbbB6.Visible = false;
            cbbB7.Visible = false;
            cbbB8.Visible = false;
            
            if (iCompareKind == 0)
            {
                pnlB1.Top = iRemainTop;
                pnlB1.Left = 2;
                pnlB1.Width = iWidth - 3;
                pnlB1.Height = iRemainHeight - 3;
            }
            else if (iCompareKind == 1)
            {
                // Two columns: an iWidth of 1400 puts pnlB1 at 2 and pnlB3 at 701, each 698 wide.
                pnlB1.Top = iRemainTop;
                pnlB1.Left = 2;
                pnlB1.Width = iWidth / 2 - 2;
                pnlB1.Height = iRemainHeight - 3;

                pnlB3.Top = iRemainTop;
                pnlB3.Left = iWidth / 2 + 1;
                pnlB3.Width = iWidth / 2 - 2;
                pnlB3.Height = pnlB1.Height;

                cbbB3.Left = pnlB3.Left;

                cbbB3.Visible = true;
                pnlB3.Visible = true;
            }
            else if (iCompareKind == 2)
            {
                pnlB1.Top = iRemainTop;
                pnlB1.Left = 2;
                pnlB1.Width = iWidth / 3 - 2;
                pnlB1.Height = iRemainHeight - 3;

                pnlB3.Top = iRemainTop;
                pnlB3.Left = iWidth / 3 + 1;
                pnlB3.Width = iWidth / 3 - 2;
                pnlB3.Height = pnlB1.Height;

                pnlB5.Top = iRemainTop;
                pnlB5.Left = iWidth / 3 * 2;
                pnlB5.Width = iWidth / 3 - 1;
                pnlB5.Height = pnlB1.Height;

                cbbB3.Left = pnlB3.Left;
                cbbB5.Left = pnlB5.Left;

                cbbB3.Visible = true;
                cbbB5.Visible = true;
                pnlB3.Visible = true;
                pnlB5.Visible = true;
            }
            else if (iCompareKind == 3)
            {
                pnlB1.Top = iRemainTop;
                pnlB1.Left = 2;
                pnlB1.Width = iWidth / 4 - 1;
                pnlB1.Height = iRemainHeight - 3;

                pnlB3.Top = iRemainTop;
                pnlB3.Left = iWidth / 4 + 2;
                pnlB3.Width = iWidth / 4 - 1;
                pnlB3.Height = pnlB1.Height;

                pnlB5.Top = iRemainTop;
                pnlB5.Left = iWidth / 4 * 2 + 2;
                pnlB5.Width = iWidth / 4 - 2;
                pnlB5.Height = pnlB1.Height;

                pnlB7.Top = iRemainTop;
                pnlB7.Left = iWidth / 4 * 3 + 1;
                pnlB7.Width = iWidth / 4 - 2;
                pnlB7.Height = pnlB1.Height;

                cbbB3.Left = pnlB3.Left;
                cbbB5.Left = pnlB5.Left;
                cbbB7.Left = pnlB7.Left;

                cbbB3.Visible = true;
                cbbB5.Visible = true;
                cbbB7.Visible = true;
                pnlB3.Visible = true;
                pnlB5.Visible = true;
                pnlB7.Visible = true;
            }
            else if (iCompareKind == 4)
            {
                // Two-row layouts halve iRemainHeight, and the bottom row starts at iRemainTop
                // plus half of it, less one pixel. There is only one combo strip, so each
                // bottom-row combo sits just right of the top-row combo in the same column.
                pnlB1.Top = iRemainTop;
                pnlB1.Left = 2;
                pnlB1.Width = iWidth / 2 - 2;
                pnlB1.Height = iRemainHeight / 2 - 2;

                pnlB3.Top = iRemainTop;
                pnlB3.Left = iWidth / 2 + 1;
                pnlB3.Width = iWidth / 2 - 2;
                pnlB3.Height = pnlB1.Height;

                pnlB2.Top = iRemainHeight / 2 + iRemainTop-1;
                pnlB2.Left = 2 ;
                pnlB2.Width = iWidth / 2 - 2;
                pnlB2.Height = iRemainHeight / 2 - 2;

                pnlB4.Top = pnlB2.Top;
                pnlB4.Left = iWidth / 2 + 1;
                pnlB4.Width = iWidth / 2 - 2;
                pnlB4.Height = pnlB2.Height;

                cbbB3.Left = pnlB3.Left;
                cbbB2.Left = pnlB1.Left + cbbB1.Width + 2;
                cbbB4.Left = pnlB3.Left + cbbB3.Width + 2;

                cbbB2.Visible = true;
                cbbB3.Visible = true;
                cbbB4.Visible = true;
                pnlB2.Visible = true;
                pnlB3.Visible = true;
                pnlB4.Visible = true;
            }
            else if (iCompareKind == 5)
            {
                pnlB1.Top = iRemainTop;
                pnlB1.Left = 2;
                pnlB1.Width = iWidth / 3 - 2;
                pnlB1.Height = iRemainHeight / 2 - 2;

                pnlB3.Top = iRemainTop;
                pnlB3.Left = iWidth / 3 + 1;
                pnlB3.Width = iWidth / 3 - 2;
                pnlB3.Height = pnlB1.Height;

                pnlB5.Top = iRemainTop;
                pnlB5.Left = iWidth / 3 * 2;
                pnlB5.Width = iWidth / 3 - 1;
                pnlB5.Height = pnlB1.Height;

                pnlB2.Top = iRemainHeight / 2 + iRemainTop-1;
                pnlB2.Left = 2 ;
                pnlB2.Width = iWidth / 3 - 2;
                pnlB2.Height = iRemainHeight / 2 - 2;

                pnlB4.Top = pnlB2.Top;
                pnlB4.Left = iWidth / 3 + 1;
                pnlB4.Width = iWidth / 3 - 2;
                pnlB4.Height = pnlB2.Height;

                pnlB6.Top = pnlB2.Top;
                pnlB6.Left = iWidth / 3 * 2;
                pnlB6.Width = iWidth / 3 - 1;
                pnlB6.Height = pnlB2.Height;

                cbbB3.Left = pnlB3.Left;
                cbbB5.Left = pnlB5.Left;
                cbbB2.Left = pnlB1.Left + cbbB1.Width + 2;
                cbbB4.Left = pnlB3.Left + cbbB3.Width + 2;
                cbbB6.Left = pnlB5.Left + cbbB5.Width + 2;

                cbbB2.Visible = true;
                cbbB3.Visible = true;
                cbbB4.Visible = true;
                cbbB5.Visible = true;
                cbbB6.Visible = true;
                pnlB2.Visible = true;
                pnlB3.Visible = true;
                pnlB4.Visible = true;
                pnlB5.Visible = true;
                pnlB6.Visible = true;
            }
            else if (iCompareKind == 6)
            {
                pnlB1.Top = iRemainTop;
                pnlB1.Left = 2;
                pnlB1.Width = iWidth / 4 - 1;
                pnlB1.Height = iRemainHeight / 2 - 2;

                pnlB3.Top = iRemainTop;
                pnlB3.Left = iWidth / 4 + 2;
                pnlB3.Width = iWidth / 4 - 1;
                pnlB3.Height = pnlB1.Height;

                pnlB5.Top = iRemainTop;
                pnlB5.Left = iWidth / 4 * 2 + 2;
                pnlB5.Width = iWidth / 4 - 2;
                pnlB5.Height = pnlB1.Height;

                pnlB7.Top = iRemainTop;
                pnlB7.Left = iWidth / 4 * 3 + 1;
                pnlB7.Width = iWidth / 4 - 2;
                pnlB7.Height = pnlB1.Height;

                pnlB2.Top = iRemainHeight / 2 + iRemainTop-1;
                pnlB2.Left = 2 ;
                pnlB2.Width = iWidth / 4 - 1;
                pnlB2.Height = iRemainHeight / 2 - 2;

                pnlB4.Top = pnlB2.Top;
                pnlB4.Left = iWidth / 4 + 2;
                pnlB4.Width = iWidth / 4 - 1;
                pnlB4.Height = pnlB2.Height;

                pnlB6.Top = pnlB2.Top;
                pnlB6.Left = iWidth / 4 * 2 + 2;
                pnlB6.Width = iWidth / 4 - 2;
                pnlB6.Height = pnlB2.Height;

                pnlB8.Top = pnlB2.Top;
                pnlB8.Left = iWidth / 4 * 3 + 1;
                pnlB8.Width = iWidth / 4 - 2;
                pnlB8.Height = pnlB2.Height;

                cbbB3.Left = pnlB3.Left;
                cbbB5.Left = pnlB5.Left;
                cbbB7.Left = pnlB7.Left;
                cbbB2.Left = pnlB1.Left + cbbB1.Width + 2;
                cbbB4.Left = pnlB3.Left + cbbB3.Width + 2;
                cbbB6.Left = pnlB5.Left + cbbB5.Width + 2;
                cbbB8.Left = pnlB7.Left + cbbB7.Width + 2;

                cbbB2.Visible = true;
                cbbB3.Visible = true;
                cbbB4.Visible = true;
                cbbB5.Visible = true;
                cbbB6.Visible = true;
                cbbB7.Visible = true;
                cbbB8.Visible = true;
                pnlB2.Visible = true;
                pnlB3.Visible = true;
                pnlB4.Visible = true;
                pnlB5.Visible = true;
                pnlB6.Visible = true;
                pnlB7.Visible = true;
                pnlB8.Visible = true;
            }

            // The verse buttons are placed at the right end of the first panel's width, inside the
            // combo strip.
            btnPriorVerse.Left = pnlB1.Width - btnPriorVerse.Width - btnNextVerse.Width - 12;
            btnNextVerse.Left = btnPriorVerse.Left + btnPriorVerse.Width + 2;
            // Clears any text highlight left in the combos after they were moved or shown.
            cbbB1.SelectionLength = 0;
            cbbB2.SelectionLength = 0;
            cbbB3.SelectionLength = 0;
            cbbB4.SelectionLength = 0;
            cbbB5.SelectionLength = 0;
            cbbB6.SelectionLength = 0;
            cbbB7.SelectionLength = 0;
            cbbB8.SelectionLength = 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the layout and the eight version names every time. A maximized window stores only
        /// CompareMax, so the last normal bounds stay as they were saved before.
        /// </summary>
        private void FormCompare_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)        //최소화 상태에서 닫으면 RestoreBounds가 유실되서
            {
                if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
                    Bethlehem.Properties.Settings.Default.CompareMax = true;
                else
                {
                    Bethlehem.Properties.Settings.Default.CompareMax = false;
                    Bethlehem.Properties.Settings.Default.CompareTop = this.Top;
                    Bethlehem.Properties.Settings.Default.CompareLeft = this.Left;
                    Bethlehem.Properties.Settings.Default.CompareWidth = this.Width;
                    Bethlehem.Properties.Settings.Default.CompareHeight = this.Height;
                }
            }
            Bethlehem.Properties.Settings.Default.CompareKind = iCompareKind;

            Bethlehem.Properties.Settings.Default.CompareB1 = sBibleVersions[0];
            Bethlehem.Properties.Settings.Default.CompareB2 = sBibleVersions[1];
            Bethlehem.Properties.Settings.Default.CompareB3 = sBibleVersions[2];
            Bethlehem.Properties.Settings.Default.CompareB4 = sBibleVersions[3];
            Bethlehem.Properties.Settings.Default.CompareB5 = sBibleVersions[4];
            Bethlehem.Properties.Settings.Default.CompareB6 = sBibleVersions[5];
            Bethlehem.Properties.Settings.Default.CompareB7 = sBibleVersions[6];
            Bethlehem.Properties.Settings.Default.CompareB8 = sBibleVersions[7];

            Bethlehem.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The layout is rearranged before the reload, because FillBibleData picks which browsers
        /// to fill from iCompareKind.
        /// </summary>
        private void cbbKind_SelectionChangeCommitted(object sender, EventArgs e)
        {
            iCompareKind = cbbKind.SelectedIndex;
            WindowsArrange();
            FillBibleData();
        }

        /// <summary>
        /// Shared by cbbKind and all eight version combos: a click anywhere on a combo opens its
        /// list.
        /// </summary>
        private void cbbKind_Click(object sender, EventArgs e)
        {
            (sender as ComboBox).DroppedDown = true;
        }

        /// <summary>
        /// Shared by the eight version combos. Only the changed combo's slot is updated, and only
        /// its browser is reloaded. AddHistory runs after the change, so the new entry holds the
        /// new version set at the current place.
        /// </summary>
        private void cbbB1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (sender == cbbB1)
            {
                sBibleVersions[0] = cbbB1.SelectedItem.ToString();
                wbB1.DocumentText = GetDataFromDB(sBibleVersions[0], 0);
            }
            else if (sender == cbbB2)
            {
                sBibleVersions[1] = cbbB2.SelectedItem.ToString();
                wbB2.DocumentText = GetDataFromDB(sBibleVersions[1], 1);
            }
            else if (sender == cbbB3)
            {
                sBibleVersions[2] = cbbB3.SelectedItem.ToString();
                wbB3.DocumentText = GetDataFromDB(sBibleVersions[2], 2);
            }
            else if (sender == cbbB4)
            {
                sBibleVersions[3] = cbbB4.SelectedItem.ToString();
                wbB4.DocumentText = GetDataFromDB(sBibleVersions[3], 3);
            }
            else if (sender == cbbB5)
            {
                sBibleVersions[4] = cbbB5.SelectedItem.ToString();
                wbB5.DocumentText = GetDataFromDB(sBibleVersions[4], 4);
            }
            else if (sender == cbbB6)
            {
                sBibleVersions[5] = cbbB6.SelectedItem.ToString();
                wbB6.DocumentText = GetDataFromDB(sBibleVersions[5], 5);
            }
            else if (sender == cbbB7)
            {
                sBibleVersions[6] = cbbB7.SelectedItem.ToString();
                wbB7.DocumentText = GetDataFromDB(sBibleVersions[6], 6);
            }
            else if (sender == cbbB8)
            {
                sBibleVersions[7] = cbbB8.SelectedItem.ToString();
                wbB8.DocumentText = GetDataFromDB(sBibleVersions[7], 7);
            }

            // Leaves history-browsing mode, so the next Prior click starts from the newest entry.
            bIsHistoryGoing = false;
            AddHistory();
        }

        private void wbB1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F5 || ((e.KeyCode == Keys.N || e.KeyCode == Keys.O) && e.Control))
                e.IsInputKey = true;
        }

        /// <summary>
        /// Attached to wbB1's window onscroll in wbB1_DocumentCompleted, so scrolling wbB1 drives
        /// the other panels. GetID gives the 1-based number of the top verse; if it cannot be
        /// parsed, for example when it is empty, the handler ends. When the verse differs from
        /// iVerse, ScrollToID aligns all visible panels, wbB1 included. The scroll this causes
        /// reports the same verse again, and the equality check stops it there.
        /// </summary>
        public void OnScrollEventHandlerBible(object sender, EventArgs e)
        {
            string sID = GetID(wbB1);
            int iVerseTemp;
            try
            {
                // Converts the anchor number to the 0-based verse index.
                iVerseTemp = int.Parse(sID) - 1;
            }
            catch
            {
                return;
            }

            if (iVerseTemp == iVerse)
                return;
            else
            {
                iVerse = iVerseTemp;
                ScrollToID(sID);
                BCVButtonSetText();
            }
        }

        /// <summary>
        /// Walks the document's elements in order. It returns the id, without its first letter, of
        /// the first childless element with an id whose bottom edge lies more than iMargin (6)
        /// pixels below the top of the visible area. In the generated pages these are the V and X
        /// anchors, so both "V12" and "X12" yield "12". The X anchor after each verse keeps a long
        /// verse current while its end is still in view. It returns an empty string when no element
        /// qualifies.
        /// </summary>
        private string GetID(object sender)
        {
            int iMargin = 6;
            string sID = "";
            foreach (HtmlElement element in (sender as WebBrowser).Document.All)
            {
                if (element.Id != null)
                {
                    if (element.Children == null || element.Children.Count == 0)
                        if (element.OffsetRectangle.Y + element.OffsetRectangle.Height > (sender as WebBrowser).Document.Body.ScrollTop + iMargin)
                        {
                            sID = element.Id;
                            sID = sID.Substring(1);
                            break;
                        }
                }
            }
            return sID;
        }
        private void BCVButtonSetText()
        {
            // Shows the 1-based reference: iChapter 118 and iVerse 109 display as the book short
            // name followed by "119:110". A space follows the name when bIsBCSpace is set.
            btnBCV.Text = bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") + (iChapter + 1).ToString() + ":" + (iVerse + 1).ToString();
        }

        private void btnToMain_Click(object sender, EventArgs e)
        {
            // Sends the current 0-based place to the DataSentCompare subscriber.
            int[] iArrayBCV = new int[] { iBook, iChapter, iVerse };
            DataSentCompare(iArrayBCV);
        }

        private void tbDInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) is marked handled so the text box does not process it. The
            // place before the jump is recorded in history before DInput parses the text.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                bIsHistoryGoing = false;                
                AddHistory();
                DInput();
            }
        }

        private void DInput()
        {
            // The typed text is parsed with the current book and chapter passed along. The result
            // holds book, chapter and verse in its first three slots, and a zero in the fourth
            // slot makes the method return without changing anything.
            int[] iArrayBCV = bibleinfo.GetBCVfromText(tbDInput.Text, iBook, iChapter);
            if (iArrayBCV[3] == 0)
                return;

            // Within the same chapter, the pages are only scrolled. A different chapter rebuilds
            // every page, and the DocumentCompleted handlers then scroll to iVerse.
            if (iBook == iArrayBCV[0] && iChapter == iArrayBCV[1])
            {
                iVerse = iArrayBCV[2];
                ScrollToID((iVerse + 1).ToString());
                iBook = iArrayBCV[0];
                iChapter = iArrayBCV[1];
                BCVButtonSetText();
                return;
            }

            iBook = iArrayBCV[0];
            iChapter = iArrayBCV[1];
            iVerse = iArrayBCV[2];
            FillBibleData();
            BCVButtonSetText();
        }

        /// <summary>
        /// sID is a 1-based verse number. wbB1 is always scrolled, and the other browsers only
        /// while their panel is visible, so hidden browsers keep their old position. Missing
        /// anchors are skipped.
        /// </summary>
        private void ScrollToID(string sID)
        {
            HtmlElement element = wbB1.Document.GetElementById("V" + sID);
            if (element != null)
                element.ScrollIntoView(true);

            if (pnlB3.Visible)
            {
                HtmlElement element3 = wbB3.Document.GetElementById("V" + sID);
                if (element3 != null)
                    element3.ScrollIntoView(true);
            }
            if (pnlB5.Visible)
            {
                HtmlElement element5 = wbB5.Document.GetElementById("V" + sID);
                if (element5 != null)
                    element5.ScrollIntoView(true);
            }
            if (pnlB7.Visible)
            {
                HtmlElement element7 = wbB7.Document.GetElementById("V" + sID);
                if (element7 != null)
                    element7.ScrollIntoView(true);
            }
            if (pnlB2.Visible)
            {
                HtmlElement element2 = wbB2.Document.GetElementById("V" + sID);
                if (element2 != null)
                    element2.ScrollIntoView(true);
            }
            if (pnlB4.Visible)
            {
                HtmlElement element4 = wbB4.Document.GetElementById("V" + sID);
                if (element4 != null)
                    element4.ScrollIntoView(true);
            }
            if (pnlB6.Visible)
            {
                HtmlElement element6 = wbB6.Document.GetElementById("V" + sID);
                if (element6 != null)
                    element6.ScrollIntoView(true);
            }
            if (pnlB8.Visible)
            {
                HtmlElement element8 = wbB8.Document.GetElementById("V" + sID);
                if (element8 != null)
                    element8.ScrollIntoView(true);
            }
        }

        /// <summary>
        /// Records the current place and all eight combo texts as one entry, unless they match the
        /// last entry exactly, and moves iCurHistory to the new last entry.
        /// </summary>
        private void AddHistory()
        {
            string sCur = iBook.ToString() + "/" + iChapter.ToString() + "/" + iVerse.ToString();           
            int iCount = alHistory.Count;

            // The duplicate test compares all nine lists at the last index, so a change of place
            // or of any version name adds an entry.
            if (iCount > 0 && sCur == alHistory[iCount - 1].ToString() && cbbB1.Text == alHistoryB1[iCount - 1].ToString() && cbbB2.Text == alHistoryB2[iCount - 1].ToString() && cbbB3.Text == alHistoryB3[iCount - 1].ToString() && cbbB4.Text == alHistoryB4[iCount - 1].ToString() && cbbB5.Text == alHistoryB5[iCount - 1].ToString() && cbbB6.Text == alHistoryB6[iCount - 1].ToString() && cbbB7.Text == alHistoryB7[iCount - 1].ToString() && cbbB8.Text == alHistoryB8[iCount - 1].ToString())
                return;

            alHistory.Add(sCur);
            alHistoryB1.Add(cbbB1.Text);
            alHistoryB2.Add(cbbB2.Text);
            alHistoryB3.Add(cbbB3.Text);
            alHistoryB4.Add(cbbB4.Text);
            alHistoryB5.Add(cbbB5.Text);
            alHistoryB6.Add(cbbB6.Text);
            alHistoryB7.Add(cbbB7.Text);
            alHistoryB8.Add(cbbB8.Text);
            iCurHistory = alHistory.Count - 1;
            
            // iCount is the count before Add, so trimming starts once 51 entries existed: the 52nd
            // entry pushes the oldest out, and the lists settle at 51 entries.
            if (iCount > 50)
            {
                alHistory.RemoveAt(0);
                alHistoryB1.RemoveAt(0);
                alHistoryB2.RemoveAt(0);
                alHistoryB3.RemoveAt(0);
                alHistoryB4.RemoveAt(0);
                alHistoryB5.RemoveAt(0);
                alHistoryB6.RemoveAt(0);
                alHistoryB7.RemoveAt(0);
                alHistoryB8.RemoveAt(0);
                iCurHistory = alHistory.Count - 1;
            }
        }

        private void btnHistoryPrior_Click(object sender, EventArgs e)
        {
            // Handles both history buttons and both history menu items, telling them apart by
            // sender.
            int iCount = alHistory.Count;

            if (sender == btnHistoryPrior || sender == menuPriorHistory)
            {
                // On the first Prior step after other navigation, the current place is appended so
                // Next can return to it. For example, with history A and B and current place C, C
                // is added, iCurHistory goes from 2 to 1, and B is shown.
                if (!bIsHistoryGoing)
                    AddHistory();
                bIsHistoryGoing = true;
                iCurHistory--;
                // Stepping below the first entry puts the index back at 0 and loads nothing.
                if (iCurHistory > -1)
                {
                    HistoryInterpret();
                    tbDInput.Text = "";
                }
                else
                    iCurHistory = 0;
            }
            else if (sender == btnHistoryNext || sender == menuNextHistory)
            {
                bIsHistoryGoing = true;
                iCurHistory++;
                // Stepping past the last entry clamps the index to the last one and loads nothing.
                if (iCurHistory < iCount)
                {
                    HistoryInterpret();
                    return;
                }
                else
                    iCurHistory = iCount - 1;
            }
        }

        /// <summary>
        /// Splits the entry at its two slashes: "18/118/109" gives book 18, chapter 118 and verse
        /// 109. It then restores all eight version names into sBibleVersions and the combos and
        /// rebuilds the pages; DocumentCompleted scrolls them to the restored verse.
        /// </summary>
        private void HistoryInterpret()
        {
            string[] arrBCV = new string[2] { "", "" };
            string sHistory = alHistory[iCurHistory].ToString();
            int iIndex = 0;
            for (int i = 0; i < 2; i++)
            {
                iIndex = sHistory.IndexOf("/");
                arrBCV[i] = sHistory.Substring(0, iIndex);
                sHistory = sHistory.Substring(iIndex + 1);
            }
            iBook = int.Parse(arrBCV[0]);
            iChapter = int.Parse(arrBCV[1]);
            iVerse = int.Parse(sHistory);
            sBibleVersions[0] = alHistoryB1[iCurHistory].ToString();
            sBibleVersions[1] = alHistoryB2[iCurHistory].ToString();
            sBibleVersions[2] = alHistoryB3[iCurHistory].ToString();
            sBibleVersions[3] = alHistoryB4[iCurHistory].ToString();
            sBibleVersions[4] = alHistoryB5[iCurHistory].ToString();
            sBibleVersions[5] = alHistoryB6[iCurHistory].ToString();
            sBibleVersions[6] = alHistoryB7[iCurHistory].ToString();
            sBibleVersions[7] = alHistoryB8[iCurHistory].ToString();
            cbbB1.Text = sBibleVersions[0];
            cbbB2.Text = sBibleVersions[1];
            cbbB3.Text = sBibleVersions[2];
            cbbB4.Text = sBibleVersions[3];
            cbbB5.Text = sBibleVersions[4];
            cbbB6.Text = sBibleVersions[5];
            cbbB7.Text = sBibleVersions[6];
            cbbB8.Text = sBibleVersions[7];
            FillBibleData();
            BCVButtonSetText();
        }

        private void menuToDInput_Click(object sender, EventArgs e)
        {
            // One handler for two menu items: Alt+D selects the text of the input box for
            // replacement, and Alt+L opens the layout list.
            if (sender == menuToDInput)
            {
                tbDInput.Focus();
                tbDInput.SelectAll();
            }
            else if (sender == menuToArrange)
            {
                cbbKind.Focus();
                cbbKind.DroppedDown = true;
            }
        }

        private void btnPriorChapter_Click(object sender, EventArgs e)
        {
            // Serves the prior and next chapter buttons and menu items. The old place is recorded
            // before moving, and the verse is reset to 0, so the new pages open at their top.
            bIsHistoryGoing = false;            
            AddHistory();
            tbDInput.Text = "";
            if (sender == btnPriorChapter || sender == menuPriorChapter)
            {
                // For example, chapter 0 of book 2 becomes the last chapter of book 1, found as
                // its chapter count minus 1. From chapter 0 of book 0 it wraps to the last chapter
                // of book 65.
                if (iChapter == 0)
                {
                    if (iBook == 0)
                    {
                        iBook = 65;
                        iChapter = bibleinfo.getChapterNumber(iBook) - 1;
                    }
                    else
                    {
                        iBook--;
                        iChapter = bibleinfo.getChapterNumber(iBook) - 1;
                    }
                }
                else
                    iChapter--;
            }
            else if (sender == btnNextChapter || sender == menuNextChapter)
            {
                int iChapterMax = bibleinfo.getChapterNumber(iBook);
                iChapter++;
                // For example, in a book of 50 chapters, iChapter 49 becomes 50, which equals the
                // count, so chapter 0 of the next book is used. Book 65 wraps to book 0.
                if (iChapterMax == iChapter)
                {
                    if (iBook == 65)
                        iBook = 0;
                    else
                        iBook++;
                    iChapter = 0;
                }
            }
            iVerse = 0;
            FillBibleData();
            BCVButtonSetText();
        }

        private void menuToCombo1_Click(object sender, EventArgs e)
        {
            // Ctrl+1 always opens the first combo. Ctrl+2 to Ctrl+8 act only while the matching
            // panel is visible in the current layout.
            if (sender == menuToCombo1)
            {
                cbbB1.Focus();
                cbbB1.DroppedDown = true;
            }
            else if (sender == menuToCombo2 && pnlB2.Visible)
            {
                cbbB2.Focus();
                cbbB2.DroppedDown = true;
            }
            else if (sender == menuToCombo3 && pnlB3.Visible)
            {
                cbbB3.Focus();
                cbbB3.DroppedDown = true;
            }
            else if (sender == menuToCombo4 && pnlB4.Visible)
            {
                cbbB4.Focus();
                cbbB4.DroppedDown = true;
            }
            else if (sender == menuToCombo5 && pnlB5.Visible)
            {
                cbbB5.Focus();
                cbbB5.DroppedDown = true;
            }
            else if (sender == menuToCombo6 && pnlB6.Visible)
            {
                cbbB6.Focus();
                cbbB6.DroppedDown = true;
            }
            else if (sender == menuToCombo7 && pnlB7.Visible)
            {
                cbbB7.Focus();
                cbbB7.DroppedDown = true;
            }
            else if (sender == menuToCombo8 && pnlB8.Visible)
            {
                cbbB8.Focus();
                cbbB8.DroppedDown = true;
            }
        }

        private void btnBCV_Click(object sender, EventArgs e)
        {
            // Opens the picker just below btnBCV, starting at the current place. Nothing changes
            // unless it reports bOK.
            FormBCV formBCV = new FormBCV();
            // Height minus client height is the frame and title-bar height. It is added so the
            // dialog's top lands under the button in screen coordinates.
            int iTitleHeight = this.Height - this.ClientRectangle.Height;
            formBCV.Left = this.Left + btnBCV.Left;
            formBCV.Top = this.Top + iTitleHeight + btnBCV.Height;
            formBCV.iBook = iBook;
            formBCV.iChapter = iChapter;
            formBCV.iVerse = iVerse;
            formBCV.ShowDialog();
            if (!formBCV.bOK)
                return;

            bIsHistoryGoing = false;
            AddHistory();
            tbDInput.Text = "";
            // The old place was recorded above. A choice in the same chapter only scrolls the
            // pages, while a different chapter reloads all of them.
            if (iBook == formBCV.iBook && iChapter == formBCV.iChapter)
            {
                iVerse = formBCV.iVerse;
                ScrollToID((iVerse + 1).ToString());
                iBook = formBCV.iBook;
                iChapter = formBCV.iChapter;
                BCVButtonSetText();
                return;
            }

            iBook = formBCV.iBook;
            iChapter = formBCV.iChapter;
            iVerse = formBCV.iVerse;
            FillBibleData();
            BCVButtonSetText();
        }

        private void btnPriorVerse_Click(object sender, EventArgs e)
        {
            // Only wbB1 is scrolled; its onscroll handler then updates iVerse, btnBCV and the
            // other panels. Anchor ids are 1-based, so for 0-based iVerse the previous verse is
            // "V"+iVerse and the next is "V"+(iVerse+2). For example, iVerse 4 (verse 5) moves to
            // V4 or to V6.
            if (sender == btnPriorVerse || sender == menuPriorVerse)
            {
                if (iVerse != 0)
                {
                    HtmlElement element = wbB1.Document.GetElementById("V" + iVerse.ToString());
                    if (element != null)
                        element.ScrollIntoView(true);
                }
            }
            else if (sender == btnNextVerse || sender == menuNextVerse)
            {
                int iVerseMax = bibleinfo.getVerseNumber(iBook, iChapter);
                // Stops at the chapter's last verse: with 10 verses, iVerse 9 does not move.
                if (iVerse + 1 < iVerseMax)
                {
                    HtmlElement element = wbB1.Document.GetElementById("V" + (iVerse + 2).ToString());
                    if (element != null)
                        element.ScrollIntoView(true);
                }
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // After an OK, all display settings are read again into the fields and every page is
            // rebuilt, so the new fonts, colors and labels take effect. The layout and version
            // names are left as they are.
            FormSettings fsettings = new FormSettings();
            fsettings.ShowDialog();
            if (fsettings.bOK)
            {
                sBackColors[0] = Bethlehem.Properties.Settings.Default.BackColor1;
                sBackColors[1] = Bethlehem.Properties.Settings.Default.BackColor2;
                sBackColors[2] = Bethlehem.Properties.Settings.Default.BackColor3;
                sBackColors[3] = Bethlehem.Properties.Settings.Default.BackColor4;
                sBackColors[4] = Bethlehem.Properties.Settings.Default.BackColor5;
                sBackColors[5] = Bethlehem.Properties.Settings.Default.BackColor6;
                sBackColors[6] = Bethlehem.Properties.Settings.Default.BackColor7;
                sBackColors[7] = Bethlehem.Properties.Settings.Default.BackColor8;
                sFontName = Bethlehem.Properties.Settings.Default.FontName;
                sFontSize = Bethlehem.Properties.Settings.Default.FontSize;
                sLineHeight = Bethlehem.Properties.Settings.Default.LineHeight;
                sFontSizeHeb = Bethlehem.Properties.Settings.Default.FontSizeHeb;
                sFontSizeGrk = Bethlehem.Properties.Settings.Default.FontSizeGrk;
                sIndentVerse = Bethlehem.Properties.Settings.Default.IndentVerse;
                sBCVPTS = Bethlehem.Properties.Settings.Default.BCVPTS;
                bIsBookShow = Bethlehem.Properties.Settings.Default.IsBookShow;
                bIsChapterShow = Bethlehem.Properties.Settings.Default.IsChapterShow;
                bIsBCSpace = Bethlehem.Properties.Settings.Default.IsBCSpace;

                FillBibleData();
            }
        }

        private void FormCompare_Shown(object sender, EventArgs e)
        {
            // Load sets the normal bounds only when the window was not maximized. The saved
            // maximized state is applied here, once the form is shown.
            if(Bethlehem.Properties.Settings.Default.CompareMax)
                this.WindowState = FormWindowState.Maximized;
            else
                this.WindowState = FormWindowState.Normal;
        }

        private void wbB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs after each DocumentText load of wbB1. A new page opens at its top, so scrolling
            // is skipped for verse 0; otherwise the anchor for iVerse + 1 is brought to the top.
            // The onscroll hook and the click hook are attached here because each load produces a
            // new document.
            HtmlElement element = wbB1.Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null)
                if(iVerse > 0)
                    element.ScrollIntoView(true);
            wbB1.Document.Window.AttachEventHandler("onscroll", OnScrollEventHandlerBible);

            if ((sender as WebBrowser).Document != null)
                (sender as WebBrowser).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB1);
        }

        private void htmlDoc_ClickB1(object sender, HtmlElementEventArgs e)
        {
            // Marks wbB1 as the browser that btnCopy_Click copies from.
            sWebBrowserID = "wbB1";
        }

        private void wbB2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Same alignment as wbB1 but without the scroll hook, so only wbB1 drives synchronised
            // scrolling.
            HtmlElement element = (sender as WebBrowser).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null)
                if (iVerse > 0)
                    element.ScrollIntoView(true);

            if ((sender as WebBrowser).Document != null)
                (sender as WebBrowser).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB2);
        }

        private void htmlDoc_ClickB2(object sender, HtmlElementEventArgs e)
        {
            // Marks wbB2 as the copy source.
            sWebBrowserID = "wbB2";
        }

        private void wbB3_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Aligns wbB3 with iVerse after a reload, and makes clicks in it select wbB3 for
            // copying.
            HtmlElement element = (sender as WebBrowser).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null)
                if (iVerse > 0)
                    element.ScrollIntoView(true);

            if ((sender as WebBrowser).Document != null)
                (sender as WebBrowser).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB3);
        }

        private void htmlDoc_ClickB3(object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "wbB3";
        }

        private void wbB4_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Aligns wbB4 with iVerse after a reload; a hidden panel is loaded and aligned the
            // same way.
            HtmlElement element = (sender as WebBrowser).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null)
                if (iVerse > 0)
                    element.ScrollIntoView(true);

            if ((sender as WebBrowser).Document != null)
                (sender as WebBrowser).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB4);
        }

        private void htmlDoc_ClickB4(object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "wbB4";
        }

        private void wbB5_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Aligns wbB5 after a reload and hooks its clicks for copying.
            HtmlElement element = (sender as WebBrowser).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null)
                if (iVerse > 0)
                    element.ScrollIntoView(true);

            if ((sender as WebBrowser).Document != null)
                (sender as WebBrowser).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB5);
        }

        private void htmlDoc_ClickB5(object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "wbB5";
        }

        private void wbB6_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Aligns wbB6 after a reload and hooks its clicks for copying.
            HtmlElement element = (sender as WebBrowser).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null)
                if (iVerse > 0)
                    element.ScrollIntoView(true);

            if ((sender as WebBrowser).Document != null)
                (sender as WebBrowser).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB6);
        }

        private void htmlDoc_ClickB6(object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "wbB6";
        }

        private void wbB7_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Aligns wbB7 after a reload and hooks its clicks for copying.
            HtmlElement element = (sender as WebBrowser).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null)
                if (iVerse > 0)
                    element.ScrollIntoView(true);

            if ((sender as WebBrowser).Document != null)
                (sender as WebBrowser).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB7);
        }

        private void htmlDoc_ClickB7(object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "wbB7";
        }

        private void wbB8_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Aligns wbB8 after a reload and hooks its clicks for copying.
            HtmlElement element = (sender as WebBrowser).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (element != null)
                if (iVerse > 0)
                    element.ScrollIntoView(true);

            if ((sender as WebBrowser).Document != null)
                (sender as WebBrowser).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB8);
        }

        private void htmlDoc_ClickB8(object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "wbB8";
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Clearing first means the clipboard stays empty when nothing is selected.
            // Controls.Find searches recursively because each browser sits inside its panel.
            Clipboard.Clear();
            (this.Controls.Find(sWebBrowserID, true)[0] as WebBrowser).Document.ExecCommand("Copy", false, null);
            // The browser's Copy puts the selection on the clipboard in its own formats. Reading
            // the text back through the hidden tbTemp and calling SetText replaces the clipboard
            // contents with plain text only.
            if(Clipboard.ContainsText())
            {
                tbTemp.Text = Clipboard.GetText();
                if (tbTemp.Text.Length > 0)
                {
                    Clipboard.SetText(tbTemp.Text);
                }
            }            
        }
    }
}
