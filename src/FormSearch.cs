/*
 * Implements a two-pane search window that runs in one of two modes chosen by iKind: 1 searches
 * verse text in a .bdb SQLite file, and any other value searches tagged original-language codes in
 * a .sdb file. A search, started from btnFindBegin_Click or from a code handed in through
 * sStrongCode, collects up to three words into asWords and queries every verse in the book range
 * that contains all of them. Each hit is rendered into an HTML fragment stored in alFoundVerses,
 * and ViewDataDivide or ViewDataDivideCode then shows one page of those fragments in wbLeft. Each
 * hit carries a bcv: link: wbLeft_Navigating cancels that navigation, stores book, chapter and
 * verse in iIDs and fills wbRight with the whole chapter, then wbRight_DocumentCompleted scrolls
 * near the target verse and btnToMain can pass iIDs on through DataSentSearch. Display options are
 * read from Properties.Settings at load and after the settings dialog, and window placement is
 * written back on closing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Bethlehem
{
    /// <summary>
    /// Signature of DataSentSearch; the array passed is iIDs, holding the book number, chapter and
    /// verse of the last bcv: link followed in wbLeft.
    /// </summary>
    public delegate void DataSentHandlerSearch(int[] data);

    /// <summary>
    /// Search window; iKind, saCodeBibleFileNames, sSelectedItem, bFromHGDic and sStrongCode are
    /// public so the caller can set them before the form loads or activates.
    /// </summary>
    public class FormSearch : Form
    {
        /// <summary>
        /// Start and end of the book range as zero-based indexes into cbbBook1 and cbbBook2, which
        /// list the books in order; the queries turn them into one-based book numbers, so the
        /// default 0..65 covers books 1 through 66.
        /// </summary>
        private int iBookSelect1;
        private int iBookSelect2 = 65;
        private Bibleinfo bibleinfo = new Bibleinfo();
        private string sCurBible;
        /// <summary>
        /// Search words packed from the non-empty text boxes; only the first iHowManyWords entries
        /// are current, and later entries may still hold words from an earlier search.
        /// </summary>
        private string[] asWords = { "", "", "" };
        private int iHowManyWords;
        private int iGotoVerse;
        /// <summary>
        /// Book, chapter and verse parsed from the last clicked bcv: link; both right-pane fill
        /// methods read it, and btnToMain_Click sends it out.
        /// </summary>
        private int[] iIDs = new int[3];
        /// <summary>
        /// Background colours of the left and right panes in text mode (iKind 1).
        /// </summary>
        private string[] sColor = new string[2];
        /// <summary>
        /// iFoundVerse counts matching verses; iFoundNumber totals the occurrences of the word and
        /// is only accumulated for single-word searches; iFoundVerseTotal copies the verse count
        /// for the pagers.
        /// </summary>
        private int iFoundVerse;
        private int iFoundNumber;
        private int iFoundVerseTotal;
        private ArrayList alFoundVerses = new ArrayList(); // 찾아진 모든 verse
        private int iCurPage;
        private int iTotalPage;
        private string sFontName, sFontSize, sLineHeight, sIndentVerse;
        private bool bBookNameAbbr;
        private bool bIsBCSpace, bBCVFront, bCCBNewLine, bSTextNewLine;
        private string sBCVPTS, sBTextPTS;
        /// <summary>
        /// Opening and closing strings wrapped around a reference or a verse text, split out of the
        /// matching settings strings by SettingPTSNewLine.
        /// </summary>
        private string[] aBCVPTS = new string[2];
        private string[] aBTextPTS = new string[2];
        private string sCtxBCVPTS;
        private string[] aCtxBCVPTS = new string[2];
        /// <summary>
        /// Anchor id for the right pane in code mode: '[없음]' after a new search, or 'V' plus the
        /// book/chapter:verse link text after a link click.
        /// </summary>
        private string sBCVID = "";
        /// <summary>
        /// True from a code search until a link is clicked; wbRight_DocumentCompleted uses it to
        /// choose between sBCVID and a verse-number anchor.
        /// </summary>
        private bool bIsFromFind = true;
        private bool bIsBookShow, bIsChapterShow;
        private string sCodeLeftColor, sCodeRightColor;

        private string sFontSizeHeb, sFontSizeGrk;
        /// <summary>
        /// Name of the selected code database, copied from cbbBible at each code search; if it
        /// contains '원전분해', parse-text markup and the HGP line height are switched on.
        /// </summary>
        public string sCurHbGrk = "";
        private string sHGParseFontName = "", sHGParseFontSize = "", sHGPLineHeight;
        private bool bSearchBCVFront;

        public string[] saCodeBibleFileNames;
        /// <summary>
        /// 1 selects verse-text search; every other value selects original-code search throughout
        /// the form.
        /// </summary>
        public int iKind;
        public string sSelectedItem;
        public bool bFromHGDic;
        public string sStrongCode;
        private Panel pnlTop;
        private Panel pnlBottom;
        private Label lblWord;
        private TextBox tbWord1;
        private TextBox tbWord3;
        private TextBox tbWord2;
        private Button btnFindBegin;
        private ComboBox cbbBook2;
        private ComboBox cbbBook1;
        private Button btnRangeNT;
        private Button btnRangeOT;
        private Button btnRangeAll;
        private Label label1;
        private Panel pnlLeft;
        private WebBrowser wbLeft;
        private Panel pnlRight;
        private WebBrowser wbRight;
        private ContextMenuStrip ctmenuSearch;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem menuToBibleChoose;
        private ToolStripMenuItem menuToWordInput;
        private ToolTip toolTipSearch;
        private ToolStripMenuItem menuToRangeBegin;
        private ToolStripMenuItem menuToRangeEnd;
        public ComboBox cbbBible;
        private Label lblPage;
        private Button btnPriorPage;
        private Button btnNextPage;
        private ToolStripMenuItem menuPriorPage;
        private ToolStripMenuItem menuNextPage;
        private Button btnToMain;
        /// <summary>
        /// Name of the browser control whose document was clicked last; btnCopyLeft_Click looks the
        /// control up by this name.
        /// </summary>
        private string sWebBrowserID = "wbLeft";
        private Button btnClose;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuClose;
        private ToolStripMenuItem menuToKind;
        public event DataSentHandlerSearch DataSentSearch;
        private Button btnSettings;
        private ToolStripMenuItem menuSettings;
        private ToolStripMenuItem menuClearAll;
        private Button btnCopyLeft;
        private TextBox tbTemp;

        public FormSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the shared display settings, then branches on iKind for window placement, colours,
        /// title, database list and input mode.
        /// </summary>
        private void FormSearch_Load(object sender, EventArgs e)
        {
            bBookNameAbbr = Properties.Settings.Default.bSearchBookNameAbbr;
            bCCBNewLine = Properties.Settings.Default.bSearchCCBNewLine;
            bIsBCSpace = Properties.Settings.Default.IsBCSpace;
            sBCVPTS = Properties.Settings.Default.ExBCVPTS;
            sBTextPTS = Properties.Settings.Default.ExBTextPTS;

            bSTextNewLine = Properties.Settings.Default.STextNewLine;

            sCtxBCVPTS = Properties.Settings.Default.BCVPTS;
            bIsBookShow = Properties.Settings.Default.IsBookShow;
            bIsChapterShow = Properties.Settings.Default.IsChapterShow;

            bSearchBCVFront = Properties.Settings.Default.SearchBCVFront;

            if (iKind == 1)
            {
                Top = Properties.Settings.Default.SearchTop;
                Left = Properties.Settings.Default.SearchLeft;
                Width = Properties.Settings.Default.SearchWidth;
                Height = Properties.Settings.Default.SearchHeight;

                sColor[0] = Properties.Settings.Default.BackColor1;
                sColor[1] = Properties.Settings.Default.BackColor2;

                sFontName = Properties.Settings.Default.FontName;
                sFontSize = Properties.Settings.Default.FontSize;
                sLineHeight = Properties.Settings.Default.LineHeight;
                sIndentVerse = Properties.Settings.Default.IndentVerse;

                bIsBCSpace = Properties.Settings.Default.IsBCSpace;
                bBCVFront = Properties.Settings.Default.ExBCVFront;

                Text = "성구 검색";
                // Text mode lists the versions saved in settings and preselects sSelectedItem,
                // which the caller sets before showing the form.
                cbbBible.Items.AddRange(Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
                cbbBible.Text = sSelectedItem;
                lblWord.Text = " 찾을 말";
                wbLeft.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> body {background-color:'" + sColor[0] + "';} </style> </head><body></body></html>";
                wbRight.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> body {background-color:'" + sColor[1] + "';} </style> </head><body></body></html>";
            }
            else
            {
                Top = Properties.Settings.Default.HbGrkTop;
                Left = Properties.Settings.Default.HbGrkLeft;
                Width = Properties.Settings.Default.HbGrkWidth;
                Height = Properties.Settings.Default.HbGrkHeight;

                sCodeLeftColor = Properties.Settings.Default.BackColor2;
                sCodeRightColor = Properties.Settings.Default.BackColor1;

                sFontName = Properties.Settings.Default.FontName;
                sFontSize = Properties.Settings.Default.FontSize;
                sLineHeight = Properties.Settings.Default.LineHeight;
                sHGPLineHeight = Properties.Settings.Default.HGPLineHeight;
                sIndentVerse = Properties.Settings.Default.IndentVerse;

                bIsBCSpace = Properties.Settings.Default.IsBCSpace;

                sFontSizeHeb = Properties.Settings.Default.FontSizeHeb;
                sFontSizeGrk = Properties.Settings.Default.FontSizeGrk;

                Text = "원어코드 검색";
                // Code mode lists the database names supplied in saCodeBibleFileNames and restores
                // the one saved on the last close; the three boxes switch to alphabetic IME
                // because codes start with a Latin H or G.
                cbbBible.Items.AddRange(saCodeBibleFileNames);
                cbbBible.Text = Properties.Settings.Default.SearchCodeVersion;
                lblWord.Text = "원어코드";
                tbWord1.ImeMode = ImeMode.Alpha;
                tbWord2.ImeMode = ImeMode.Alpha;
                tbWord3.ImeMode = ImeMode.Alpha;

                wbLeft.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> body {background-color:'" + sCodeLeftColor + "';} </style> </head><body></body></html>";
                wbRight.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} body {background-color:'" + sCodeRightColor + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";
            }

            // Both range combos receive the names in the same order, so combo index i stands for
            // book number i + 1 in the queries.
            string[] sBook = bibleinfo.getBibleFullNameAll(); //성경 전체 이름

            // Must follow the settings reads above, since it splits the wrapper strings loaded
            // there.
            SettingPTSNewLine();

            foreach (string str in sBook)
            {
                cbbBook1.Items.Add(str);
                cbbBook2.Items.Add(str);
            }

            // Index 65 is the 66th entry, so the initial range matches btnRangeAll; setting
            // cbbBook2.SelectedIndex also runs its SelectedIndexChanged handler, which stores 65
            // in iBookSelect2.
            cbbBook1.SelectedIndex = 0; cbbBook1.Text = cbbBook1.SelectedItem.ToString();
            cbbBook2.SelectedIndex = 65; cbbBook2.Text = cbbBook2.SelectedItem.ToString();

            // Sizes the panels once for the Width and Height just loaded from settings.
            FormSearch_Resize(sender, e);
        }

        /// <summary>
        /// Saves position and size only when the window is not minimized, since a minimized
        /// window's bounds are not its normal placement; code mode also remembers the chosen code
        /// database.
        /// </summary>
        private void FormSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                if (iKind == 1)
                {
                    Properties.Settings.Default.SearchTop = Top;
                    Properties.Settings.Default.SearchLeft = Left;
                    Properties.Settings.Default.SearchWidth = Width;
                    Properties.Settings.Default.SearchHeight = Height;
                }

                else
                {
                    Properties.Settings.Default.SearchCodeVersion = cbbBible.Text;

                    Properties.Settings.Default.HbGrkTop = Top;
                    Properties.Settings.Default.HbGrkLeft = Left;
                    Properties.Settings.Default.HbGrkWidth = Width;
                    Properties.Settings.Default.HbGrkHeight = Height;
                }

                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Runs on every activation. The search for sStrongCode repeats only while bFromHGDic is
        /// set, and FormSearch_Shown clears it, so the search does not repeat on later activations.
        /// sCurBible is refreshed here because FindExecute reads it rather than cbbBible.
        /// </summary>
        private void FormSearch_Activated(object sender, EventArgs e)
        {
            if (iKind == 2 && bFromHGDic)
            {
                tbWord1.Text = sStrongCode; asWords[0] = sStrongCode;
                iHowManyWords = 1;
                FindExecuteCode(asWords[0]);
            }

            sCurBible = cbbBible.Text;
            tbWord1.Focus();
        }

        /// <summary>
        /// Same code search as in Activated, followed by clearing bFromHGDic so later activations
        /// leave the results alone.
        /// </summary>
        private void FormSearch_Shown(object sender, EventArgs e)
        {
            if (iKind == 2 && bFromHGDic)
            {
                tbWord1.Text = sStrongCode; asWords[0] = sStrongCode;
                iHowManyWords = 1;
                FindExecuteCode(asWords[0]);

                bFromHGDic = false;
            }
        }

        /// <summary>
        /// Splits the width between the two panes with small gaps: at Width 1175, pnlLeft is 582
        /// wide, and pnlRight is 570 wide starting at 585. Both panes fill the client height left
        /// under the top and bottom panels, less 11 pixels.
        /// </summary>
        private void FormSearch_Resize(object sender, EventArgs e)
        {
            pnlTop.Width = Width;
            pnlBottom.Width = Width;
            pnlLeft.Width = (Width / 2) - 5;
            pnlRight.Width = (Width / 2) - 17;
            pnlRight.Left = (Width / 2) - 2;

            pnlLeft.Height = ClientRectangle.Height - pnlTop.Height - pnlBottom.Height - 11;
            pnlRight.Height = pnlLeft.Height;

            // Keeps the settings button 20 pixels in from the right edge of the top panel.
            btnSettings.Left = pnlTop.Width - btnSettings.Width - 20;
        }

        /// <summary>
        /// Sets both combos and the range fields for the whole range (0..65), entries 0..38, or
        /// entries 39..65. iBookSelect1 is assigned directly because cbbBook1 is wired to
        /// SelectionChangeCommitted, which does not fire when SelectedIndex is set in code.
        /// </summary>
        private void btnRangeAll_Click(object sender, EventArgs e)
        {
            if (sender == btnRangeAll)
            {
                cbbBook1.SelectedIndex = 0;
                cbbBook1.Text = cbbBook1.SelectedItem.ToString();
                cbbBook2.SelectedIndex = 65;
                cbbBook2.Text = cbbBook2.SelectedItem.ToString();
                iBookSelect1 = 0;
                iBookSelect2 = 65;
            }
            else if (sender == btnRangeOT)
            {
                cbbBook1.SelectedIndex = 0;
                cbbBook1.Text = cbbBook1.SelectedItem.ToString();
                cbbBook2.SelectedIndex = 38;
                cbbBook2.Text = cbbBook2.SelectedItem.ToString();
                iBookSelect1 = 0;
                iBookSelect2 = 38;
            }
            else if (sender == btnRangeNT)
            {
                cbbBook1.SelectedIndex = 39;
                cbbBook1.Text = cbbBook1.SelectedItem.ToString();
                cbbBook2.SelectedIndex = 65;
                cbbBook2.Text = cbbBook2.SelectedItem.ToString();
                iBookSelect1 = 39;
                iBookSelect2 = 65;
            }
        }

        /// <summary>
        /// Shared by cbbBible, cbbBook1 and cbbBook2; the sender decides which field takes the new
        /// selection.
        /// </summary>
        private void cbbBook1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (sender == cbbBible)
                sCurBible = cbbBible.SelectedItem.ToString();
            else if (sender == cbbBook1)
                iBookSelect1 = cbbBook1.SelectedIndex;
            else if (sender == cbbBook2)
                iBookSelect2 = cbbBook2.SelectedIndex;
        }

        /// <summary>
        /// Opens the drop-down list on any click into the combo, not only on its arrow.
        /// </summary>
        private void cbbBook1_Click(object sender, EventArgs e)
        {
            (sender as ComboBox).DroppedDown = true;
        }

        /// <summary>
        /// Copies the non-blank boxes into asWords in order, so filling only tbWord2 and tbWord3
        /// gives asWords[0] = word2, asWords[1] = word3 and iHowManyWords 2. The untrimmed box text
        /// is stored. In code mode each box is upper-cased in place first, so the query and the
        /// highlighting see the same letters shown in the box.
        /// </summary>
        private void btnFindBegin_Click(object sender, EventArgs e)
        {
            iHowManyWords = 0;

            if (tbWord1.Text.Trim() != "")
            {
                if (iKind == 2)
                    tbWord1.Text = tbWord1.Text.ToUpper();

                asWords[iHowManyWords] = tbWord1.Text;
                iHowManyWords++;
            }
            if (tbWord2.Text.Trim() != "")
            {
                if (iKind == 2)
                    tbWord2.Text = tbWord2.Text.ToUpper();

                asWords[iHowManyWords] = tbWord2.Text;
                iHowManyWords++;
            }
            if (tbWord3.Text.Trim() != "")
            {
                if (iKind == 2)
                    tbWord3.Text = tbWord3.Text.ToUpper();

                asWords[iHowManyWords] = tbWord3.Text;
                iHowManyWords++;
            }

            // With nothing entered, shows a prompt and returns before any query, leaving earlier
            // results on screen.
            if (iHowManyWords == 0)
            {
                if (iKind == 1)
                    MessageBox.Show("찾을 말을 입력하세요.", "베들레헴 안내!");
                else
                    MessageBox.Show("찾을 원어코드를 입력하세요.", "베들레헴 안내!");

                tbWord1.Focus();

                return;
            }

            // FindExecute uses its argument only for single-word counting; the query itself uses
            // every word in asWords.
            if (iKind == 1)
                FindExecute(asWords[0]);
            else
            {
                bool bError = false;

                // Every word, not just the first, must begin with H or G; the check reads the
                // first character of the untrimmed text, so a leading space also fails it.
                for (int i = 0; i < iHowManyWords; i++)
                {
                    if (asWords[i].Substring(0, 1) != "H" && asWords[i].Substring(0, 1) != "G")
                        bError = true;
                }

                if (bError)
                {
                    MessageBox.Show("원어코드 첫 글자는 ‘H’ 또는 ‘G’이어야 합니다.", "베들레헴 안내!");
                    tbWord1.Focus();
                    return;
                }

                FindExecuteCode(asWords[0]);
            }
        }

        /// <summary>
        /// Runs the code search: builds the left-pane stylesheet, then queries the .sdb file for
        /// verses in the book range that contain every code as a '&lt;W'…'&gt;' tag. It renders
        /// each match into alFoundVerses and shows the first page of 1000.
        /// </summary>
        private void FindExecuteCode(string sWord1)
        {
            // Marks the results as coming from a search and resets the anchor, so an old verse
            // anchor is not reused by wbRight_DocumentCompleted.
            bIsFromFind = true;
            sBCVID = "[없음]";

            bool bIsFParseText = false;
            sCurHbGrk = cbbBible.Text;

            // The parse font is chosen from the first code only: H selects the Hebrew size
            // setting, and anything else selects the Greek one.
            if (asWords[0].Substring(0, 1).Equals("H"))
            {
                sHGParseFontSize = sFontSizeHeb;
                sHGParseFontName = "Ezra SIL";
            }
            else // "G"
            {
                sHGParseFontSize = sFontSizeGrk;
                sHGParseFontName = "Galatia SIL";
            }

            string sDivideCodeLineHeight;

            // Databases whose name contains '원전분해' carry parse text with bracket and symbol
            // markers, which are expanded below, and they use their own line height.
            if (sCurHbGrk.Contains("원전분해"))
            {
                bIsFParseText = true;
                sDivideCodeLineHeight = sHGPLineHeight;
            }
            else
                sDivideCodeLineHeight = sLineHeight;

            string sResult = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgparsing {font-family:'" + sHGParseFontName + "'; font-size:" + sHGParseFontSize + "pt;} body {background-color:'" + sCodeLeftColor + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sDivideCodeLineHeight + "em } </style> </head><body>";

            string sFullPath = AppDomain.CurrentDomain.BaseDirectory + sCurHbGrk + ".sdb";

            // A missing database file is reported in the left pane, and the search stops with
            // alFoundVerses unchanged.
            if (!File.Exists(sFullPath))
            {
                sResult += "데이터 파일(" + sFullPath + ")이 존재하지 않습니다.</body></html>";
                wbLeft.DocumentText = sResult;
                return;
            }

            // Joins one LIKE per word with AND, so a verse must contain all of them; two words
            // give 'btext like @w0 and btext like @w1'.
            string sCondition = "";
            for (int i = 0; i < iHowManyWords; i++)
            {
                if (i == iHowManyWords - 1)
                    sCondition += "btext like @w" + i;
                else
                    sCondition += "btext like @w" + i + " and ";
            }

            SQLiteConnection conn = new SQLiteConnection("Data Source=" + sFullPath + ";");
            conn.Open();
            // book is one-based in the table while the range fields are zero-based combo indexes,
            // hence '>' on the start and '<= end + 1': the range 39..65 selects books 40 to 66.
            SQLiteCommand cmd = new SQLiteCommand("select * from bible where book > " + iBookSelect1 + " and book <= " + (iBookSelect2 + 1) + " and " + sCondition + " order by book, chapter, verse", conn);
            // Wrapping the code in '<W' and '>' matches whole tags only: searching H43 uses
            // '%<WH43>%', which a tag '<WH430>' does not match.
            for (int i = 0; i < iHowManyWords; i++)
                cmd.Parameters.AddWithValue("@w" + i, "%<W" + asWords[i] + ">%");
            SQLiteDataReader rs = cmd.ExecuteReader();

            string sText = "";
            iFoundVerse = 0;
            iFoundNumber = 0;

            string sBCV = "";
            string sBCVLink = "";
            alFoundVerses.Clear();

            while (rs.Read())
            {
                iFoundVerse++;
                sText = rs["btext"].ToString();

                // Occurrences are counted only for a single code, with '>' appended so that H43 is
                // not counted inside 'H430>'.
                if (iHowManyWords == 1)
                    iFoundNumber += GetHowManyNumber(sText, asWords[0] + ">");

                sText = TextToFormatTextCode(sText, true);              

                // Expands the parse markers: '[…]' becomes an hgparsing span, '@' a line break and
                // arrow, and '# ' a colon opening purple text that '*' closes with a break.
                if (bIsFParseText)
                {
                    sText = sText.Replace("[", "<a class='hgparsing'>");
                    sText = sText.Replace("]", "</a>");
                    sText = sText.Replace("@", "<br>&nbsp;→ ");
                    sText = sText.Replace("# ", ": <font color='#990d93'>");
                    sText = sText.Replace("*", "</font><br>");
                }

                // Link target 'book/chapter:verse' with the one-based book, for example '43/3:16';
                // the same text after 'V' serves as this entry's anchor id.
                sBCVLink = rs["book"].ToString() + '/' + rs["chapter"].ToString() + ':' + rs["verse"].ToString();
                // bibleinfo takes a zero-based index, so the one-based book column is reduced by
                // 1.
                sBCV = ((bBookNameAbbr) ? bibleinfo.getShortBookName(Int32.Parse(rs["book"].ToString()) - 1) : bibleinfo.getFullBookName(Int32.Parse(rs["book"].ToString()) - 1)) + ((bIsBCSpace) ? " " : "") + rs["chapter"].ToString() + ":" + rs["verse"].ToString();
                sBCV = "<a id='V" + sBCVLink + "'></a><a href='bcv:" + sBCVLink + "'><b>" + aBCVPTS[0] + sBCV + aBCVPTS[1] + "</b></a>";

                alFoundVerses.Add("<div class='dent'><b><font color='navy'>" + sBCV + "</font></b><br>" + sText + "</div><br>");
            }

            iFoundVerseTotal = iFoundVerse;

            rs.Close();
            conn.Close();

            // With no matches, shows only the header with a count of 0 and the searched words; the
            // pager and lblPage are left as they were.
            if (iFoundVerse == 0)
            {
                wbLeft.DocumentText = sResult +
                        "◆ " + sCurHbGrk + " : " + ((bBookNameAbbr) ? bibleinfo.getShortBookName(cbbBook1.SelectedIndex) : bibleinfo.getFullBookName(cbbBook1.SelectedIndex)) + "~" + ((bBookNameAbbr) ? bibleinfo.getShortBookName(cbbBook2.SelectedIndex) : bibleinfo.getFullBookName(cbbBook2.SelectedIndex)) + " : " +
                        iFoundVerse + " 절. &nbsp;&nbsp;<br>" +
                        "◎ " + GetFoundWords() + ".<br><br>";

                return;
            }

            // 1000 verses per page, rounded up: 2500 matches give 2 + 1 = 3 pages.
            iCurPage = 0;
            iTotalPage = iFoundVerseTotal / 1000;
            if (iFoundVerseTotal % 1000 > 0)
                iTotalPage++;

            ViewDataDivideCode();            
        }

        /// <summary>
        /// Shows page iCurPage of alFoundVerses in wbLeft, 1000 entries per page. A page out of
        /// range undoes the change made by btnPriorPage_Click and returns without redrawing: with
        /// 2500 matches, moving from page index 2 to 3 gives iBegin 3000 &gt;= 2500, so iCurPage
        /// goes back to 2.
        /// </summary>
        private void ViewDataDivideCode()
        {
            string sDivideCodeLineHeight;

            if (sCurHbGrk.Contains("원전분해"))
                sDivideCodeLineHeight = sHGPLineHeight;
            else
                sDivideCodeLineHeight = sLineHeight;

            int iBegin = iCurPage * 1000;
            int iEnd = iBegin + 1000;

            if (iBegin >= iFoundVerseTotal)
            {
                iCurPage--;
                return;
            }
            else if (iBegin < 0)
            {
                iCurPage++;
                return;
            }

            // Refresh repaints the label at once, before the page HTML is assembled.
            lblPage.Text = (iCurPage + 1) + "/" + iTotalPage;
            lblPage.Refresh();

            // The hgparsing font fields are those set by the last FindExecuteCode call.
            string sHtmlHead = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgparsing {font-family:'" + sHGParseFontName + "'; font-size:" + sHGParseFontSize + "pt;} body {background-color:'" + sCodeLeftColor + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sDivideCodeLineHeight + "em } </style> </head><body>";
            string sResult = "";

            // The total occurrence count is appended only for single-code searches.
            string sFoundWords = GetFoundWords();
            if (iHowManyWords == 1)
                sFoundWords += " : " + iFoundNumber + " 회";

            for (int i = iBegin; i < iEnd; i++)
            {
                if (i >= iFoundVerseTotal)
                    break;

                sResult += alFoundVerses[i];
            }
            sResult += "</body></html>";

            // Adds 35 line breaks of empty space after the results.
            string sPageEndBR = "";
            for (int i = 0; i < 35; i++)
                sPageEndBR += "<br>";

            wbLeft.DocumentText = sHtmlHead + 
                    "◆ " + sCurHbGrk + " : " + ((bBookNameAbbr) ? bibleinfo.getShortBookName(cbbBook1.SelectedIndex) : bibleinfo.getFullBookName(cbbBook1.SelectedIndex)) + "~" + ((bBookNameAbbr) ? bibleinfo.getShortBookName(cbbBook2.SelectedIndex) : bibleinfo.getFullBookName(cbbBook2.SelectedIndex)) + " : " +
                    iFoundVerse + " 절. &nbsp;&nbsp;<font color='purple'>[쪽: " + (iCurPage + 1) + "/" + iTotalPage + "]</font><br>" +
                    "◎ " + sFoundWords.Trim() + ".<br><br>" +
                    sResult + sPageEndBR;
        }

        /// <summary>
        /// Fills wbRight with every verse of the chapter in iIDs from the current code database.
        /// The verse equal to iGotoVerse is boxed in a white bordered table with the full reference
        /// sBC and its searched codes highlighted; the other verses get the shorter sBC2 label and
        /// plain code formatting.
        /// </summary>
        private void BrowserRightFillCode()
        {
            string sDivideCodeLineHeight; // 원문 비교 사용
            bool bIsFParseText; // 원어코드에서 원문분해 비교 표시 위해

            if (sCurHbGrk.Contains("원전분해"))
            {
                sDivideCodeLineHeight = sHGPLineHeight;
                bIsFParseText = true;
            }
            else
            {
                sDivideCodeLineHeight = sLineHeight;
                bIsFParseText = false;
            }

            string sResult = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgparsing {font-family:'" + sHGParseFontName + "'; font-size:" + sHGParseFontSize + "pt;} body {background-color:'" + sCodeRightColor + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sDivideCodeLineHeight + "em } </style> </head><body>";

            string sFullPath = AppDomain.CurrentDomain.BaseDirectory + sCurHbGrk + ".sdb";

            if (!File.Exists(sFullPath))
            {
                sResult += "데이터 파일(" + sFullPath + ")이 존재하지 않습니다.</body></html>";
                wbRight.DocumentText = sResult;
                return;
            }

            // iIDs holds integers parsed from the clicked link, placed directly into the query
            // text.
            string sCondition = "book = " + iIDs[0] + " and chapter = " + iIDs[1];

            SQLiteConnection conn = new SQLiteConnection("Data Source=" + sFullPath + ";");
            conn.Open();
            SQLiteDataReader rs = new SQLiteCommand("select * from bible where " + sCondition + " order by book, chapter, verse", conn).ExecuteReader();

            string sText = "";
            string sVerses = "";
            // sBC follows the abbreviation setting. sBC2 follows IsBookShow and IsChapterShow:
            // with both true and bIsBCSpace set, it is the short name, a space, the chapter and a
            // colon; with both false, only the verse number remains in the label.
            string sBC = (bBookNameAbbr ? bibleinfo.getShortBookName(iIDs[0] - 1) : bibleinfo.getFullBookName(iIDs[0] - 1)) + ((bIsBCSpace) ? " " : "") + iIDs[1] + ":";

            string sBookShort = bibleinfo.getShortBookName(iIDs[0] - 1);
            string sChapter = iIDs[1].ToString();
            string sBC2 = ((bIsBookShow) ? sBookShort : "") + ((bIsBookShow && bIsBCSpace) ? " " : "") + ((bIsChapterShow) ? sChapter + ":" : "");

            string sVerse = "";

            while (rs.Read())
            {
                sText = rs["btext"].ToString();

                if (iGotoVerse == Int32.Parse(rs["verse"].ToString()))
                {
                    sText = TextToFormatTextCode(sText, true);

                    // Same parse-marker expansion as in FindExecuteCode.
                    if (bIsFParseText)
                    {
                        sText = sText.Replace("[", "<a class='hgparsing'>");
                        sText = sText.Replace("]", "</a>");
                        sText = sText.Replace("@", "<br>&nbsp;→ ");
                        sText = sText.Replace("# ", ": <font color='#990d93'>");
                        sText = sText.Replace("*", "</font><br>");
                    }

                    sVerse = "<a id='V" + rs["verse"] + "'></a>" +
                             "<table style='border-collapse:collapse; border:1px gray solid; " + "line-height:" + sDivideCodeLineHeight + "em;' bgcolor='white'>" +
                             "<tr><td><div class='dent'><font color='blue'><b>" + aCtxBCVPTS[0] + sBC + rs["verse"] + aCtxBCVPTS[1] + "</b></font> " + sText + "</div></td></tr>" +
                             "</table>";
                }
                else
                {
                    // Passing false skips the placeholders, so every tag, searched codes included,
                    // gets the small blue style.
                    sText = TextToFormatTextCode(sText, false);

                    if (bIsFParseText)
                    {
                        sText = sText.Replace("[", "<a class='hgparsing'>");
                        sText = sText.Replace("]", "</a>");
                        sText = sText.Replace("@", "<br>&nbsp;→ ");
                        sText = sText.Replace("# ", ": <font color='#990d93'>");
                        sText = sText.Replace("*", "</font><br>");
                    }

                    sVerse = "<div class='dent'><a id='V" + rs["verse"] + "'></a>" +
                             "<font color='red'>" + aCtxBCVPTS[0] + sBC2 + rs["verse"] + aCtxBCVPTS[1] + "</font> " + sText + "</div>";
                }

                sVerses += sVerse; // 한절씩 누적시킨다.
            }

            rs.Close();
            conn.Close();

            string sPageEndBR = "";
            for (int i = 0; i < 35; i++)
                sPageEndBR += "<br>";

            wbRight.DocumentText = sResult + sVerses + sPageEndBR + "</body></html>";
            // The apply button appears only once a chapter has been shown, so iIDs then holds a
            // clicked link target.
            btnToMain.Visible = true;
        }

        private string TextToFormatTextCode(string sBText, bool bVerseFound)
        {
            string[] asColors = { "red", "blue", "magenta" };
            string sTemp = sBText;

            string[] asTaggedWords = { "", "", "" };
            string[] asPlaceholders = { "@RSWord0@", "@RSWord1@", "@RSWord2@" };

            for (int i = 0; i < iHowManyWords; i++)
                asTaggedWords[i] = "<W" + asWords[i] + ">";

            if (bVerseFound)
            {
                for (int i = 0; i < iHowManyWords; i++)
                    sTemp = sTemp.Replace(asTaggedWords[i], asPlaceholders[i]);
            }

            // '>' must be rewritten before '<W': the other order would also rewrite the '>' of the
            // freshly inserted font, u and small tags. Every '>' in the text is replaced, not only
            // tag ends.
            sTemp = sTemp.Replace(">", "</small></u></font>");
            sTemp = sTemp.Replace("<W", " <font color='#2E9AFE'><u><small>");

            if (bVerseFound)
            {
                for (int i = 0; i < iHowManyWords; i++)
                    sTemp = sTemp.Replace(asPlaceholders[i], " <font color='" + asColors[i] + "'><u><b>" + asWords[i] + "</b></u></font>");
            }

            return sTemp;
        }

        /// <summary>
        /// Counts non-overlapping occurrences the same way as GetHowManyNumber.
        /// </summary>
        private int GetHowManyNumberCode(string sVerseText, string sWord1)
        {
            string sText = sVerseText;
            bool bMore = true;
            int iPosition = 0;
            int iHowMany = 0;

            while (bMore)
            {
                iPosition = sText.IndexOf(sWord1);
                if (iPosition != -1)
                {
                    iHowMany++;
                    sText = sText.Substring(iPosition + sWord1.Length);
                }
                else
                    bMore = false;
            }

            return iHowMany;
        }

        /// <summary>
        /// Splits each wrapper setting into opening and closing parts. '[없음]' gives none, a
        /// one-character value is used on both sides, and longer values use their first and second
        /// characters, so '()' gives '(' and ')' and any third character is dropped. Must run again
        /// whenever sBCVPTS, sCtxBCVPTS or sBTextPTS change.
        /// </summary>
        private void SettingPTSNewLine()
        {
            // 성구 사전 찾기에 따른 머리말
            if (sBCVPTS == "[없음]")
            {
                aBCVPTS[0] = "";
                aBCVPTS[1] = "";
            }
            else if (sBCVPTS.Length < 2)
            {
                aBCVPTS[0] = sBCVPTS;
                aBCVPTS[1] = sBCVPTS;
            }
            else
            {
                aBCVPTS[0] = sBCVPTS.Substring(0, 1);
                aBCVPTS[1] = sBCVPTS.Substring(1, 1);
            }

            // 이전, 다음 절 찾기에 따른 머리말
            if (sCtxBCVPTS == "[없음]")
            {
                aCtxBCVPTS[0] = "";
                aCtxBCVPTS[1] = "";
            }
            else if (sCtxBCVPTS.Length < 2)
            {
                aCtxBCVPTS[0] = sCtxBCVPTS;
                aCtxBCVPTS[1] = sCtxBCVPTS;
            }
            else
            {
                aCtxBCVPTS[0] = sCtxBCVPTS.Substring(0, 1);
                aCtxBCVPTS[1] = sCtxBCVPTS.Substring(1, 1);
            }

            if (sBTextPTS != "[없음]")
            {
                if (sBTextPTS.Length < 2)
                {
                    aBTextPTS[0] = sBTextPTS;
                    aBTextPTS[1] = sBTextPTS;
                }
                else
                {
                    aBTextPTS[0] = sBTextPTS.Substring(0, 1);
                    aBTextPTS[1] = sBTextPTS.Substring(1, 1);
                }
            }
            else
            {
                aBTextPTS[0] = "";
                aBTextPTS[1] = "";
            }
        }

        /// <summary>
        /// Text-mode counterpart of FindExecuteCode: reads sCurBible as a .bdb file and matches
        /// every word as a plain substring. It builds one HTML entry per verse in alFoundVerses and
        /// pages them 2000 at a time.
        /// </summary>
        private void FindExecute(string sWord1)
        {
            string sResult = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} body {background-color:'" + sColor[0] + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";

            string sFullPath = AppDomain.CurrentDomain.BaseDirectory + sCurBible + ".bdb";

            if (!File.Exists(sFullPath))
            {
                sResult += "데이터 파일(" + sFullPath + ")이 존재하지 않습니다.</body></html>";
                wbLeft.DocumentText = sResult;
                return;
            }

            string sCondition = "";
            for (int i = 0; i < iHowManyWords; i++)
            {
                if (i == iHowManyWords - 1)
                    sCondition += "btext like @w" + i;
                else
                    sCondition += "btext like @w" + i + " and ";
            }

            SQLiteConnection conn = new SQLiteConnection("Data Source=" + sFullPath + ";");
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand("PRAGMA case_sensitive_like = true; select * from bible where book > " + iBookSelect1 + " and book <= " + (iBookSelect2 + 1) + " and " + sCondition + " order by book, chapter, verse", conn);
            for (int i = 0; i < iHowManyWords; i++)
                cmd.Parameters.AddWithValue("@w" + i, "%" + asWords[i] + "%");
            SQLiteDataReader rs = cmd.ExecuteReader();

            string sText = "";
            iFoundVerse = 0;
            iFoundNumber = 0;

            string sBCV = "";
            string sBCVLink = "";
            alFoundVerses.Clear();

            while (rs.Read())
            {
                iFoundVerse++;
                sText = rs["btext"].ToString();

                if (iHowManyWords == 1)
                    iFoundNumber += GetHowManyNumber(sText, sWord1);

                sText = TextToFormatText(sText);

                sBCVLink = rs["book"].ToString() + '/' + rs["chapter"].ToString() + ':' + rs["verse"].ToString();
                sBCV = ((bBookNameAbbr) ? bibleinfo.getShortBookName(Int32.Parse(rs["book"].ToString()) - 1) : bibleinfo.getFullBookName(Int32.Parse(rs["book"].ToString()) - 1)) + ((bIsBCSpace) ? " " : "") + rs["chapter"].ToString() + ":" + rs["verse"].ToString();
                // Text-mode entries carry the link but no anchor, unlike the code-mode entries.
                sBCV = "<a href='bcv:" + sBCVLink + "'><b>" + aBCVPTS[0] + sBCV + aBCVPTS[1] + "</b></a>";

                // With bSearchBCVFront, the reference comes first, followed by a line break when
                // bSTextNewLine is set or a space otherwise; bCCBNewLine adds a blank line after
                // each entry.
                if (bSearchBCVFront) 
                {
                    if (bCCBNewLine) // 빈줄
                        alFoundVerses.Add("<div class='dent'>" + sBCV + ((bSTextNewLine) ? "<br>" : " ") + aBTextPTS[0] + sText + aBTextPTS[1] + "</div><br>");
                    else
                        alFoundVerses.Add("<div class='dent'>" + sBCV + ((bSTextNewLine) ? "<br>" : " ") + aBTextPTS[0] + sText + aBTextPTS[1] + "</div>");
                }
                else
                {
                    // Text first, then the reference; the separating space is dropped only when
                    // both aBCVPTS[0] and aBTextPTS[1] are non-empty.
                    if (bCCBNewLine) // 빈줄
                        alFoundVerses.Add("<div class='dent'>" + aBTextPTS[0] + sText + aBTextPTS[1] + ((aBCVPTS[0].Length > 0 && aBTextPTS[1].Length > 0) ? "" : " ") + sBCV + "</div><br>");
                    else
                        alFoundVerses.Add("<div class='dent'>" + aBTextPTS[0] + sText + aBTextPTS[1] + ((aBCVPTS[0].Length > 0 && aBTextPTS[1].Length > 0) ? "" : " ") + sBCV + "</div>");
                }
            }
            iFoundVerseTotal = iFoundVerse;

            rs.Close();
            conn.Close();

            if (iFoundVerse == 0)
            {
                wbLeft.DocumentText = sResult +
                        "◆ " + cbbBible.SelectedItem.ToString() + " : " + ((bBookNameAbbr) ? bibleinfo.getShortBookName(cbbBook1.SelectedIndex) : bibleinfo.getFullBookName(cbbBook1.SelectedIndex)) + "~" + ((bBookNameAbbr) ? bibleinfo.getShortBookName(cbbBook2.SelectedIndex) : bibleinfo.getFullBookName(cbbBook2.SelectedIndex)) + " : " +
                        iFoundVerse + " 절." + "<br>" +
                        "◎ " + GetFoundWords().Trim() + ".";
                return;
            }

            // 2000 verses per page, rounded up: 4500 matches give 2 + 1 = 3 pages.
            iCurPage = 0;
            iTotalPage = iFoundVerseTotal / 2000;
            if (iFoundVerseTotal % 2000 > 0)
                iTotalPage++;

            ViewDataDivide();
        }

        /// <summary>
        /// Text-mode pager with the same bounds rule as ViewDataDivideCode, but 2000 entries per
        /// page.
        /// </summary>
        private void ViewDataDivide()
        {
            int iBegin = iCurPage * 2000;
            int iEnd = iBegin + 2000;

            if (iBegin >= iFoundVerseTotal)
            {
                iCurPage--;
                return;
            }
            else if (iBegin < 0)
            {
                iCurPage++;
                return;
            }

            lblPage.Text = (iCurPage + 1) + "/" + iTotalPage;
            lblPage.Refresh();

            string sTextIndent;
            string sPaddingLeft;
            // Reference-first entries get a hanging indent of sIndentVerse em, so the first line
            // starts at the margin and continuation lines are indented; text-first entries only
            // get a 0.5em left padding.
            if (bSearchBCVFront)
            {
                sTextIndent = sIndentVerse;
                sPaddingLeft = sIndentVerse;
            }
            else
            {
                sTextIndent = "0";
                sPaddingLeft = "0.5";
            }

            string sHtmlHead = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sTextIndent + "em; padding-left:" + sPaddingLeft + "em;} body {background-color:'" + sColor[0] + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";
            string sResult = "";

            for (int i = iBegin; i < iEnd; i++)
            {
                if (i >= iFoundVerseTotal)
                    break;

                sResult = sResult + alFoundVerses[i];
            }
            sResult += "</body></html>";

            // The occurrence count in iFoundNumber is shown only for single-word searches.
            string sFoundWords = GetFoundWords();

            if (iHowManyWords == 1)
                sFoundWords += ": " + iFoundNumber + " 회";

            wbLeft.DocumentText = sHtmlHead + 
                    "◆ " + cbbBible.SelectedItem.ToString() + " : " + ((bBookNameAbbr) ? bibleinfo.getShortBookName(cbbBook1.SelectedIndex) : bibleinfo.getFullBookName(cbbBook1.SelectedIndex)) + "~" + ((bBookNameAbbr) ? bibleinfo.getShortBookName(cbbBook2.SelectedIndex) : bibleinfo.getFullBookName(cbbBook2.SelectedIndex)) + " : " +
                    iFoundVerse + " 절. &nbsp;&nbsp;<font color='purple'>[쪽: " + (iCurPage + 1) + "/" + iTotalPage + "]</font><br>" +
                    "◎ " + sFoundWords.Trim() + ".<br><br>" +
                    sResult;
        }

        /// <summary>
        /// Lists the current words in their highlight colours, separated by commas and ending with
        /// a space, which callers Trim. Colour index i matches TextToFormatText and
        /// TextToFormatTextCode, so a word has the same colour in the header and in the verses.
        /// </summary>
        private string GetFoundWords()
        {
            string[] asColors = { "red", "blue", "magenta" };
            string sFoundWords = "";

            for (int i = 0; i < iHowManyWords; i++)
                sFoundWords += "<font color='" + asColors[i] + "'>" + asWords[i] + "</font>" + ((i + 1 == iHowManyWords) ? " " : ", ");

            return sFoundWords;
        }

        /// <summary>
        /// Counts non-overlapping occurrences by cutting the text after each match: 'aaaa' with
        /// 'aa' gives 2, and 'aaa' gives 1. The word must be non-empty.
        /// </summary>
        private int GetHowManyNumber(string sVerseText, string sWord1)
        {
            string sText = sVerseText;
            bool bMore = true;
            int iPosition = 0;
            int iHowMany = 0;

            while (bMore)
            {
                iPosition = sText.IndexOf(sWord1);
                if (iPosition != -1)
                {
                    iHowMany++;
                    sText = sText.Substring(iPosition + sWord1.Length);
                }
                else
                    bMore = false;
            }

            return iHowMany;
        }

        /// <summary>
        /// Wraps each occurrence of each word in bold font tags coloured by the word's position,
        /// case-sensitively; no placeholders are used here.
        /// </summary>
        private string TextToFormatText(string sBText)
        {
            string[] asColors = { "red", "blue", "magenta" };
            string sTemp = sBText;

            for (int i = 0; i < iHowManyWords; i++)
                sTemp = sTemp.Replace(asWords[i], "<font color='" + asColors[i] + "'><b>" + asWords[i] + "</b></font>");

            return sTemp;
        }

        /// <summary>
        /// Enter in any of the three word boxes starts a search; marking the key handled keeps the
        /// box from processing it.
        /// </summary>
        private void tbWord1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                btnFindBegin_Click(sender, null);
            }
        }

        /// <summary>
        /// Intercepts clicks on 'bcv:' links. The text after 'bcv:' is split at '/' and ':', so
        /// 'bcv:43/3:16' yields iIDs 43, 3 and 16. The navigation is cancelled so wbLeft keeps its
        /// results, and the chapter appears in wbRight through the fill method for the current
        /// mode. Other navigations, including the DocumentText loads, proceed.
        /// </summary>
        private void wbLeft_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (iKind == 1)
            {
                string sScheme = null;
                string sLinkBCV = "";

                // Reading Scheme throws for a missing or relative Url; such navigations leave
                // sScheme null and pass through.
                try { sScheme = e.Url.Scheme; }
                catch { }

                if (sScheme == "bcv")
                {
                    sLinkBCV = e.Url.AbsoluteUri.Substring(4);
                    iIDs[0] = Int32.Parse(sLinkBCV.Substring(0, sLinkBCV.IndexOf("/")));
                    iIDs[1] = Int32.Parse(sLinkBCV.Substring((sLinkBCV.IndexOf("/") + 1), sLinkBCV.IndexOf(":") - sLinkBCV.IndexOf("/") - 1));
                    iIDs[2] = Int32.Parse(sLinkBCV.Substring(sLinkBCV.IndexOf(":") + 1)); // 구절

                    iGotoVerse = iIDs[2];

                    BrowserRightFill();
                    e.Cancel = true;
                }
            }
            else
            {
                string sScheme = null;

                try { sScheme = e.Url.Scheme; }
                catch { }

                if (sScheme == "bcv")
                {
                    sBCVID = e.Url.AbsoluteUri.Substring(4);
                    iIDs[0] = Int32.Parse(sBCVID.Substring(0, sBCVID.IndexOf("/")));
                    iIDs[1] = Int32.Parse(sBCVID.Substring((sBCVID.IndexOf("/") + 1), sBCVID.IndexOf(":") - sBCVID.IndexOf("/") - 1));
                    iIDs[2] = Int32.Parse(sBCVID.Substring(sBCVID.IndexOf(":") + 1)); // 구절

                    iGotoVerse = iIDs[2];

                    // Code mode keeps 'V' plus the link text as sBCVID and clears bIsFromFind, so
                    // wbRight_DocumentCompleted anchors by verse number.
                    sBCVID = "V" + sBCVID;
                    bIsFromFind = false;

                    BrowserRightFillCode();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Text-mode right pane: loads the whole chapter of iIDs from sCurBible ordered by verse.
        /// The verse equal to iGotoVerse gets a white bordered box, the blue full reference and
        /// search-word highlighting; the others get only an sBC2 label. Each verse has an anchor
        /// 'V' plus its number for wbRight_DocumentCompleted.
        /// </summary>
        private void BrowserRightFill()
        {
            string sResult = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em} body {background-color:'" + sColor[1] + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";

            string sFullPath = AppDomain.CurrentDomain.BaseDirectory + sCurBible + ".bdb";

            if (!File.Exists(sFullPath))
            {
                sResult += "데이터 파일(" + sFullPath + ")이 존재하지 않습니다.</body></html>";
                wbRight.DocumentText = sResult;
                return;
            }

            SQLiteConnection conn = new SQLiteConnection("Data Source=" + sFullPath + ";");
            conn.Open();

            string sBC = (bBookNameAbbr ? bibleinfo.getShortBookName(iIDs[0] - 1) : bibleinfo.getFullBookName(iIDs[0] - 1)) + ((bIsBCSpace) ? " " : "") + iIDs[1] + ":";

            string sBookShort = bibleinfo.getShortBookName(iIDs[0] - 1);
            string sChapter = iIDs[1].ToString();
            string sBC2 = ((bIsBookShow) ? sBookShort : "") + ((bIsBookShow && bIsBCSpace) ? " " : "") + ((bIsChapterShow) ? sChapter + ":" : "");

            SQLiteDataReader rs = new SQLiteCommand("select * from bible where book = " + iIDs[0] + " and chapter = " + iIDs[1] + " order by verse", conn).ExecuteReader();

            string sText = "";
                        
            while (rs.Read())
            {
                sText = rs["btext"].ToString();
                if (iGotoVerse == Int32.Parse(rs["verse"].ToString()))
                    sResult += "<a id='V" + rs["verse"] + "'></a><table style='border-collapse:collapse; border:1px gray solid; line-height:" + sLineHeight + "em;' bgcolor='white'><tr><td><div class='dent'><font color='blue'><b>" + aCtxBCVPTS[0] + sBC + rs["verse"] + aCtxBCVPTS[1] + "</b></font> " + TextToFormatText(sText) + "</div></td></tr></table>";
                else
                    sResult += "<div class='dent'><a id='V" + rs["verse"] + "'></a><font color='blue'>" + aCtxBCVPTS[0] + sBC2 + rs["verse"] + aCtxBCVPTS[1] + "</font> " + sText + "</div>";
            }

            // 50 trailing line breaks give room below the last verse, so ScrollIntoView can bring
            // a verse near the chapter end to the top.
            for (int i = 0; i < 50; i++)
                sResult += "<br>";


            sResult += "</body></html>";

            rs.Close();
            conn.Close();

            wbRight.DocumentText = sResult;
            btnToMain.Visible = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by four menu items; each moves focus to the matching control and opens its list,
        /// or selects the text in the first word box.
        /// </summary>
        private void menuToBibleChoose_Click(object sender, EventArgs e)
        {
            if (sender == menuToBibleChoose)
            {
                cbbBible.Focus();
                cbbBible.DroppedDown = true;
            }
            else if (sender == menuToWordInput)
            {
                tbWord1.Focus();
                tbWord1.SelectAll();
            }
            else if (sender == menuToRangeBegin)
            {
                cbbBook1.Focus();
                cbbBook1.DroppedDown = true;
            }
            else if (sender == menuToRangeEnd)
            {
                cbbBook2.Focus();
                cbbBook2.DroppedDown = true;
            }
        }

        private void wbLeft_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F5 || ((e.KeyCode == Keys.N || e.KeyCode == Keys.O) && e.Control))
                e.IsInputKey = true;
        }

        /// <summary>
        /// Moves the page index by one and redraws. The view methods undo a move past either end,
        /// so ◀ on the first page leaves iCurPage at 0 and nothing is redrawn.
        /// </summary>
        private void btnPriorPage_Click(object sender, EventArgs e)
        {
            if (sender == btnPriorPage || sender == menuPriorPage)
                iCurPage--;
            else if (sender == btnNextPage || sender == menuNextPage)
                iCurPage++;

            if (iKind == 1)
                ViewDataDivide();
            else
                ViewDataDivideCode();
        }

        /// <summary>
        /// Passes the iIDs array itself, not a copy, to the subscribers of DataSentSearch.
        /// </summary>
        private void btnToMain_Click(object sender, EventArgs e)
        {
            DataSentSearch(iIDs);
        }

        /// <summary>
        /// After the dialog is confirmed, reloads the display settings and rebuilds the wrapper
        /// arrays. Entries already stored in alFoundVerses keep the formatting they were built
        /// with, and the new values apply from the next search.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            FormSettings formSettings = new FormSettings();
            formSettings.ShowDialog();

            if (formSettings.bOK)
            {
                bBookNameAbbr = Properties.Settings.Default.bSearchBookNameAbbr;
                bBCVFront = Properties.Settings.Default.ExBCVFront;
                bCCBNewLine = Properties.Settings.Default.bSearchCCBNewLine;
                sBCVPTS = Properties.Settings.Default.ExBCVPTS;
                sBTextPTS = Properties.Settings.Default.ExBTextPTS;
                bSTextNewLine = Properties.Settings.Default.STextNewLine;

                bIsBCSpace = Properties.Settings.Default.IsBCSpace;

                sFontName = Properties.Settings.Default.FontName;
                sFontSize = Properties.Settings.Default.FontSize;
                sLineHeight = Properties.Settings.Default.LineHeight;

                sCtxBCVPTS = Properties.Settings.Default.BCVPTS;
                bIsBookShow = Properties.Settings.Default.IsBookShow;
                bIsChapterShow = Properties.Settings.Default.IsChapterShow;

                bSearchBCVFront = Properties.Settings.Default.SearchBCVFront;
                SettingPTSNewLine();
            }
        }

        /// <summary>
        /// Empties the word boxes and resets both panes to blank documents in the mode's colours;
        /// alFoundVerses and the page counters are left as they are.
        /// </summary>
        private void menuClearAll_Click(object sender, EventArgs e)
        {
            tbWord1.Text = "";
            tbWord2.Text = "";
            tbWord3.Text = "";

            if (iKind == 1)
            {
                wbLeft.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> body {background-color:'" + sColor[0] + "';} </style> </head><body></body></html>";
                wbRight.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> body {background-color:'" + sColor[1] + "';} </style> </head><body></body></html>";
            }
            else
            {
                wbLeft.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> body {background-color:'" + sCodeLeftColor + "';} </style> </head><body></body></html>";
                wbRight.DocumentText = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} body {background-color:'" + sCodeRightColor + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";
            }

            tbWord1.Focus();
        }

        /// <summary>
        /// After each right-pane load, scrolls an anchor above the target verse to the top so a few
        /// preceding verses stay in view. Text mode subtracts 3 from iGotoVerse in place: target 16
        /// scrolls to 'V13', while targets 1 to 3 give no positive anchor and no scroll. iGotoVerse
        /// then no longer holds the target, and wbLeft_Navigating sets it again before every fill.
        /// </summary>
        private void wbRight_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // browser에 찾은 구절 fragment로 가기
            if (iKind == 1)
            {
                iGotoVerse = iGotoVerse - 3;
                HtmlElement hElement = wbRight.Document.GetElementById("V" + iGotoVerse);
                if (hElement != null)
                {
                    if (iGotoVerse > 0)
                        hElement.ScrollIntoView(true); // 맨위에 위치됨.
                }
            }
            else
            {
                // Code mode backs up two verses for ordinary code databases and none for parse
                // databases, so target 16 gives 'V14' or 'V16'; while bIsFromFind is set, the
                // saved sBCVID is used instead.
                int iVerseBack;
                if (sCurHbGrk.Contains("원전분해"))
                    iVerseBack = 0;
                else
                    iVerseBack = 2;

                String sAnchorID = "";
                if (bIsFromFind)
                    sAnchorID = sBCVID;
                else
                    sAnchorID = "V" + (iGotoVerse - iVerseBack).ToString();

                HtmlElement hElement = wbRight.Document.GetElementById(sAnchorID);
                if (hElement != null)
                {
                    if (iGotoVerse > 0)
                        hElement.ScrollIntoView(true); // 맨위에 위치됨.
                }
            }

            // Each DocumentText load creates a new document, so the click handler is attached
            // again to record that wbRight was clicked last.
            if (wbRight.Document != null)
                wbRight.Document.Click += new HtmlElementEventHandler(htmlDoc_ClickRight);
        }

        private void htmlDoc_ClickRight(object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "wbRight";
        }

        /// <summary>
        /// Same per-document hook for wbLeft, marking it as the pane to copy from.
        /// </summary>
        private void wbLeft_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if ((sender as WebBrowser).Document != null)
                (sender as WebBrowser).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickLeft);
        }

        private void htmlDoc_ClickLeft(object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "wbLeft";
        }

        /// <summary>
        /// Copies the selection of the last clicked pane, then reads the clipboard text back
        /// through the hidden tbTemp and writes it again with SetText. That leaves only plain text
        /// on the clipboard in place of the browser's HTML formats; nothing is written back when
        /// the copied text is empty.
        /// </summary>
        private void btnCopyLeft_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();

            (this.Controls.Find(sWebBrowserID, true)[0] as WebBrowser).Document.ExecCommand("Copy", false, null);

            if (Clipboard.ContainsText())
            {
                tbTemp.Text = Clipboard.GetText();

                if (tbTemp.Text.Length > 0)
                    Clipboard.SetText(tbTemp.Text);
            }
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. Handlers are shared:
        /// btnRangeAll_Click serves all three range buttons, and cbbBook1_SelectionChangeCommitted
        /// serves cbbBible and cbbBook2 through SelectedIndexChanged but cbbBook1 through
        /// SelectionChangeCommitted. tbWord1_KeyPress serves all three word boxes, and
        /// btnPriorPage_Click serves both page buttons and both page menu items. The context menu
        /// items carry the keyboard shortcuts named in the tooltips; menuToKind has no click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearch));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.tbTemp = new System.Windows.Forms.TextBox();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.cbbBook2 = new System.Windows.Forms.ComboBox();
            this.cbbBook1 = new System.Windows.Forms.ComboBox();
            this.btnRangeNT = new System.Windows.Forms.Button();
            this.btnRangeOT = new System.Windows.Forms.Button();
            this.btnRangeAll = new System.Windows.Forms.Button();
            this.cbbBible = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCopyLeft = new System.Windows.Forms.Button();
            this.btnToMain = new System.Windows.Forms.Button();
            this.lblPage = new System.Windows.Forms.Label();
            this.btnPriorPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnFindBegin = new System.Windows.Forms.Button();
            this.tbWord3 = new System.Windows.Forms.TextBox();
            this.tbWord2 = new System.Windows.Forms.TextBox();
            this.lblWord = new System.Windows.Forms.Label();
            this.tbWord1 = new System.Windows.Forms.TextBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.wbLeft = new System.Windows.Forms.WebBrowser();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.wbRight = new System.Windows.Forms.WebBrowser();
            this.ctmenuSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuToKind = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToBibleChoose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToWordInput = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToRangeBegin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuToRangeEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPriorPage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNextPage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipSearch = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.ctmenuSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.tbTemp);
            this.pnlTop.Controls.Add(this.btnSettings);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.cbbBook2);
            this.pnlTop.Controls.Add(this.cbbBook1);
            this.pnlTop.Controls.Add(this.btnRangeNT);
            this.pnlTop.Controls.Add(this.btnRangeOT);
            this.pnlTop.Controls.Add(this.btnRangeAll);
            this.pnlTop.Controls.Add(this.cbbBible);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Location = new System.Drawing.Point(-1, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1169, 54);
            this.pnlTop.TabIndex = 0;
            // 
            // tbTemp
            // 
            this.tbTemp.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbTemp.ForeColor = System.Drawing.Color.Navy;
            this.tbTemp.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbTemp.Location = new System.Drawing.Point(925, 12);
            this.tbTemp.Margin = new System.Windows.Forms.Padding(0);
            this.tbTemp.Multiline = true;
            this.tbTemp.Name = "tbTemp";
            this.tbTemp.Size = new System.Drawing.Size(111, 28);
            this.tbTemp.TabIndex = 22;
            this.toolTipSearch.SetToolTip(this.tbTemp, "찾을 말 입력 (Alt+D)");
            this.tbTemp.Visible = false;
            this.tbTemp.WordWrap = false;
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSettings.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.Image")));
            this.btnSettings.Location = new System.Drawing.Point(1116, 3);
            this.btnSettings.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(44, 44);
            this.btnSettings.TabIndex = 21;
            this.toolTipSearch.SetToolTip(this.btnSettings, "설정 (F11)");
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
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
            this.btnClose.TabIndex = 20;
            this.toolTipSearch.SetToolTip(this.btnClose, "닫기 (Alt+Q)");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cbbBook2
            // 
            this.cbbBook2.BackColor = System.Drawing.SystemColors.Window;
            this.cbbBook2.DropDownHeight = 395;
            this.cbbBook2.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbBook2.FormattingEnabled = true;
            this.cbbBook2.IntegralHeight = false;
            this.cbbBook2.ItemHeight = 28;
            this.cbbBook2.Location = new System.Drawing.Point(728, 8);
            this.cbbBook2.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBook2.MaxDropDownItems = 50;
            this.cbbBook2.Name = "cbbBook2";
            this.cbbBook2.Size = new System.Drawing.Size(185, 36);
            this.cbbBook2.TabIndex = 9;
            this.toolTipSearch.SetToolTip(this.cbbBook2, "찾기 범위 끝 (Ctrl+I)");
            this.cbbBook2.SelectedIndexChanged += new System.EventHandler(this.cbbBook1_SelectionChangeCommitted);
            this.cbbBook2.Click += new System.EventHandler(this.cbbBook1_Click);
            // 
            // cbbBook1
            // 
            this.cbbBook1.BackColor = System.Drawing.SystemColors.Window;
            this.cbbBook1.DropDownHeight = 395;
            this.cbbBook1.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbBook1.FormattingEnabled = true;
            this.cbbBook1.IntegralHeight = false;
            this.cbbBook1.ItemHeight = 28;
            this.cbbBook1.Location = new System.Drawing.Point(517, 8);
            this.cbbBook1.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBook1.MaxDropDownItems = 50;
            this.cbbBook1.Name = "cbbBook1";
            this.cbbBook1.Size = new System.Drawing.Size(185, 36);
            this.cbbBook1.TabIndex = 8;
            this.toolTipSearch.SetToolTip(this.cbbBook1, "찾기 범위 시작 (Ctrl+U)");
            this.cbbBook1.SelectionChangeCommitted += new System.EventHandler(this.cbbBook1_SelectionChangeCommitted);
            this.cbbBook1.Click += new System.EventHandler(this.cbbBook1_Click);
            // 
            // btnRangeNT
            // 
            this.btnRangeNT.BackColor = System.Drawing.Color.MintCream;
            this.btnRangeNT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MistyRose;
            this.btnRangeNT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeNT.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeNT.Location = new System.Drawing.Point(424, 8);
            this.btnRangeNT.Margin = new System.Windows.Forms.Padding(4);
            this.btnRangeNT.Name = "btnRangeNT";
            this.btnRangeNT.Size = new System.Drawing.Size(86, 38);
            this.btnRangeNT.TabIndex = 7;
            this.btnRangeNT.Text = "신약(&P)";
            this.btnRangeNT.UseVisualStyleBackColor = false;
            this.btnRangeNT.Click += new System.EventHandler(this.btnRangeAll_Click);
            // 
            // btnRangeOT
            // 
            this.btnRangeOT.BackColor = System.Drawing.Color.SeaShell;
            this.btnRangeOT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnRangeOT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeOT.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeOT.Location = new System.Drawing.Point(331, 8);
            this.btnRangeOT.Margin = new System.Windows.Forms.Padding(4);
            this.btnRangeOT.Name = "btnRangeOT";
            this.btnRangeOT.Size = new System.Drawing.Size(86, 38);
            this.btnRangeOT.TabIndex = 6;
            this.btnRangeOT.Text = "구약(&O)";
            this.btnRangeOT.UseVisualStyleBackColor = false;
            this.btnRangeOT.Click += new System.EventHandler(this.btnRangeAll_Click);
            // 
            // btnRangeAll
            // 
            this.btnRangeAll.BackColor = System.Drawing.Color.FloralWhite;
            this.btnRangeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnRangeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeAll.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeAll.Location = new System.Drawing.Point(238, 8);
            this.btnRangeAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnRangeAll.Name = "btnRangeAll";
            this.btnRangeAll.Size = new System.Drawing.Size(86, 38);
            this.btnRangeAll.TabIndex = 5;
            this.btnRangeAll.Text = "전체(&A)";
            this.btnRangeAll.UseVisualStyleBackColor = false;
            this.btnRangeAll.Click += new System.EventHandler(this.btnRangeAll_Click);
            // 
            // cbbBible
            // 
            this.cbbBible.BackColor = System.Drawing.SystemColors.Window;
            this.cbbBible.DropDownHeight = 400;
            this.cbbBible.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbbBible.FormattingEnabled = true;
            this.cbbBible.IntegralHeight = false;
            this.cbbBible.ItemHeight = 28;
            this.cbbBible.Location = new System.Drawing.Point(64, 8);
            this.cbbBible.Margin = new System.Windows.Forms.Padding(4);
            this.cbbBible.MaxDropDownItems = 50;
            this.cbbBible.Name = "cbbBible";
            this.cbbBible.Size = new System.Drawing.Size(160, 36);
            this.cbbBible.TabIndex = 0;
            this.toolTipSearch.SetToolTip(this.cbbBible, "성경역본 선택 (Ctrl+L)");
            this.cbbBible.SelectedIndexChanged += new System.EventHandler(this.cbbBook1_SelectionChangeCommitted);
            this.cbbBible.Click += new System.EventHandler(this.cbbBook1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(702, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 28);
            this.label1.TabIndex = 10;
            this.label1.Text = "~";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCopyLeft);
            this.pnlBottom.Controls.Add(this.btnToMain);
            this.pnlBottom.Controls.Add(this.lblPage);
            this.pnlBottom.Controls.Add(this.btnPriorPage);
            this.pnlBottom.Controls.Add(this.btnNextPage);
            this.pnlBottom.Controls.Add(this.btnFindBegin);
            this.pnlBottom.Controls.Add(this.tbWord3);
            this.pnlBottom.Controls.Add(this.tbWord2);
            this.pnlBottom.Controls.Add(this.lblWord);
            this.pnlBottom.Controls.Add(this.tbWord1);
            this.pnlBottom.Location = new System.Drawing.Point(6, 60);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1162, 43);
            this.pnlBottom.TabIndex = 18;
            // 
            // btnCopyLeft
            // 
            this.btnCopyLeft.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCopyLeft.FlatAppearance.BorderSize = 0;
            this.btnCopyLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnCopyLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopyLeft.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCopyLeft.ForeColor = System.Drawing.Color.Black;
            this.btnCopyLeft.Location = new System.Drawing.Point(822, 0);
            this.btnCopyLeft.Margin = new System.Windows.Forms.Padding(4);
            this.btnCopyLeft.Name = "btnCopyLeft";
            this.btnCopyLeft.Size = new System.Drawing.Size(100, 42);
            this.btnCopyLeft.TabIndex = 29;
            this.btnCopyLeft.Text = "복사(&C)";
            this.toolTipSearch.SetToolTip(this.btnCopyLeft, "선택한 내용 텍스트만 복사 (Alt+C)");
            this.btnCopyLeft.UseVisualStyleBackColor = false;
            this.btnCopyLeft.Click += new System.EventHandler(this.btnCopyLeft_Click);
            // 
            // btnToMain
            // 
            this.btnToMain.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnToMain.FlatAppearance.BorderSize = 0;
            this.btnToMain.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnToMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToMain.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnToMain.ForeColor = System.Drawing.Color.DarkViolet;
            this.btnToMain.Location = new System.Drawing.Point(932, 0);
            this.btnToMain.Margin = new System.Windows.Forms.Padding(4);
            this.btnToMain.Name = "btnToMain";
            this.btnToMain.Size = new System.Drawing.Size(100, 42);
            this.btnToMain.TabIndex = 28;
            this.btnToMain.Text = "적용(&M)";
            this.toolTipSearch.SetToolTip(this.btnToMain, "선택 절 메인창 적용 (Alt+M)");
            this.btnToMain.UseVisualStyleBackColor = false;
            this.btnToMain.Visible = false;
            this.btnToMain.Click += new System.EventHandler(this.btnToMain_Click);
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPage.Location = new System.Drawing.Point(712, 4);
            this.lblPage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(42, 28);
            this.lblPage.TabIndex = 27;
            this.lblPage.Text = "0/0";
            this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPriorPage
            // 
            this.btnPriorPage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnPriorPage.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnPriorPage.FlatAppearance.BorderSize = 0;
            this.btnPriorPage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnPriorPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriorPage.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.btnPriorPage.Location = new System.Drawing.Point(663, 6);
            this.btnPriorPage.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnPriorPage.Name = "btnPriorPage";
            this.btnPriorPage.Size = new System.Drawing.Size(41, 30);
            this.btnPriorPage.TabIndex = 25;
            this.btnPriorPage.Text = "◀";
            this.toolTipSearch.SetToolTip(this.btnPriorPage, "이전 쪽 (Alt+B)");
            this.btnPriorPage.UseVisualStyleBackColor = false;
            this.btnPriorPage.Click += new System.EventHandler(this.btnPriorPage_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNextPage.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnNextPage.FlatAppearance.BorderSize = 0;
            this.btnNextPage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextPage.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.btnNextPage.Location = new System.Drawing.Point(769, 6);
            this.btnNextPage.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(40, 30);
            this.btnNextPage.TabIndex = 26;
            this.btnNextPage.Text = "▶";
            this.toolTipSearch.SetToolTip(this.btnNextPage, "다음 쪽 (Alt+N)");
            this.btnNextPage.UseVisualStyleBackColor = false;
            this.btnNextPage.Click += new System.EventHandler(this.btnPriorPage_Click);
            // 
            // btnFindBegin
            // 
            this.btnFindBegin.BackColor = System.Drawing.Color.Snow;
            this.btnFindBegin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Azure;
            this.btnFindBegin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFindBegin.Location = new System.Drawing.Point(563, 2);
            this.btnFindBegin.Margin = new System.Windows.Forms.Padding(4);
            this.btnFindBegin.Name = "btnFindBegin";
            this.btnFindBegin.Size = new System.Drawing.Size(90, 38);
            this.btnFindBegin.TabIndex = 4;
            this.btnFindBegin.Text = "찾기(&Y)";
            this.btnFindBegin.UseVisualStyleBackColor = false;
            this.btnFindBegin.Click += new System.EventHandler(this.btnFindBegin_Click);
            // 
            // tbWord3
            // 
            this.tbWord3.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbWord3.ForeColor = System.Drawing.Color.Navy;
            this.tbWord3.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbWord3.Location = new System.Drawing.Point(408, 3);
            this.tbWord3.Margin = new System.Windows.Forms.Padding(0);
            this.tbWord3.Name = "tbWord3";
            this.tbWord3.Size = new System.Drawing.Size(150, 34);
            this.tbWord3.TabIndex = 3;
            this.toolTipSearch.SetToolTip(this.tbWord3, "찾을 말 입력 (Alt+D)");
            this.tbWord3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWord1_KeyPress);
            // 
            // tbWord2
            // 
            this.tbWord2.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbWord2.ForeColor = System.Drawing.Color.Navy;
            this.tbWord2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbWord2.Location = new System.Drawing.Point(255, 3);
            this.tbWord2.Margin = new System.Windows.Forms.Padding(0);
            this.tbWord2.Name = "tbWord2";
            this.tbWord2.Size = new System.Drawing.Size(150, 34);
            this.tbWord2.TabIndex = 1;
            this.toolTipSearch.SetToolTip(this.tbWord2, "찾을 말 입력 (Alt+D)");
            this.tbWord2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWord1_KeyPress);
            // 
            // lblWord
            // 
            this.lblWord.AccessibleName = "";
            this.lblWord.AutoSize = true;
            this.lblWord.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblWord.Location = new System.Drawing.Point(3, 6);
            this.lblWord.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWord.Name = "lblWord";
            this.lblWord.Size = new System.Drawing.Size(92, 28);
            this.lblWord.TabIndex = 24;
            this.lblWord.Text = "원어코드";
            // 
            // tbWord1
            // 
            this.tbWord1.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbWord1.ForeColor = System.Drawing.Color.Navy;
            this.tbWord1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.tbWord1.Location = new System.Drawing.Point(102, 3);
            this.tbWord1.Margin = new System.Windows.Forms.Padding(0);
            this.tbWord1.Name = "tbWord1";
            this.tbWord1.Size = new System.Drawing.Size(150, 34);
            this.tbWord1.TabIndex = 0;
            this.toolTipSearch.SetToolTip(this.tbWord1, "찾을 말 입력 (Alt+D)");
            this.tbWord1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWord1_KeyPress);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLeft.Controls.Add(this.wbLeft);
            this.pnlLeft.Location = new System.Drawing.Point(3, 108);
            this.pnlLeft.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(526, 1076);
            this.pnlLeft.TabIndex = 19;
            // 
            // wbLeft
            // 
            this.wbLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbLeft.Location = new System.Drawing.Point(0, 0);
            this.wbLeft.Margin = new System.Windows.Forms.Padding(4);
            this.wbLeft.MinimumSize = new System.Drawing.Size(29, 30);
            this.wbLeft.Name = "wbLeft";
            this.wbLeft.Size = new System.Drawing.Size(524, 1074);
            this.wbLeft.TabIndex = 0;
            this.wbLeft.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbLeft_DocumentCompleted);
            this.wbLeft.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbLeft_Navigating);
            this.wbLeft.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbLeft_PreviewKeyDown);
            // 
            // pnlRight
            // 
            this.pnlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRight.Controls.Add(this.wbRight);
            this.pnlRight.Location = new System.Drawing.Point(537, 108);
            this.pnlRight.Margin = new System.Windows.Forms.Padding(4);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(466, 1076);
            this.pnlRight.TabIndex = 20;
            // 
            // wbRight
            // 
            this.wbRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbRight.Location = new System.Drawing.Point(0, 0);
            this.wbRight.Margin = new System.Windows.Forms.Padding(4);
            this.wbRight.MinimumSize = new System.Drawing.Size(29, 30);
            this.wbRight.Name = "wbRight";
            this.wbRight.Size = new System.Drawing.Size(464, 1074);
            this.wbRight.TabIndex = 0;
            this.wbRight.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbRight_DocumentCompleted);
            this.wbRight.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbLeft_PreviewKeyDown);
            // 
            // ctmenuSearch
            // 
            this.ctmenuSearch.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ctmenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToKind,
            this.menuToBibleChoose,
            this.menuToWordInput,
            this.menuToRangeBegin,
            this.menuToRangeEnd,
            this.menuPriorPage,
            this.menuNextPage,
            this.menuClearAll,
            this.menuSettings,
            this.toolStripSeparator1,
            this.menuClose});
            this.ctmenuSearch.Name = "ctmenuSearch";
            this.ctmenuSearch.Size = new System.Drawing.Size(295, 330);
            // 
            // menuToKind
            // 
            this.menuToKind.Name = "menuToKind";
            this.menuToKind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.menuToKind.Size = new System.Drawing.Size(294, 32);
            this.menuToKind.Text = "검색 종류 선택";
            // 
            // menuToBibleChoose
            // 
            this.menuToBibleChoose.Name = "menuToBibleChoose";
            this.menuToBibleChoose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.menuToBibleChoose.Size = new System.Drawing.Size(294, 32);
            this.menuToBibleChoose.Text = "성경역본 선택";
            this.menuToBibleChoose.Click += new System.EventHandler(this.menuToBibleChoose_Click);
            // 
            // menuToWordInput
            // 
            this.menuToWordInput.Name = "menuToWordInput";
            this.menuToWordInput.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.menuToWordInput.Size = new System.Drawing.Size(294, 32);
            this.menuToWordInput.Text = "찾을말 입력상자로";
            this.menuToWordInput.Click += new System.EventHandler(this.menuToBibleChoose_Click);
            // 
            // menuToRangeBegin
            // 
            this.menuToRangeBegin.Name = "menuToRangeBegin";
            this.menuToRangeBegin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.menuToRangeBegin.Size = new System.Drawing.Size(294, 32);
            this.menuToRangeBegin.Text = "찾기 범위 시작";
            this.menuToRangeBegin.Click += new System.EventHandler(this.menuToBibleChoose_Click);
            // 
            // menuToRangeEnd
            // 
            this.menuToRangeEnd.Name = "menuToRangeEnd";
            this.menuToRangeEnd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.menuToRangeEnd.Size = new System.Drawing.Size(294, 32);
            this.menuToRangeEnd.Text = "찾기 범위 끝";
            this.menuToRangeEnd.Click += new System.EventHandler(this.menuToBibleChoose_Click);
            // 
            // menuPriorPage
            // 
            this.menuPriorPage.Name = "menuPriorPage";
            this.menuPriorPage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.menuPriorPage.Size = new System.Drawing.Size(294, 32);
            this.menuPriorPage.Text = "이전 쪽";
            this.menuPriorPage.Click += new System.EventHandler(this.btnPriorPage_Click);
            // 
            // menuNextPage
            // 
            this.menuNextPage.Name = "menuNextPage";
            this.menuNextPage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.J)));
            this.menuNextPage.Size = new System.Drawing.Size(294, 32);
            this.menuNextPage.Text = "다음 쪽";
            this.menuNextPage.Click += new System.EventHandler(this.btnPriorPage_Click);
            // 
            // menuClearAll
            // 
            this.menuClearAll.Name = "menuClearAll";
            this.menuClearAll.Size = new System.Drawing.Size(294, 32);
            this.menuClearAll.ShortcutKeys = Keys.F12;
            this.menuClearAll.Text = "모두 지우기";
            this.menuClearAll.Click += new EventHandler(this.menuClearAll_Click);
            // 
            // menuSettings
            // 
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.ShortcutKeys = ((System.Windows.Forms.Keys)(Keys.F11));
            this.menuSettings.Size = new System.Drawing.Size(294, 32);
            this.menuSettings.Text = "설정";
            this.menuSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(291, 6);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q)));
            this.menuClose.Size = new System.Drawing.Size(294, 32);
            this.menuClose.Text = "닫기";
            this.menuClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1175, 1190);
            this.ContextMenuStrip = this.ctmenuSearch;
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "성구 검색";
            this.Activated += new System.EventHandler(this.FormSearch_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSearch_FormClosing);
            this.Load += new System.EventHandler(this.FormSearch_Load);
            this.Shown += new System.EventHandler(this.FormSearch_Shown);
            this.Resize += new System.EventHandler(this.FormSearch_Resize);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.ctmenuSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
