/*
 * Runs the main reading window. It holds the current book, chapter and verse as zero-based
 * numbers, and for up to eight WebBrowser panes (four columns of two rows) it builds HTML pages
 * from SQLite data files beside the executable and keeps the panes scrolled to one verse.
 * Navigation handlers such as the chapter buttons, typed references, the search and compare
 * callbacks and history record the place being left with AddHistory, change iBook/iChapter/iVerse
 * and call ShowAllData. A code link clicked in a pane loads a lexicon entry into column D through
 * ShowHebGrkDic, which has its own code history. FormMain_Resize and ColumnPlusMinusExecute place
 * the panels by the number of shown columns, and FormClosing writes the state back to Settings.
 */
using System;
using System.Collections;
using System.Diagnostics; // for using Process class
using System.IO;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Linq; // for cbbColumnA2.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());


namespace Bethlehem
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Zero-based book index. GetDataFromDB queries book = iBook + 1, and the chapter buttons
        /// wrap this value between 0 and 65.
        /// </summary>
        public int iBook;
        /// <summary>
        /// Zero-based chapter index. The database query and the verse labels both use iChapter + 1.
        /// </summary>
        public int iChapter;
        /// <summary>
        /// Zero-based verse index, while every page anchor is one-based ("V1" is iVerse 0).
        /// Scrolling code therefore looks up "V" + (iVerse + 1).
        /// </summary>
        public int iVerse;
        /// <summary>
        /// Code shown in the lexicon pane, for example one taken from a bsc: link. GetHebGrkDic
        /// uses its first letter to choose the font, and the prior/next code handlers parse the
        /// digits after that letter.
        /// </summary>
        public string sSCode;
        /// <summary>
        /// Supplies chapter and verse counts, short book names and the parser for typed references.
        /// </summary>
        private Bibleinfo bibleinfo = new Bibleinfo();
        /// <summary>
        /// Location history as "book/chapter/verse/" strings. The six lists below hold the A1 to C2
        /// combo texts at the same index, so all seven are added to and trimmed together. Column D
        /// is not recorded.
        /// </summary>
        private ArrayList alHistory = new ArrayList();
        private ArrayList alHistoryA1 = new ArrayList();
        private ArrayList alHistoryA2 = new ArrayList();
        private ArrayList alHistoryB1 = new ArrayList();
        private ArrayList alHistoryB2 = new ArrayList();
        private ArrayList alHistoryC1 = new ArrayList();
        private ArrayList alHistoryC2 = new ArrayList();
        /// <summary>
        /// Visited lexicon codes, stepped through by btnDicHistoryPrior_Click with iCurCodeHistory
        /// as the cursor.
        /// </summary>
        private ArrayList alCodeHistory = new ArrayList();
        private int iCurCodeHistory;
        /// <summary>
        /// Cursor into alHistory and its parallel lists. AddHistory resets it to the newest entry.
        /// </summary>
        private int iCurHistory;
        /// <summary>
        /// Display settings pasted as text into the page CSS. sFontSize is also parsed as a number
        /// in GetHebGrkDic, so it must hold a numeric value.
        /// </summary>
        private string sFontName, sFontSize, sLineHeight, sHGPLineHeight, sIndentVerse;
        /// <summary>
        /// Font sizes that GetDataFromDB uses for files it treats as Hebrew or Greek text.
        /// </summary>
        private string sFontSizeHeb, sFontSizeGrk;
        private bool bHbGrkDicKorean = true;
        /// <summary>
        /// Marks put around each verse label; GetDataFromDB shows how the string is split into an
        /// opening and a closing mark.
        /// </summary>
        private string sBCVPTS;
        /// <summary>
        /// Verse label options: prefix the short book name, put a space after it, and add the
        /// one-based chapter as "n:" before the verse number.
        /// </summary>
        private bool bIsBookShow, bIsChapterShow, bIsBCSpace;
        /// <summary>
        /// One background color per pane, indexed by the pane number passed to GetDataFromDB and
        /// GetHebGrkDic: 0 A1, 1 A2, 2 B1, 3 B2, 4 C1, 5 C2, 6 D1, 7 D2.
        /// </summary>
        private string[] sBackColors = new string[8];
        /// <summary>
        /// Set while the window is minimized. iVerseOld keeps iVerse from that moment, and
        /// FormMain_Resize puts it back on the next resize.
        /// </summary>
        private bool bMinimized;
        private int iVerseOld;
        /// <summary>
        /// Data kind for each pane, read from settings and turned into a file extension by
        /// GetFileExtension. A1 has no field because it always reads .bdb files.
        /// </summary>
        private string sColumnKindA2, sColumnKindB1, sColumnKindB2, sColumnKindC1, sColumnKindC2;
        private string sColumnKindD1, sColumnKindD2;
        /// <summary>
        /// File name without extension selected in each pane. In the lower row the value "[없음]"
        /// hides the pane in layout and makes ShowAllData and ScrollToID skip it.
        /// </summary>
        private string sColumnSaveA1, sColumnSaveA2, sColumnSaveB1, sColumnSaveB2, sColumnSaveC1, sColumnSaveC2;
        private string sColumnSaveD1, sColumnSaveD2;
        /// <summary>
        /// Mirrors of the column checkboxes. Column A has no flag because it is always shown.
        /// </summary>
        private bool bColumnBShow, bColumnCShow, bColumnDShow;
        /// <summary>
        /// Set when ShowHebGrkDic had to make column D visible, so that btnGoBack_Click knows to
        /// hide it again.
        /// </summary>
        private bool bColumnDShowChanged = false;
        /// <summary>
        /// D2 kind and selection that ShowHebGrkDic replaced with a dictionary. An empty kind tells
        /// btnGoBack_Click there is nothing to restore.
        /// </summary>
        private string sColumnKindD2_Old = "", sColumnSaveD2_Old = "";
        /// <summary>
        /// Name lists built by GetBibleVersionFileList and GetDataFileList for filling the pane
        /// combo boxes.
        /// </summary>
        private string[] saBibleFileNames;
        private string[] saCommentFileNames;
        private string[] saCodeBibleFileNames;
        /// <summary>
        /// One-shot flag. ColumnPlusMinusExecute sets it before changing Width itself, and the next
        /// FormMain_Resize clears it and returns, so its own equal-width layout does not overwrite
        /// the one just made.
        /// </summary>
        private bool bFromColumnPlusMinus = false;

        /// <summary>
        /// Modeless child windows, kept so that each opens only once. The handlers look for the
        /// instance in Application.OpenForms before making a new one, and frmSearchCode is shared
        /// by the code search button and the code search menu.
        /// </summary>
        private FormSearch frmSearchCode;
        private FormSearch frmSearch;
        private FormCompare frmCompare;
        private FormExtract frmExtract;
        private FormHymnal frmHymnal;

        /// <summary>
        /// True while the user steps through history. Any new navigation sets it false, so the
        /// first Prior click after that records the current place before moving back.
        /// </summary>
        private bool bIsHistoryGoing = false;
        /// <summary>
        /// Plays the same role as bIsHistoryGoing, but for the code history.
        /// </summary>
        private bool bIsCodeHistoryGoing = false;
        /// <summary>
        /// Suffix of the last clicked pane, set by the htmlDoc_Click handlers. btnCopy_Click finds
        /// the browser named "wbColumn" + this value.
        /// </summary>
        private string sWebBrowserID = "A1";


        public FormMain()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Restores window geometry and every saved setting, fills the combo boxes, lays the panels
        /// out and renders all panes. The order matters: GetDataFileList fills the combo boxes, and
        /// that must happen before ShowAllData, which falls back to Items[0] or Items[1] when a
        /// saved name is missing. Layout runs before rendering so that panes already have their
        /// sizes.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // A maximized window ignores the stored bounds, because FormClosing stores bounds only
            // for a normal window.
            if ( Properties.Settings.Default.Maximized) WindowState = FormWindowState.Maximized;
            else
            {
                this.Top = Properties.Settings.Default.Top;
                this.Left = Properties.Settings.Default.Left;
                this.Width = Properties.Settings.Default.Width;
                this.Height = Properties.Settings.Default.Height;
            }

            // The kinds decide which file lists the combo boxes receive, so they are read before
            // GetDataFileList runs.
            sColumnKindA2 = Properties.Settings.Default.ColumnKindA2;
            sColumnKindB1 = Properties.Settings.Default.ColumnKindB1;
            sColumnKindB2 = Properties.Settings.Default.ColumnKindB2;
            sColumnKindC1 = Properties.Settings.Default.ColumnKindC1;
            sColumnKindC2 = Properties.Settings.Default.ColumnKindC2;
            sColumnKindD1 = Properties.Settings.Default.ColumnKindD1;
            sColumnKindD2 = Properties.Settings.Default.ColumnKindD2;

            sColumnSaveA1 = Properties.Settings.Default.ColumnSaveA1;
            sColumnSaveA2 = Properties.Settings.Default.ColumnSaveA2;
            sColumnSaveB1 = Properties.Settings.Default.ColumnSaveB1;
            sColumnSaveB2 = Properties.Settings.Default.ColumnSaveB2;
            sColumnSaveC1 = Properties.Settings.Default.ColumnSaveC1;
            sColumnSaveC2 = Properties.Settings.Default.ColumnSaveC2;
            sColumnSaveD1 = Properties.Settings.Default.ColumnSaveD1;
            sColumnSaveD2 = Properties.Settings.Default.ColumnSaveD2;

            iBook = Properties.Settings.Default.Book;
            iChapter = Properties.Settings.Default.Chapter;
            iVerse = Properties.Settings.Default.Verse;
            sSCode = Properties.Settings.Default.SCode;
            sBCVPTS = Properties.Settings.Default.BCVPTS;
            bIsBookShow = Properties.Settings.Default.IsBookShow;
            bIsChapterShow = Properties.Settings.Default.IsChapterShow;
            bIsBCSpace = Properties.Settings.Default.IsBCSpace;
            bHbGrkDicKorean = Properties.Settings.Default.HbGrkKorean;

            sBackColors[0] = Properties.Settings.Default.BackColor1;
            sBackColors[1] = Properties.Settings.Default.BackColor2;
            sBackColors[2] = Properties.Settings.Default.BackColor3;
            sBackColors[3] = Properties.Settings.Default.BackColor4;
            sBackColors[4] = Properties.Settings.Default.BackColor5;
            sBackColors[5] = Properties.Settings.Default.BackColor6;
            sBackColors[6] = Properties.Settings.Default.BackColor7;
            sBackColors[7] = Properties.Settings.Default.BackColor8;

            sFontName = Properties.Settings.Default.FontName;
            sFontSize = Properties.Settings.Default.FontSize;
            sLineHeight = Properties.Settings.Default.LineHeight;
            sHGPLineHeight = Properties.Settings.Default.HGPLineHeight;
            sIndentVerse = Properties.Settings.Default.IndentVerse;
            sFontSizeHeb = Properties.Settings.Default.FontSizeHeb;
            sFontSizeGrk = Properties.Settings.Default.FontSizeGrk;

            // The chained assignment sets both the flag and the checkbox. cbColumnB_Click is
            // attached to Click, not CheckedChanged, so this does not start a relayout.
            cbColumnB.Checked = bColumnBShow = Properties.Settings.Default.ColumnBShow;
            cbColumnC.Checked = bColumnCShow = Properties.Settings.Default.ColumnCShow;
            cbColumnD.Checked = bColumnDShow = Properties.Settings.Default.ColumnDShow;

            // Chooses the hymnal tooltip and menu text. frmHymnalDataSent applies the same two
            // texts later, when the hymnal window reports a change.
            if ( Properties.Settings.Default.IsChanmiga)
            {
                toolTipMain.SetToolTip(btnHymnal, "찬미가 (F10)");
                menuHymnal.Text = "찬미가";
            }
            else
            {
                toolTipMain.SetToolTip(btnHymnal, "새찬송가 (F10)");
                menuHymnal.Text = "새찬송가";
            }

            // The texts are set before the item lists exist. ShowAllData sets them again after
            // checking each name against the filled list.
            cbbColumnA1.Text = sColumnSaveA1;
            cbbColumnA2.Text = sColumnSaveA2;
            cbbColumnB1.Text = sColumnSaveB1;
            cbbColumnB2.Text = sColumnSaveB2;
            cbbColumnC1.Text = sColumnSaveC1;
            cbbColumnC2.Text = sColumnSaveC2;
            cbbColumnD1.Text = sColumnSaveD1;
            cbbColumnD2.Text = sColumnSaveD2;

            // The version list is rebuilt from the .bdb files only when the stored list holds
            // fewer than three names; otherwise the saved order is used as it is.
            if (Bethlehem.Properties.Settings.Default.BibleVersionList.Count < 3) GetBibleVersionFileList();

            // Scans the .cdb and .sdb files on every start and fills all eight combo boxes.
            GetDataFileList();

            BCVButtonSetText();

            // Called directly so the panels match the restored window size before any page is
            // rendered.
            FormMain_Resize(sender, e);

            ShowAllData();
        }


        /// <summary>
        /// Puts the cursor in the typed-reference box each time the window becomes active.
        /// </summary>
        private void FormMain_Activated(object sender, EventArgs e)
        {
            tbDInput.Focus();
        }


        /// <summary>
        /// Reloads every shown pane for the current location. A saved name missing from its combo
        /// box is replaced by Items[0] in the top row, or by Items[1] in the lower row where index
        /// 0 is "[없음]"; this needs the lists filled with at least one real name. Lower panes set to
        /// "[없음]" and hidden columns are skipped. A hidden column therefore keeps its old page
        /// until cbColumnB_Click shows it and calls here again. The second argument of
        /// GetDataFromDB is the pane number.
        /// </summary>
        public void ShowAllData()
        {
            if ( cbbColumnA1.Items.IndexOf(sColumnSaveA1) < 0 ) sColumnSaveA1 = cbbColumnA1.Items[0].ToString();
            cbbColumnA1.Text = sColumnSaveA1;
            wbColumnA1.DocumentText = GetDataFromDB(sColumnSaveA1, 0);
            if ( sColumnSaveA2 != "[없음]")
            {
                // Items[1] skips the "[없음]" entry at index 0. A lower list holding only that entry
                // has no index 1.
                if ( cbbColumnA2.Items.IndexOf(sColumnSaveA2) < 0 ) sColumnSaveA2 = cbbColumnA2.Items[1].ToString();
                cbbColumnA2.Text = sColumnSaveA2;
                wbColumnA2.DocumentText = GetDataFromDB(sColumnSaveA2, 1);
            }
            if ( bColumnBShow )
            {
                if ( cbbColumnB1.Items.IndexOf(sColumnSaveB1) < 0 ) sColumnSaveB1 = cbbColumnB1.Items[0].ToString();
                cbbColumnB1.Text = sColumnSaveB1;
                wbColumnB1.DocumentText = GetDataFromDB(sColumnSaveB1, 2);
                if ( sColumnSaveB2 != "[없음]")
                {
                    if ( cbbColumnB2.Items.IndexOf(sColumnSaveB2) < 0 ) sColumnSaveB2 = cbbColumnB2.Items[1].ToString();
                    cbbColumnB2.Text = sColumnSaveB2;
                    wbColumnB2.DocumentText = GetDataFromDB(sColumnSaveB2, 3);
                }
            }
            if ( bColumnCShow )
            {
                if ( cbbColumnC1.Items.IndexOf(sColumnSaveC1) < 0 ) sColumnSaveC1 = cbbColumnC1.Items[0].ToString();
                cbbColumnC1.Text = sColumnSaveC1;
                wbColumnC1.DocumentText = GetDataFromDB(sColumnSaveC1, 4);
                if ( sColumnSaveC2 != "[없음]")
                {
                    if ( cbbColumnC2.Items.IndexOf(sColumnSaveC2) < 0 ) sColumnSaveC2 = cbbColumnC2.Items[1].ToString();
                    cbbColumnC2.Text = sColumnSaveC2;
                    wbColumnC2.DocumentText = GetDataFromDB(sColumnSaveC2, 5);
                }
            }
            if ( bColumnDShow )
            {
                if ( cbbColumnD1.Items.IndexOf(sColumnSaveD1) < 0 ) sColumnSaveD1 = cbbColumnD1.Items[0].ToString();
                cbbColumnD1.Text = sColumnSaveD1;
                wbColumnD1.DocumentText = GetDataFromDB(sColumnSaveD1, 6);
                if ( sColumnSaveD2 != "[없음]")
                {
                    if ( cbbColumnD2.Items.IndexOf(sColumnSaveD2) < 0 ) sColumnSaveD2 = cbbColumnD2.Items[1].ToString();
                    cbbColumnD2.Text = sColumnSaveD2;
                    wbColumnD2.DocumentText = GetDataFromDB(sColumnSaveD2, 7);
                }
            }
        }


        /// <summary>
        /// Runs on each scroll of pane A1 (attached in wbColumnA1_DocumentCompleted), which makes
        /// A1 the pane that drives the others. GetID returns the one-based number from the first
        /// anchor still in view; for example "5" gives iCurVerse 4. When that differs from iVerse,
        /// the new verse is stored, every shown pane is scrolled to it and the reference button is
        /// refreshed.
        /// </summary>
        public void OnScrollEventHandlerBible( object sender, EventArgs e)
        {
            string sCurID;
            int iCurVerse;
            sCurID = GetID( wbColumnA1); // the ID is 1 based, iVerse is 0 based. So adjust
            try
            {
                // GetID returns an empty string when no element qualifies. int.Parse then throws,
                // and the handler leaves iVerse unchanged.
                iCurVerse = int.Parse(sCurID) - 1;
            }
            catch
            {
                return;
            }
            // Returning on an unchanged verse stops each scroll event from re-scrolling all panes.
            if ( iCurVerse == iVerse) return;
            
            iVerse = iCurVerse;
            // ScrollToID also scrolls A1 itself, putting the start of that verse at the top edge.
            ScrollToID(sCurID);
            BCVButtonSetText();
        }

        /// <summary>
        /// Scrolls each shown pane so that its anchor "V" + sID sits at the top. sID is the
        /// one-based verse number, so callers pass iVerse + 1. Lower panes are checked through
        /// their panel's Visible state, because layout hides "[없음]" panes. D panes whose kind is
        /// "원어사전" are skipped because lexicon pages have no verse anchors. An anchor that is not
        /// found is passed over, and A1 has no check because column A is always shown.
        /// </summary>
        private void ScrollToID( string sID)
        {
            HtmlElement hElement;
            // Column A1
            hElement = wbColumnA1.Document.GetElementById("V" + sID);
            if ( hElement != null) hElement.ScrollIntoView(true);
            // Column A2
            if ( pnlColumnA2.Visible)
            {
                hElement = wbColumnA2.Document.GetElementById("V" + sID);
                if ( hElement != null) hElement.ScrollIntoView(true);
            }
            // Column B1
            if ( bColumnBShow)
            {
                hElement = wbColumnB1.Document.GetElementById("V" + sID);
                if (hElement != null) hElement.ScrollIntoView(true);
                // Column B2
                if (pnlColumnB2.Visible)
                {
                    hElement = wbColumnB2.Document.GetElementById("V" + sID);
                    if (hElement != null) hElement.ScrollIntoView(true);
                }
            }
            if ( bColumnCShow)
            {
                // column C1
                hElement = wbColumnC1.Document.GetElementById("V" + sID);
                if (hElement != null) hElement.ScrollIntoView(true);
                // Column C2
                if (pnlColumnC2.Visible)
                {
                    hElement = wbColumnC2.Document.GetElementById("V" + sID);
                    if ( hElement != null) hElement.ScrollIntoView(true);
                }
            }
            if ( bColumnDShow)
            {
                // Column D1
                if ( sColumnKindD1 != "원어사전")
                {
                    hElement = wbColumnD1.Document.GetElementById("V" + sID);
                    if (hElement != null) hElement.ScrollIntoView(true);
                }
                if (pnlColumnD2.Visible && sColumnKindD2 != "원어사전")
                {
                    hElement = wbColumnD2.Document.GetElementById("V" + sID);
                    if ( hElement != null) hElement.ScrollIntoView(true);
                }
            }
        }

        /// <summary>
        /// Finds the first verse anchor that is still in view in the given browser. It walks every
        /// element in document order and takes the first element with no children and a non-null Id
        /// whose bottom edge lies below ScrollTop plus iClientTop pixels. Both the start anchor V
        /// and the end anchor X qualify, so while the end of verse 7 is visible the result is "7"
        /// even if verse 8 has begun. Example: with ScrollTop 300, X7 at Y 310 with height 0 gives
        /// 310 &gt; 306, so "7" is returned. The leading letter is cut off, and with no match the
        /// result is an empty string.
        /// </summary>
        private string GetID(System.Object sender)
        {
            int iClientTop = 6;
            string sID = "";
            foreach (HtmlElement el in ((WebBrowser)sender).Document.All)
            {
                if (el.Id != null)
                {
                    if (el.Children == null || el.Children.Count == 0)
                    {
                        if (el.OffsetRectangle.Y + el.OffsetRectangle.Height > ((WebBrowser)sender).Document.Body.ScrollTop + iClientTop)
                        {
                            sID = el.Id;
                            sID = sID.Substring(1); // remove V or X like V1, X2 which is assigned to each verse
                            break;
                        }
                    }
                }
            }
            return sID;
        }

        /// <summary>
        /// Maps a pane kind to the extension of its data file. Any other kind, including an unset
        /// one, yields an empty string, and GetDataFromDB then builds a path ending in a bare dot.
        /// </summary>
        private string GetFileExtension(string ColumnKind)
        {
            string sExt = "";
            if (ColumnKind == "성경역본") sExt = "bdb";
            else if (ColumnKind == "성경주석") sExt = "cdb";
            else if (ColumnKind == "코드역본") sExt = "sdb";
            else if (ColumnKind == "원어사전") sExt = "dct";
            return sExt;
        }


        /// <summary>
        /// Builds the whole HTML page for one pane at the current book and chapter. iColumnKind is
        /// the pane number 0 to 7, which picks the file kind and the background color. File-name
        /// markers decide the fonts, and a .dct kind hands off to GetHebGrkDic. Other kinds read
        /// table bible row by row, writing one div per verse between a start anchor V and an end
        /// anchor X. Verses missing from the file, whether inside the chapter or after its last
        /// row, get gray placeholder lines up to bibleinfo's verse count, so every anchor from 1 to
        /// that count exists for scrolling.
        /// </summary>
        private string GetDataFromDB(string sFileName, int iColumnKind)
        {
            string[] saBCVPTS = new string[2];// characters put before and after the verse reference
            // Splits the label marks. "[없음]" means no marks, and a single character is used on
            // both sides. Otherwise the first two characters open and close the label: "()" gives
            // "(" and ")", "*" gives "*" on both sides, and characters past the second are
            // ignored.
            if (sBCVPTS == "[없음]")
            {
                saBCVPTS[0] = "";
                saBCVPTS[1] = "";
            }
            else if (sBCVPTS.Length < 2)
            {
                saBCVPTS[0] = sBCVPTS;
                saBCVPTS[1] = sBCVPTS;
            }
            else
            {
                saBCVPTS[0] = sBCVPTS.Substring(0, 1);
                saBCVPTS[1] = sBCVPTS.Substring(1, 1);
            }
            // These local copies shadow the fields, so the Hebrew or Greek choices below only
            // affect this page.
            string sFontSize = this.sFontSize; // 변경가능하다. 원어성경의 경우 히브리어 그릭에 따라 바뀐다.
            string sLineHeight = this.sLineHeight;
            bool bHG = false; // 원어
            bool bHGPA = false; // 원어분해사전
            string sFontName;
            string sHGP_OriginalName="", sHGP_OriginalSize="", sAlign="";
            // Upper-casing lets the Latin markers match in any case; the Korean marker is not
            // changed by it.
            string sFileNameUpperCased = sFileName.ToUpper();

            // A name containing any of these markers anywhere is treated as original-language
            // text; for example "HG" in the middle of a longer name counts.
            if (sFileNameUpperCased.Contains("BHS") || sFileNameUpperCased.Contains("LXX") || sFileNameUpperCased.Contains("원전분해") || sFileNameUpperCased.Contains("HG")) // Hebrew or Greek
            {
                // Below book index 39 the language follows the file: names with LXX get the Greek
                // size, and others get the Hebrew size and right alignment. From index 39 on,
                // every such file uses the Greek size.
                if (iBook < 39)
                {
                    if (sFileNameUpperCased.Contains("LXX")) // 70인역
                    {
                        sFontSize = sFontSizeGrk;
                        sFontName = "Galatia SIL";
                    }
                    else // Hebrew
                    {
                        sFontSize = sFontSizeHeb;
                        sAlign = "text-align:'right';";
                        sFontName = "Ezra SIL";
                    }
                }
                else // it is Greek SIL NT
                {
                    sFontSize = sFontSizeGrk;
                    sFontName = "Galatia SIL";
                }
                // Files marked 원전분해 keep the normal font and size for the running text. The
                // original-language font and size move into the hgparsing class, which the sdb
                // branch below uses for bracketed parts. Their line height comes from
                // sHGPLineHeight, and bHG stays false.
                if (sFileNameUpperCased.Contains("원전분해")) // it is 원전분해
                {
                    bHGPA = true;
                    sHGP_OriginalName = sFontName;
                    sFontName = this.sFontName;
                    sHGP_OriginalSize = sFontSize;
                    sFontSize = this.sFontSize;
                    sAlign = "";
                    sLineHeight = sHGPLineHeight;
                }
                else bHG = true;
            }
            else sFontName = this.sFontName;

            // Pane 0 (A1) always reads .bdb. Other panes take the extension of their kind, and a
            // number outside 0 to 7 keeps the .bdb default.
            string sDataExtension = "bdb"; //default
            switch (iColumnKind)
            {
                case 0:
                    sDataExtension = "bdb";
                    break;
                case 1:
                    sDataExtension = GetFileExtension(sColumnKindA2);
                    break;
                case 2:
                    sDataExtension = GetFileExtension(sColumnKindB1);
                    break;
                case 3:
                    sDataExtension = GetFileExtension(sColumnKindB2);
                    break;
                case 4:
                    sDataExtension = GetFileExtension(sColumnKindC1);
                    break;
                case 5:
                    sDataExtension = GetFileExtension(sColumnKindC2);
                    break;
                case 6:
                    sDataExtension = GetFileExtension(sColumnKindD1);
                    break;
                case 7:
                    sDataExtension = GetFileExtension(sColumnKindD2);
                    break;
            }
            // Dictionary panes build their page from the lexicon file for the current code, not
            // from the chapter. Only panes 6 and 7 get content in this branch; any other number
            // returns an empty page.
            if (sDataExtension == "dct") // no SQL, no need to use html string
            {
                string dic = "";
                if (iColumnKind == 6)
                {
                    // The saved selection "한글원어사전" picks the Korean lexicon file, and any other
                    // name picks the other file.
                    if (sColumnSaveD1 == "한글원어사전") dic = GetHebGrkDic(true, iColumnKind);
                    else dic = GetHebGrkDic(false, iColumnKind);
                }
                else if (iColumnKind == 7)
                {
                    if (sColumnSaveD2 == "한글원어사전") dic = GetHebGrkDic(true, iColumnKind);
                    else dic = GetHebGrkDic(false, iColumnKind);
                }
                return dic;
            }
            string volumeHtml;
            // .dent gives a hanging indent: sIndentVerse "2" produces text-indent:-2em with
            // padding-left:2em, so wrapped lines start under the text rather than under the label.
            // .hgverse uses the field sFontSize, not the local one. With bHG set, the verse label
            // therefore stays at the normal size while the body takes the Hebrew or Greek size.
            volumeHtml = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {text-indent:-" + sIndentVerse + "em; padding-left:" + sIndentVerse + "em;} .hgverse {font-size:" + this.sFontSize + "pt;} .hgparsing {font-family:'" + sHGP_OriginalName + "'; font-size:" + sHGP_OriginalSize + "pt;} body {background-color:'" + sBackColors[iColumnKind] + "'; " + sAlign + " font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";

            // Data files are looked up in the application directory as the name plus "." plus the
            // extension.
            string sDBPath = AppDomain.CurrentDomain.BaseDirectory + sFileName + "." + sDataExtension;
            // A missing file yields a page holding only the message, and no connection is opened.
            if (!System.IO.File.Exists(sDBPath))
            {
                volumeHtml += "데이터 파일(" + sDBPath + ")이 존재하지 않습니다.</body></html>";
                return volumeHtml;
            }
            SQLiteConnection sqlCon = new SQLiteConnection("Data Source=" + sDBPath + ";");
            sqlCon.Open();
            // The database stores one-based book and chapter numbers, so one is added to each.
            // Rows come back in verse order, which the gap check below depends on.
            SQLiteDataReader sqlReader = new SQLiteCommand("select * from bible where book = " + (iBook + 1).ToString() + " and chapter = " + (iChapter + 1).ToString() + " order by verse", sqlCon).ExecuteReader();
            string cell = "";
            // The verse count comes from bibleinfo, not from the file, and it fixes how many
            // placeholder lines follow the last row.
            int iMaxVerse = bibleinfo.getVerseNumber(iBook, iChapter);
            int iCurVerse = 0;
            // Last verse written. Starting at 0 means a chapter whose first row is verse 3 gets
            // placeholders for verses 1 and 2.
            int iPriVerse = 0;
            int iVerseSkipped;
            while (sqlReader.Read())
            {
                cell = sqlReader["btext"].ToString();
                iCurVerse = int.Parse(sqlReader["verse"].ToString());
                // Example: after verse 4, a row for verse 7 gives 3, and the loop below writes
                // placeholders for verses 5 and 6.
                iVerseSkipped = iCurVerse - iPriVerse;
                // Code-linked text: TextToLinkedText turns each <W...> marker into a bsc: link,
                // which wbHebGrk_Navigating intercepts. For 원전분해 files the remaining markup
                // characters then become HTML. Brackets wrap hgparsing spans, and @ starts a new
                // line with an arrow. "# " becomes a colon and opens a colored font, and * closes
                // that font with a line break.
                if (sDataExtension == "sdb") //코드로 연결
                {
                    cell = TextToLinkedText(cell);
                    if (bHGPA)
                    {
                        // sdb처럼 이건 dct와 다르게 sql 형태 성구를 그냥 보여주지 않고 조금 손질해서 보여준다.
                        cell = cell.Replace("[", "<a class='hgparsing'>");
                        cell = cell.Replace("]", "</a>");
                        cell = cell.Replace("@", "<br>&nbsp;→ ");
                        cell = cell.Replace("# ", ": <font color='#a90ba4'>");
                        cell = cell.Replace("*", "</font><br>");
                    }
                }
                if (iVerseSkipped > 1)
                {
                    for (int ix = 1; ix < iVerseSkipped; ix++)
                    {
                        // Placeholder lines use the same label as real verses, red for .cdb files
                        // and blue otherwise. They carry both anchors, so scrolling still finds
                        // them.
                        volumeHtml += "<div class='dent'><a id='V" + (iPriVerse + ix).ToString() + "'></a><font color='" + (sDataExtension == "cdb" ? "red" : "blue") + "'>" + (bHG ? "<a class='hgverse'>" : "") + saBCVPTS[0] + (bIsBookShow ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") : "") + (bIsChapterShow ? (iChapter + 1).ToString() + ":" : "") + (iPriVerse + ix).ToString() + saBCVPTS[1] + (bHG ? "</a>" : "") + "</font> <font color='gray'>없음.</font><a id='X" + (iPriVerse + ix).ToString() + "'></a></div>" + (sDataExtension == "cdb" ? "<br>" : "");
                    }
                } // 주석에서 매 절이 빈 절인 경우
                iPriVerse = iCurVerse;
                // Label example: with marks "[" and "]", book name and space on, chapter shown,
                // iChapter 2 and verse 5, the label is "[" + short name + " 3:5]". The hgverse
                // span wraps the label only when bHG is set. .cdb rows get an extra <br> after the
                // div.
                volumeHtml += "<div class='dent'><a id='V" + iCurVerse.ToString() + "'></a><font color='" + (sDataExtension == "cdb" ? "red" : "blue") + "'>" + (bHG ? "<a class='hgverse'>" : "") + saBCVPTS[0] + (bIsBookShow ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") : "") + (bIsChapterShow ? (iChapter + 1).ToString() + ":" : "") + iCurVerse.ToString() + saBCVPTS[1] + (bHG ? "</a>" : "") + "</font> " + cell + "<a id='X" + iCurVerse.ToString() + "'></a></div>" + (sDataExtension == "cdb" ? "<br>" : "");
                if ( bHGPA) volumeHtml += "<br>"; // 히브리 그리스 원어분해의 경우 줄 간격 편하게 보려고
            }
            // Trailing placeholders: a chapter of 10 verses whose last row is verse 8 gives 2
            // lines, for verses 9 and 10. With no rows at all iCurVerse stays 0, so every verse
            // becomes a placeholder. If the file goes past the count, the difference is negative
            // and nothing is added.
            iVerseSkipped = iMaxVerse - iCurVerse;
            if (iVerseSkipped > 0) for (int ix = 0; ix < iVerseSkipped; ix++) volumeHtml += "<div class='dent'><a id='V" + (iCurVerse + ix + 1).ToString() + "'></a><font color='" + (sDataExtension == "cdb" ? "red" : "blue") + "'>" + (bHG ? "<a class='hgverse'>" : "") + saBCVPTS[0] + (bIsBookShow ? bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") : "") + (bIsChapterShow ? (iChapter + 1).ToString() + ":" : "") + (iCurVerse + ix + 1).ToString() + saBCVPTS[1] + (bHG ? "</a>" : "") + "</font> <font color='gray'>없음.</font><a id='X" + (iCurVerse + ix + 1).ToString() + "'></a></div>" + (sDataExtension == "cdb" ? "<br>" : "");
            // extra space at the end so that the last verses can be scrolled to the top
            string sPageEndBR = "";
            for (int ix = 0; ix < 35; ix++) sPageEndBR += "<br>";
            volumeHtml += sPageEndBR + "</body></html>";
            // The reader and connection are closed only on this path; the missing-file and
            // dictionary returns never open them.
            sqlReader.Close();
            sqlCon.Close();
            return volumeHtml;
        }

        

        /// <summary>
        /// Turns code markers into links. The text is cut after every "&gt;", so each piece holds
        /// at most one marker at its end. A piece holding "&lt;W" keeps what precedes the marker
        /// and becomes a link whose target and label are the trimmed text between "&lt;W" and
        /// "&gt;". Every other piece gets a trailing space. Example: "a&lt;WH12&gt;b" gives "a
        /// &lt;a href='bsc:H12'&gt;H12&lt;/a&gt;b ".
        /// </summary>
        private string TextToLinkedText(string sArg)
        {
            string sReturn = "";
            string sCode, sText;
            string sTemp = sArg;
            int iStartPos;
            ArrayList alWords = new ArrayList();
            while (true)
            {
                iStartPos = sTemp.IndexOf(">");
                if (iStartPos <= -1)
                {
                    break;
                }
                else
                {
                    alWords.Add(sTemp.Substring(0, iStartPos + 1));
                    // The remainder after the ">" may be empty; it still becomes the last piece
                    // and adds only a space.
                    if (sTemp.Length > iStartPos) sTemp = sTemp.Substring(iStartPos + 1);
                    else break;
                }
            }
            alWords.Add(sTemp);
            for ( int ix = 0; ix < alWords.Count; ix++)
            {
                sText = alWords[ix].ToString();
                // Pieces that end in some other tag pass through unchanged, with a space added.
                iStartPos = sText.IndexOf("<W");
                if ( iStartPos > -1)
                {
                    sCode = sText.Substring(0, iStartPos);
                    sText = sText.Substring(iStartPos + 2, (sText.IndexOf(">")) - (iStartPos + 2)).Trim();
                    sReturn += sCode + " <a href='bsc:" + sText + "'>" + sText + "</a>";
                }
                else sReturn += sText + " ";
            }
            return sReturn;
        }


        /// <summary>
        /// Builds the stored version list from the .bdb files in the application directory. Names
        /// lose their four-character extension and are sorted, then split by their first character.
        /// Names starting with an OtherLetter character, such as a Hangul syllable, or with a
        /// decimal digit come first; all others, such as Latin names, follow, and each group keeps
        /// its sorted order. Example: "Abc" and "가나" come out as "가나", "Abc".
        /// </summary>
        private void GetBibleVersionFileList()  // this is used only one time, when no "BibleVersionList" in Properties is recognized
        {
            DirectoryInfo diAppBase = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            ArrayList alNumText = new ArrayList();
            ArrayList alAsciiText = new ArrayList();
            ArrayList alNumTextCol = new ArrayList();
            alAsciiText.Clear();
            FileInfo[] fis = diAppBase.GetFiles("*.bdb");
            alNumText.Clear();
            foreach (FileInfo fi in fis)
            {
                alNumText.Add(fi.Name.Substring(0, fi.Name.Length - 4));
            }
            string[] saBibleFileName = (string[])alNumText.ToArray(typeof(string));
            Array.Sort(saBibleFileName);
            foreach (string sFileName in saBibleFileName)
            {
                if (System.Char.GetUnicodeCategory(sFileName[0]).ToString() == "OtherLetter" || System.Char.GetUnicodeCategory(sFileName[0]).ToString() == "DecimalDigitNumber") alNumTextCol.Add(sFileName);
                else alAsciiText.Add(sFileName);
            }
            // sorting a array A, B or ㄱ, ㄴ
            if (alAsciiText.Count > 0) foreach (string sOrdinary in alAsciiText) alNumTextCol.Add(sOrdinary);
            saBibleFileNames = (string[])alNumTextCol.ToArray(typeof(string));

            // The list is saved so later starts reuse it, as long as it has at least three names.
            Bethlehem.Properties.Settings.Default.BibleVersionList.Clear();
            Bethlehem.Properties.Settings.Default.BibleVersionList.AddRange(saBibleFileNames);
            Bethlehem.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Applies the same sort and split as GetBibleVersionFileList to two extensions. Pass 0
        /// collects .cdb names into the comment list and pass 1 collects .sdb names into the
        /// code-text list. alAsciiText is cleared per pass so Latin names are not carried across.
        /// It then refills the combo boxes, so it must run after the pane kinds are known.
        /// </summary>
        private void GetDataFileList()
        {
            string[] sa = new string[2] { "cdb", "sdb" };
            DirectoryInfo diAppBase = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            ArrayList alNumText = new ArrayList();
            ArrayList alAsciiText = new ArrayList();
            ArrayList alNumTextCol = new ArrayList();
            ArrayList alComment = new ArrayList();
            ArrayList alCodeBible = new ArrayList();
            for (int ix = 0; ix < 2; ix++)
            {
                alAsciiText.Clear();
                FileInfo[] fis = diAppBase.GetFiles("*." + sa[ix]);
                alNumText.Clear();
                foreach (FileInfo fi in fis)
                {
                    alNumText.Add(fi.Name.Substring(0, fi.Name.Length - 4));
                }
                string[] saCommentFileName = (string[])alNumText.ToArray(typeof(string));
                Array.Sort(saCommentFileName);
                foreach (string sFileName in saCommentFileName)
                {
                    if ( char.GetUnicodeCategory(sFileName[0]).ToString() == "OtherLetter" || System.Char.GetUnicodeCategory(sFileName[0]).ToString() == "DecimalDigitNumber")
                    {
                        if (ix == 0) alComment.Add(sFileName); // cdb files 
                        else if(ix == 1) alCodeBible.Add(sFileName); // sdb files
                    }
                    else alAsciiText.Add(sFileName);
                }
                // sorting a array A, B or ㄱ, ㄴ
                if (alAsciiText.Count > 0)
                {
                    foreach (string sOrdinary in alAsciiText)
                    {
                        if (ix == 0) alComment.Add(sOrdinary);
                        else if (ix == 1) alCodeBible.Add(sOrdinary);
                    }
                }
            }
            saCommentFileNames = (string[])alComment.ToArray(typeof(string));
            saCodeBibleFileNames = (string[])alCodeBible.ToArray(typeof(string));

            FillComboBoxWithDataFiles();
        }

        /// <summary>
        /// Fills each combo box for its pane kind. A1 always lists the stored versions. Each
        /// lower-row box starts with "[없음]" at index 0, which ShowAllData's Items[1] fallback
        /// relies on. Only D1 and D2 can list the two dictionary names. A kind matching none of the
        /// branches leaves a top box empty and a lower box with only "[없음]".
        /// </summary>
        private void FillComboBoxWithDataFiles()
        {
            cbbColumnA1.Items.Clear();
            cbbColumnA1.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            cbbColumnA2.Items.Clear();
            cbbColumnA2.Items.Add("[없음]");
            if (sColumnKindA2 == "성경역본") cbbColumnA2.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            else if (sColumnKindA2 == "성경주석") cbbColumnA2.Items.AddRange(saCommentFileNames);
            else if (sColumnKindA2 == "코드역본") cbbColumnA2.Items.AddRange(saCodeBibleFileNames);
            cbbColumnB1.Items.Clear();
            if (sColumnKindB1 == "성경역본") cbbColumnB1.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            else if (sColumnKindB1 == "성경주석") cbbColumnB1.Items.AddRange(saCommentFileNames);
            else if (sColumnKindB1 == "코드역본") cbbColumnB1.Items.AddRange(saCodeBibleFileNames);
            cbbColumnB2.Items.Clear();
            cbbColumnB2.Items.Add("[없음]");
            if (sColumnKindB2 == "성경역본") cbbColumnB2.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            else if (sColumnKindB2 == "성경주석") cbbColumnB2.Items.AddRange(saCommentFileNames);
            else if (sColumnKindB2 == "코드역본") cbbColumnB2.Items.AddRange(saCodeBibleFileNames);
            cbbColumnC1.Items.Clear();
            if (sColumnKindC1 == "성경역본") cbbColumnC1.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            else if (sColumnKindC1 == "성경주석") cbbColumnC1.Items.AddRange(saCommentFileNames);
            else if (sColumnKindC1 == "코드역본") cbbColumnC1.Items.AddRange(saCodeBibleFileNames);
            cbbColumnC2.Items.Clear();
            cbbColumnC2.Items.Add("[없음]");
            if (sColumnKindC2 == "성경역본") cbbColumnC2.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            else if (sColumnKindC2 == "성경주석") cbbColumnC2.Items.AddRange(saCommentFileNames);
            else if (sColumnKindC2 == "코드역본") cbbColumnC2.Items.AddRange(saCodeBibleFileNames);
            cbbColumnD1.Items.Clear();
            if (sColumnKindD1 == "성경역본") cbbColumnD1.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            else if (sColumnKindD1 == "성경주석") cbbColumnD1.Items.AddRange(saCommentFileNames);
            else if (sColumnKindD1 == "코드역본") cbbColumnD1.Items.AddRange(saCodeBibleFileNames);
            else if (sColumnKindD1 == "원어사전")
            {
                cbbColumnD1.Items.Add("한글원어사전");
                cbbColumnD1.Items.Add("영문원어사전");
            }
            cbbColumnD2.Items.Clear();
            cbbColumnD2.Items.Add("[없음]");
            if (sColumnKindD2 == "성경역본") cbbColumnD2.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
            else if (sColumnKindD2 == "성경주석") cbbColumnD2.Items.AddRange(saCommentFileNames);
            else if (sColumnKindD2 == "코드역본") cbbColumnD2.Items.AddRange(saCodeBibleFileNames);
            else if (sColumnKindD2 == "원어사전")
            {
                cbbColumnD2.Items.Add("한글원어사전");
                cbbColumnD2.Items.Add("영문원어사전");
            }
        }


        private void tbDInput_Enter(object sender, EventArgs e)
        {
            tbDInput.SelectAll();
        }

        /// <summary>
        /// Parses the typed reference relative to the current book and chapter. The result holds
        /// book, chapter and verse on the same zero-based scale as the fields, and iNums[3] is 0 on
        /// failure, which leaves everything unchanged. Within the same chapter only the panes are
        /// scrolled. Otherwise all panes are rebuilt, and each one scrolls to iVerse when its page
        /// finishes loading.
        /// </summary>
        private void DInput()
        {
            int[] iNums = bibleinfo.GetBCVfromText(tbDInput.Text, iBook, iChapter);
            if ( iNums[3] == 0) return; // fail
            else if ( iBook == iNums[0] && iChapter == iNums[1])
            {
                iVerse = iNums[2];
                ScrollToID((iVerse + 1).ToString());
                iBook = iNums[0];
                iChapter = iNums[1];
            }
            else
            {
                iBook = iNums[0];
                iChapter = iNums[1];
                iVerse = iNums[2];
                ShowAllData();
            }
        }




        /// <summary>
        /// Enter (character 13) commits the typed reference, and Handled stops the key from
        /// reaching the text box. AddHistory runs before DInput so the entry records the place
        /// being left.
        /// </summary>
        private void tbDInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                bIsHistoryGoing = false;
                AddHistory();
                DInput();
                BCVButtonSetText();
                tbDInput.SelectAll();
            }
        }


        /// <summary>
        /// Stores window bounds only for a normal window: a minimized close keeps the last saved
        /// bounds, and a maximized one only sets the flag. Of the pane kinds only D2 is written,
        /// since ShowHebGrkDic and btnGoBack_Click change it at run time while the other kinds are
        /// only read from settings here.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Maximized) Properties.Settings.Default.Maximized = true;
            else if (WindowState != FormWindowState.Minimized)
            {
                Properties.Settings.Default.Maximized = false;
                Properties.Settings.Default.Top = this.Top;
                Properties.Settings.Default.Left = this.Left;
                Properties.Settings.Default.Width = this.Width;
                Properties.Settings.Default.Height = this.Height;
            }
            Properties.Settings.Default.ColumnSaveA1 = sColumnSaveA1;
            Properties.Settings.Default.ColumnSaveA2 = sColumnSaveA2;
            Properties.Settings.Default.ColumnSaveB1 = sColumnSaveB1;
            Properties.Settings.Default.ColumnSaveB2 = sColumnSaveB2;
            Properties.Settings.Default.ColumnSaveC1 = sColumnSaveC1;
            Properties.Settings.Default.ColumnSaveC2 = sColumnSaveC2;
            Properties.Settings.Default.ColumnSaveD1 = sColumnSaveD1;
            Properties.Settings.Default.ColumnSaveD2 = sColumnSaveD2;
            Properties.Settings.Default.ColumnKindD2 = sColumnKindD2;
            Properties.Settings.Default.ColumnBShow = cbColumnB.Checked;
            Properties.Settings.Default.ColumnCShow = cbColumnC.Checked;
            Properties.Settings.Default.ColumnDShow = cbColumnD.Checked;
            Properties.Settings.Default.Book = iBook;
            Properties.Settings.Default.Chapter = iChapter;
            Properties.Settings.Default.Verse = iVerse;
            Properties.Settings.Default.SCode = sSCode;
            Properties.Settings.Default.HbGrkKorean = bHbGrkDicKorean;
            Properties.Settings.Default.Save();
        }




        /// <summary>
        /// Shared handler for the typed-reference item, the eight column items, the exit item and
        /// the exit button, told apart by sender. Column items focus their combo box and open its
        /// list. Exit calls Application.Exit, which raises FormClosing, so the state above is
        /// saved.
        /// </summary>
        private void menuToDInput_Click(object sender, EventArgs e)
        {
            if (sender == menuToDInput)
            {
                tbDInput.Focus();
                tbDInput.SelectAll();
            }
            else if ( sender == menuToColumnA1)
            {
                cbbColumnA1.Focus();
                cbbColumnA1.DroppedDown = true;
            }
            else if ( sender == menuToColumnA2)
            {
                cbbColumnA2.Focus();
                cbbColumnA2.DroppedDown = true;
            }
            else if ( sender == menuToColumnB1)
            {
                cbbColumnB1.Focus();
                cbbColumnB1.DroppedDown = true;
            }
            else if (sender == menuToColumnB2)
            {
                cbbColumnB2.Focus();
                cbbColumnB2.DroppedDown = true;
            }
            else if ( sender == menuToColumnC1)
            {
                cbbColumnC1.Focus();
                cbbColumnC1.DroppedDown = true;
            }
            else if (sender == menuToColumnC2)
            {
                cbbColumnC2.Focus();
                cbbColumnC2.DroppedDown = true;
            }
            else if ( sender == menuToColumnD1)
            {
                cbbColumnD1.Focus();
                cbbColumnD1.DroppedDown = true;
            }
            else if (sender == menuToColumnD2)
            {
                cbbColumnD2.Focus();
                cbbColumnD2.DroppedDown = true;
            }
            else if ( sender == menuExit || sender == btnExit)
            {
                Application.Exit();
            }
        }
        

        private void comboBible_SelectedIndexChanged(object sender, EventArgs e)
        {
            sColumnSaveA1 = cbbColumnA1.Text;
            wbColumnA1.DocumentText = GetDataFromDB(sColumnSaveA1, 0);
        }

        /// <summary>
        /// Attached to every pane except A1. Reading Url is wrapped in try so a failure just leaves
        /// sScheme null. A bsc: link records the code being left, takes the code after the four
        /// characters "bsc:", shows its lexicon entry and cancels the navigation so the pane keeps
        /// its page. Any other navigation, including a DocumentText load, goes ahead.
        /// </summary>
        private void wbHebGrk_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string sScheme = null;
            try
            {
                sScheme = e.Url.Scheme;
            }
            catch
            {
            }
            if (sScheme == "bsc")
            {
                bIsCodeHistoryGoing = false;
                AddCodeHistory();
                sSCode = e.Url.AbsoluteUri.Substring(4); // remove "bsc:" from ex) bsc:W432 to make W432
                ShowHebGrkDic();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Makes sure the entry for sSCode appears in column D. A hidden column D is shown, and
        /// that is remembered for btnGoBack_Click. If neither D pane is a dictionary, D2's kind and
        /// selection are saved and D2 becomes the Korean dictionary with a fresh item list. If one
        /// or both panes already are dictionaries, those panes are redrawn in their chosen
        /// language. Any change to D2 or to the column is saved to settings and laid out again.
        /// </summary>
        private void ShowHebGrkDic()
        {
            bool bColumnChanged = false;
            if (!bColumnDShow)
            {
                bColumnDShow = true;
                cbColumnD.Checked = true;
                bFromColumnPlusMinus = true;
                bColumnChanged = true;
                bColumnDShowChanged = true; // remember to get back to unchecked with btnGoBack);
                btnGoBack.Visible = true;
            }
            if (sColumnKindD1 != "원어사전" && sColumnKindD2 != "원어사전")
            {
                sColumnKindD2_Old = sColumnKindD2;
                sColumnSaveD2_Old = sColumnSaveD2;
                btnGoBack.Visible = true;
                bColumnChanged = true;
                sColumnKindD2 = "원어사전";
                sColumnSaveD2 = "한글원어사전";
                cbbColumnD2.Text = "한글원어사전";
                cbbColumnD2.Items.Clear();
                cbbColumnD2.Items.AddRange(new object[] {"[없음]", "한글원어사전", "영문원어사전"});
                wbColumnD2.DocumentText = GetHebGrkDic(true, 7);
            }
            else if (sColumnKindD1 == "원어사전" && sColumnKindD2 == "원어사전")
            {
                if (sColumnSaveD1 == "한글원어사전") wbColumnD1.DocumentText = GetHebGrkDic(true, 6);
                else wbColumnD1.DocumentText = GetHebGrkDic(false, 6);
                if (sColumnSaveD2 == "한글원어사전") wbColumnD2.DocumentText = GetHebGrkDic(true, 7);
                else wbColumnD2.DocumentText = GetHebGrkDic(false, 7);
            }
            else if (sColumnKindD1 == "원어사전")
            {
                if (sColumnSaveD1 == "한글원어사전") wbColumnD1.DocumentText = GetHebGrkDic(true, 6);
                else wbColumnD1.DocumentText = GetHebGrkDic(false, 6);
            }
            else if (sColumnKindD2 == "원어사전")
            {
                // A D2 dictionary set to "[없음]" is hidden by layout, so it is switched to the
                // Korean dictionary and the old values are kept for btnGoBack_Click.
                if (sColumnSaveD2 == "[없음]")
                {
                    sColumnKindD2_Old = sColumnKindD2;
                    sColumnSaveD2_Old = sColumnSaveD2;
                    btnGoBack.Visible = true;
                    sColumnSaveD2 = "한글원어사전";
                    cbbColumnD2.Text = "한글원어사전";
                    bColumnChanged = true;
                }
                if (sColumnSaveD2 == "한글원어사전") wbColumnD2.DocumentText = GetHebGrkDic(true, 7);
                else wbColumnD2.DocumentText = GetHebGrkDic(false, 7);
            }
            // Layout runs only on a change; a plain redraw in an already shown dictionary pane
            // leaves the panels where they are.
            if (bColumnChanged)
            {
                Properties.Settings.Default.ColumnKindD2 = sColumnKindD2;
                Properties.Settings.Default.Save();
                ColumnPlusMinusExecute();
            }
        }

        /// <summary>
        /// Builds the lexicon page for sSCode from HebGrkKo.dct or HebGrkEn.dct in the application
        /// directory. A code starting with H in either case gets the Hebrew font; others get the
        /// Greek font. With a base size below 14, the code heading uses the base size and the
        /// original word 22pt (Greek 23pt). From 14 up, the heading is 14pt and the word is the
        /// base + 8 (Greek + 9). Example: base 12 with H12 gives 12pt and 22pt, and base 16 gives
        /// 14pt and 24pt. sFontSize must parse as a double, and sSCode must not be empty.
        /// </summary>
        private string GetHebGrkDic(bool bKorean, int iColumnKind)
        {
            double dbFontSize = System.Convert.ToDouble(sFontSize);
            string sFontSizeH;
            string sPathExe = System.AppDomain.CurrentDomain.BaseDirectory;
            string sFontNameCode;
            if (sSCode.Substring(0, 1).ToUpper() == "H")
            {
                sFontNameCode = "Ezra SIL";
                if (dbFontSize < 14)
                {
                    sFontSizeH = dbFontSize.ToString();
                    dbFontSize = 22d;
                }
                else
                {
                    dbFontSize = dbFontSize + 8.0;
                    sFontSizeH = "14";
                }
            }
            else
            {
                sFontNameCode = "Galatia SIL";
                if (dbFontSize < 14)
                {
                    sFontSizeH = dbFontSize.ToString();
                    dbFontSize = 23d;
                }
                else
                {
                    dbFontSize = dbFontSize + 9.0;
                    sFontSizeH = "14";
                }
            }
            string sStyleSheetHebGrk = "<html><head><meta charset='UTF-8'><style type='text/css'>  .dent {padding-left:0.3em;} .Original {padding-left:0.3em; font-family:'" + sFontNameCode + "'; font-size:" + dbFontSize.ToString() + "pt; line-height: 1.2em }  body {background-color:'" + sBackColors[iColumnKind] + "'; font-family:'" + sFontName + "'; font-size:" + sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";
            if (bKorean) sPathExe += "HebGrkKo.dct";
            else sPathExe += "HebGrkEn.dct";
            // When the file is missing, the message page is put straight into the pane as well as
            // being returned.
            if (!System.IO.File.Exists(sPathExe))
            {
                sStyleSheetHebGrk = sStyleSheetHebGrk + "원어사전 파일(" + sPathExe + ")이 존재하지 않습니다.</body></html>";
                if (iColumnKind == 6) wbColumnD1.DocumentText = sStyleSheetHebGrk;
                else wbColumnD2.DocumentText = sStyleSheetHebGrk;
                return sStyleSheetHebGrk;
            }
            SQLiteConnection sqlCon = new SQLiteConnection("Data Source=" + sPathExe + ";");
            sqlCon.Open();
            // The code is bound as a parameter. Only the first matching row is used because of the
            // break below, and with no row the page holds only its header.
            SQLiteCommand sqlCmd = new SQLiteCommand("select * from lexicon where scode = @scode", sqlCon);
            sqlCmd.Parameters.AddWithValue("@scode", sSCode);
            SQLiteDataReader sqlReader = sqlCmd.ExecuteReader();
            string celltext = "";
            string sPronounce = "";
            int iPointPosition = 0;
            while (sqlReader.Read())
            {
                celltext = sqlReader["dtext"].ToString();
                // Each dtext must hold the original word before its first "^" and the entry text
                // after it. Without "^", IndexOf returns -1 and Substring(0, -1) throws. The word
                // is shown in the Original class after the code heading.
                iPointPosition = celltext.IndexOf("^");
                sPronounce = celltext.Substring(0, iPointPosition);
                celltext = celltext.Substring(iPointPosition + 1);
                sStyleSheetHebGrk = sStyleSheetHebGrk + "<a style=font-size:" + sFontSizeH + "pt;padding-left:0.3em;><font color='blue'>" + sSCode + "</font></a> <a class='Original'>" + sPronounce + "</a><br><br><div class='dent'>" + celltext + "</div>";
                break;
            }
            sStyleSheetHebGrk += "</body></html>";
            sqlReader.Close();
            sqlCon.Close();
            // Keeps the code box in step with whatever code was rendered, including codes reached
            // by links and by history.
            tbSCode.Text = sSCode;
            return sStyleSheetHebGrk;
        }

        /// <summary>
        /// Opens the reference dialog just below the reference button. iTitleHeight is the window
        /// height minus its client height, so with Height 1000 and a client height of 960 the
        /// dialog's Top is form Top + 40 + button height. ShowDialog blocks until the dialog
        /// closes, and when bOK is false nothing changes. Otherwise the place is recorded and the
        /// typed box cleared. The panes are then scrolled if the chapter is the same, or rebuilt if
        /// not.
        /// </summary>
        private void btnBCV_Click(object sender, EventArgs e)
        {
            FormBCV dlg = new FormBCV();
            int iTitleHeight = (this.Height - this.ClientRectangle.Height);
            dlg.Left = this.Left + btnBCV.Left;
            dlg.Top = (this.Top + iTitleHeight) + btnBCV.Height;
            dlg.iBook = iBook;
            dlg.iChapter = iChapter;
            dlg.iVerse = iVerse;
            dlg.ShowDialog(); // parent form is disabled, and no duplicate operation
            if ( ! dlg.bOK) return;
            bIsHistoryGoing = false;
            AddHistory();
            tbDInput.Text = "";
            if (iBook == dlg.iBook && iChapter == dlg.iChapter)
            {
                iVerse = dlg.iVerse;
                ScrollToID((iVerse + 1).ToString());
                iBook = dlg.iBook;
                iChapter = dlg.iChapter;
                BCVButtonSetText();
            }
            else
            {
                iBook = dlg.iBook;
                iChapter = dlg.iChapter;
                iVerse = dlg.iVerse;
                ShowAllData();
                BCVButtonSetText();
            }
        }

        /// <summary>
        /// Label of the reference button: short book name, optional space, then one-based chapter
        /// and verse. iChapter 2 and iVerse 15 give "3:16" after the name.
        /// </summary>
        private void BCVButtonSetText()
        {
            btnBCV.Text = bibleinfo.getShortBookName(iBook) + (bIsBCSpace ? " " : "") + (iChapter + 1).ToString() + ":" + (iVerse + 1).ToString();
        }

        /// <summary>
        /// Moves to the previous chapter, recording the current place first. At the first chapter
        /// of a book it goes to the last chapter of the previous book, and from book 0 it goes to
        /// the last chapter of book 65. Example: iBook 5, iChapter 0 becomes iBook 4 with that
        /// book's chapter count minus one. iVerse is reset to 0, so the page handlers leave each
        /// pane at the top.
        /// </summary>
        private void btnPriorChapter_Click(object sender, EventArgs e)
        {
            bIsHistoryGoing = false;
            AddHistory();
            tbDInput.Text = "";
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
            else iChapter--;
            iVerse = 0;
            ShowAllData();
            BCVButtonSetText();
        }

        /// <summary>
        /// Moves to the next chapter. Reaching the book's chapter count moves to chapter 0 of the
        /// next book, and book 65 wraps to book 0. Example: in a 3-chapter book, iChapter 2 becomes
        /// 3, which equals the count, so the next book starts.
        /// </summary>
        private void btnNextChapter_Click(object sender, EventArgs e)
        {
            bIsHistoryGoing = false;
            AddHistory();
            tbDInput.Text = "";
            int iChapterMax = bibleinfo.getChapterNumber(iBook);
            iChapter++;
            if (iChapterMax == iChapter)
            {
                if (iBook == 65) iBook = 0;
                else iBook++;
                iChapter = 0;
            }
            iVerse = 0;
            ShowAllData();
            BCVButtonSetText();
        }


        /// <summary>
        /// Scrolls only A1; A1's onscroll handler then updates iVerse and scrolls the other panes.
        /// Because anchors are one-based, "V" + iVerse is the previous verse: iVerse 4 (verse 5)
        /// scrolls to "V4". At iVerse 0 nothing happens.
        /// </summary>
        private void btnPriorVerse_Click(object sender, EventArgs e)
        {
            if ( iVerse != 0)
            {
                HtmlElement hElement = wbColumnA1.Document.GetElementById("V" + (iVerse).ToString());
                if (hElement != null) hElement.ScrollIntoView(true); // don't use "not" because iVerse is 0 based but the numbering of V id is from 1
            }
        }


        /// <summary>
        /// "V" + (iVerse + 2) is the next verse's anchor, so iVerse 4 scrolls to "V6". The guard
        /// stops at the last verse of bibleinfo's count.
        /// </summary>
        private void btnNextVerse_Click(object sender, EventArgs e)
        {
            int iVerseMax = bibleinfo.getVerseNumber(iBook, iChapter);
            if ( iVerse + 1 < iVerseMax)
            {
                HtmlElement hElement = wbColumnA1.Document.GetElementById("V" + (iVerse + 2).ToString());
                if (hElement != null) hElement.ScrollIntoView(true); // don't use "not" because iVerse is 0 based but the numbering of V id is from 1
            }
        }


        /// <summary>
        /// Opens the list on any click in a pane combo box, not only on its arrow.
        /// </summary>
        private void cbbBible_Click(object sender, EventArgs e)
        {
            ((ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// Steps the lexicon pane to the previous code. The first character is kept as the prefix
        /// and the digits after it are parsed. A code with a letter a or b after the number, such
        /// as "H123a", drops that letter without lowering the number and becomes "H123"; a plain
        /// "H123" becomes "H122". Number 1 stays where it is, though the history entry is still
        /// added. The digits must parse as an int, or int.Parse throws.
        /// </summary>
        private void menuToPriorSCode_Click(object sender, EventArgs e)
        {
            bIsCodeHistoryGoing = false;
            AddCodeHistory();
            string sFirstChar = sSCode.Substring(0, 1); // precede code like "g5485"
            int iFound = 0;
            string sNoFirstChar = "";
            bool bV2 = false;
            if (sSCode.Contains("a"))
            {
                iFound = sSCode.IndexOf("a"); // avoid "№ is not a valid digit." and Hebrew BHS and Hebrew half verse  
                sNoFirstChar = sSCode.Substring(1, iFound - 1);
                bV2 = true;
            }
            else if (sSCode.Contains("b"))
            {
                iFound = sSCode.IndexOf("b");
                sNoFirstChar = sSCode.Substring(1, iFound - 1);
                bV2 = true;
            }
            else sNoFirstChar = sSCode.Substring(1);
            int iNoFirstChar = int.Parse(sNoFirstChar);
            if (iNoFirstChar != 1)
            {
                if (!bV2) iNoFirstChar--;
                sSCode = sFirstChar + iNoFirstChar.ToString();
                ShowHebGrkDic();
            }
        }

        /// <summary>
        /// Steps to the next code. The number is parsed as in the prior handler and raised by one,
        /// dropping any a or b letter, so "H123a" and "H123" both give "H124". There is no upper
        /// limit; a code with no entry shows only its heading.
        /// </summary>
        private void menuToNextSCode_Click(object sender, EventArgs e)
        {
            bIsCodeHistoryGoing = false;
            AddCodeHistory();
            string sFirstChar = sSCode.Substring(0, 1);
            int iFound = 0;
            string sNoFirstChar = "";
            if (sSCode.Contains("a"))
            {
                iFound = sSCode.IndexOf("a");
                sNoFirstChar = sSCode.Substring(1, iFound - 1);
            }
            else if (sSCode.Contains("b"))
            {
                iFound = sSCode.IndexOf("b");
                sNoFirstChar = sSCode.Substring(1, iFound - 1);
            }
            else sNoFirstChar = sSCode.Substring(1);
            int iNoFirstChar = int.Parse(sNoFirstChar);
            iNoFirstChar++;
            sSCode = sFirstChar + iNoFirstChar.ToString();
            ShowHebGrkDic();
        }

        /// <summary>
        /// AddCodeHistory runs on every key press, before the Enter check. Its duplicate test keeps
        /// typing from adding entries, because sSCode does not change until Enter. On Enter the
        /// trimmed text gets an upper-case first letter ("h12" becomes "H12"), and the pane is
        /// redrawn only if that differs from the current code. Empty input is ignored.
        /// </summary>
        private void tbSCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            AddCodeHistory();
            bIsCodeHistoryGoing = false;
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                string sInputCode = tbSCode.Text.Trim();
                if (sInputCode.Length == 0) return;
                sInputCode = sInputCode.Substring(0, 1).ToUpper() + sInputCode.Substring(1);
                if (sSCode != sInputCode)
                {
                    sSCode = sInputCode;
                    ShowHebGrkDic();
                }
            }
        }


        /// <summary>
        /// Opens the code search window, or reuses it; a closed form drops out of
        /// Application.OpenForms, so only a live instance is found. For a live window the kind,
        /// code and bFromHGDic are set and the window is activated, after which bFromHGDic is
        /// turned off again. A new window gets the code-text file names, is hooked to
        /// frmSearchDataSent and is shown modeless.
        /// </summary>
        private void btnSCodeSearch_Click(object sender, EventArgs e)
        {
            bool bFrmOpenExist = false;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm == frmSearchCode) //check Form Openned or not
                {
                    bFrmOpenExist = true;
                    break;
                }
            }
            if (bFrmOpenExist) // there is already form openned
            {
                frmSearchCode.iKind = 2;  // 1:성경검색 2: 원어사전 검색 3: frmCompare
                frmSearchCode.bFromHGDic = true;
                frmSearchCode.sStrongCode = tbSCode.Text;
                frmSearchCode.Activate();
                frmSearchCode.bFromHGDic = false;
                return;
            }
            frmSearchCode = new FormSearch();
            frmSearchCode.DataSentSearch += new DataSentHandlerSearch(frmSearchDataSent);
            frmSearchCode.saCodeBibleFileNames = saCodeBibleFileNames;
            frmSearchCode.iKind = 2;
            frmSearchCode.bFromHGDic = true;
            frmSearchCode.sStrongCode = tbSCode.Text;
            frmSearchCode.Show(); // parent form is enabled
        }

        /// <summary>
        /// Uses the same reuse pattern, with a separate instance, for text search (kind 1). A live
        /// window only gets A1's version put in its combo box, while a new one receives it as its
        /// selected item.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            bool bFrmOpenExist = false;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm == frmSearch) //check Form Openned or not
                {
                    bFrmOpenExist = true;
                    break;
                }
            }
            if (bFrmOpenExist)
            {
                frmSearch.cbbBible.Text = cbbColumnA1.Text;
                frmSearch.Activate(); // No action like frmSearchCode's case
                return;
            }
            frmSearch = new FormSearch();
            frmSearch.DataSentSearch += new DataSentHandlerSearch(frmSearchDataSent);
            frmSearch.iKind = 1;  // 1:성경검색 2: 원어사전 검색 3: frmCompare
            frmSearch.sSelectedItem = cbbColumnA1.Text;
            frmSearch.Show(); // parent form is enabled
        }

        /// <summary>
        /// Search windows send one-based numbers, so one is subtracted: [1, 1, 1] becomes book 0,
        /// chapter 0, verse 0. The place being left is recorded before the change.
        /// </summary>
        private void frmSearchDataSent(int[] iNums)
        {
            bIsHistoryGoing = false;
            AddHistory();
            iBook = iNums[0] - 1;
            iChapter = iNums[1] - 1;
            iVerse = iNums[2] - 1;
            ShowAllData();
            BCVButtonSetText();
        }


        /// <summary>
        /// Treats F5, Ctrl+N and Ctrl+O as input keys so the browser control receives them as
        /// normal key presses.
        /// </summary>
        private void wbBible_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F5 || ((e.KeyCode == Keys.N || e.KeyCode == Keys.O) && e.Control == true))
                e.IsInputKey = true; // F5 refresh, Ctrl+N(change Column Focus),  ex)If you don't do this, the computer will beep when key is pressed.
        }

        /// <summary>
        /// Records the current place and the six A/B/C combo texts as one history entry. The key
        /// carries a trailing slash, which HistoryInterpret relies on: iBook 0, iChapter 2, iVerse
        /// 15 give "0/2/15/". An entry equal to the last one in place and in all six texts is
        /// skipped. The size test uses the count before adding, so the lists peak at 51 entries:
        /// with 51 entries an add makes 52 and the oldest is removed. The cursor always ends on the
        /// newest entry.
        /// </summary>
        private void AddHistory()
        {
            string sInsertion = iBook.ToString() + "/" + iChapter.ToString() + "/" + iVerse.ToString() + "/";
            int iCount = alHistory.Count;
            if (iCount > 0 && sInsertion == alHistory[iCount - 1].ToString() && alHistoryA1[iCount-1].ToString() == cbbColumnA1.Text && alHistoryA2[iCount - 1].ToString() == cbbColumnA2.Text && alHistoryB1[iCount - 1].ToString() == cbbColumnB1.Text && alHistoryB2[iCount - 1].ToString() == cbbColumnB2.Text && alHistoryC1[iCount - 1].ToString() == cbbColumnC1.Text && alHistoryC2[iCount - 1].ToString() == cbbColumnC2.Text) return; // Dupe
            alHistory.Add(sInsertion);
            alHistoryA1.Add(cbbColumnA1.Text);
            alHistoryA2.Add(cbbColumnA2.Text);
            alHistoryB1.Add(cbbColumnB1.Text);
            alHistoryB2.Add(cbbColumnB2.Text);
            alHistoryC1.Add(cbbColumnC1.Text);
            alHistoryC2.Add(cbbColumnC2.Text);
            iCurHistory = alHistory.Count - 1;
            if (iCount > 50)
            {
                alHistory.RemoveAt(0);
                alHistoryA1.RemoveAt(0);
                alHistoryA2.RemoveAt(0);
                alHistoryB1.RemoveAt(0);
                alHistoryB2.RemoveAt(0);
                alHistoryC1.RemoveAt(0);
                alHistoryC2.RemoveAt(0);
                iCurHistory = alHistory.Count - 1;
            }
        }

        /// <summary>
        /// Adds sSCode to the code history unless it equals the last entry. The same
        /// count-before-add test caps the list at 51 codes, and the cursor moves to the newest
        /// entry.
        /// </summary>
        private void AddCodeHistory()
        {
            int iCount = alCodeHistory.Count;
            if (iCount > 0 && sSCode == alCodeHistory[iCount - 1].ToString()) return; // Dupe
            alCodeHistory.Add(sSCode);
            iCurCodeHistory = alCodeHistory.Count - 1;
            if (iCount > 50)
            {
                alCodeHistory.RemoveAt(0);
                iCurCodeHistory = alCodeHistory.Count - 1;
            }
        }


        /// <summary>
        /// Shared by the prior and next code-history buttons and menu items, told apart by sender.
        /// Prior first records the current code when not already stepping, so the user can come
        /// back to it. Example: with history A, B and current code C, the list becomes A, B, C and
        /// the cursor moves from 2 to 1, showing B. Moving below 0 or past the end clamps the
        /// cursor without redrawing. CodeHistoryInterpret does not add history, so stepping never
        /// grows the list.
        /// </summary>
        private void btnDicHistoryPrior_Click(object sender, EventArgs e)
        {
            int iCount = alCodeHistory.Count;
            if (sender == btnDicHistoryPrior || sender == menuDicHistoryPrior )
            {
                if (!bIsCodeHistoryGoing && iCount > 0) AddCodeHistory();
                iCurCodeHistory--;
                if (iCurCodeHistory > -1)
                {
                    CodeHistoryInterpret();
                }
                else iCurCodeHistory = 0; // folding back to the first record
                bIsCodeHistoryGoing = true;
            }
            else if (sender == btnDicHistoryNext || sender == menuDicHistoryNext)
            {
                iCurCodeHistory++;
                if (iCurCodeHistory < iCount) CodeHistoryInterpret();
                else iCurCodeHistory = iCount - 1; // folding back to the last record
            }
        }

        /// <summary>
        /// Loads the entry at the cursor into the code box and sSCode, then redraws the lexicon.
        /// </summary>
        private void CodeHistoryInterpret()
        {
            string sCodeHistory = alCodeHistory[iCurCodeHistory].ToString();
            tbSCode.Text = sCodeHistory;
            sSCode = sCodeHistory;
            ShowHebGrkDic();
        }


        /// <summary>
        /// Uses the same scheme as the code history, but for places; it is shared by the Prior and
        /// Next history buttons and menu items. Prior records the current place when not already
        /// stepping, marks stepping, and moves the cursor back. It clears the typed-reference box
        /// when it lands on an entry. Going past either end clamps the cursor without reloading.
        /// </summary>
        private void btnHistoryPrior_Click(object sender, EventArgs e)
        {
            int iCount = alHistory.Count;
            if (sender == btnHistoryPrior || sender == menuPriorHistory)
            {
                if (!bIsHistoryGoing && iCount > 0) AddHistory();
                bIsHistoryGoing = true;
                iCurHistory--;
                if (iCurHistory > -1)
                {
                    HistoryInterpret();
                    tbDInput.Text = "";
                }
                else iCurHistory = 0; // folding back to the first record
            }
            else if (sender == btnHistoryNext || sender == menuNextHistory)
            {
                iCurHistory++;
                if (iCurHistory < iCount) HistoryInterpret();
                else iCurHistory = iCount - 1; // folding back to the last record
            }
        }

        /// <summary>
        /// Restores the entry at the cursor. The key is split at its first three slashes, so
        /// "0/2/15/" yields book 0, chapter 2, verse 15. The six pane names and combo texts are put
        /// back. Layout is rerun because a lower pane may switch between shown and "[없음]", and then
        /// all panes are rebuilt.
        /// </summary>
        private void HistoryInterpret()
        {
            string[] saGetHistory = new string[5] { "", "", "", "", "" };
            string sGetHistory = alHistory[iCurHistory].ToString();
            int iFound = 0;
            for (int ix = 0; ix < 3; ix++)
            {
                iFound = sGetHistory.IndexOf("/");
                saGetHistory[ix] = sGetHistory.Substring(0, iFound);
                sGetHistory = sGetHistory.Substring(iFound + 1);
            }
            iBook = int.Parse(saGetHistory[0]);
            iChapter = int.Parse(saGetHistory[1]);
            iVerse = int.Parse(saGetHistory[2]);
            sColumnSaveA1 = alHistoryA1[iCurHistory].ToString();
            sColumnSaveA2 = alHistoryA2[iCurHistory].ToString();
            sColumnSaveB1 = alHistoryB1[iCurHistory].ToString();
            sColumnSaveB2 = alHistoryB2[iCurHistory].ToString();
            sColumnSaveC1 = alHistoryC1[iCurHistory].ToString();
            sColumnSaveC2 = alHistoryC2[iCurHistory].ToString();
            cbbColumnA1.Text = sColumnSaveA1;
            cbbColumnA2.Text = sColumnSaveA2;
            cbbColumnB1.Text = sColumnSaveB1;
            cbbColumnB2.Text = sColumnSaveB2;
            cbbColumnC1.Text = sColumnSaveC1;
            cbbColumnC2.Text = sColumnSaveC2;
            // FormMain_Resize does not use its arguments; this direct call redoes the layout at
            // the current size.
            FormMain_Resize(btnHistoryPrior, null);
            ShowAllData();
            BCVButtonSetText();
        }



        /// <summary>
        /// Opens the compare window once and reuses it. Both paths pass the zero-based place and
        /// set bComeFromMainForm, but only a new window is hooked to frmCompareDataSent.
        /// </summary>
        private void btnCompare_Click(object sender, EventArgs e)
        {
            bool bFrmOpenExist = false;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm == frmCompare) //check Form Openned or not
                {
                    bFrmOpenExist = true;
                    break;
                }
            }
            if (bFrmOpenExist)
            {
                frmCompare.iBook = iBook;
                frmCompare.iChapter = iChapter;
                frmCompare.iVerse = iVerse;
                frmCompare.bComeFromMainForm = true;
                frmCompare.Activate();
                return;
            }
            frmCompare = new FormCompare();
            frmCompare.DataSentCompare += new DataSentHandlerCompare(frmCompareDataSent);
            frmCompare.iBook = iBook;
            frmCompare.iChapter = iChapter;
            frmCompare.iVerse = iVerse;
            frmCompare.bComeFromMainForm = true;
            frmCompare.Show(); // parent form is enabled
        }

        /// <summary>
        /// The compare window sends zero-based numbers, which are used as they are, unlike
        /// frmSearchDataSent, which subtracts one.
        /// </summary>
        private void frmCompareDataSent(int[] iNums)
        {
            bIsHistoryGoing = false;
            AddHistory();
            iBook = iNums[0];
            iChapter = iNums[1];
            iVerse = iNums[2];
            ShowAllData();
            BCVButtonSetText();
        }

        /// <summary>
        /// Applies the reuse pattern to the extract window. A new window also receives every name
        /// in A1's list as its remaining versions. No callback is attached.
        /// </summary>
        private void btnExtract_Click(object sender, EventArgs e)
        {
            bool bFrmOpenExist = false;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm == frmExtract) //check Form Openned or not
                {
                    bFrmOpenExist = true;
                    break;
                }
            }
            if (bFrmOpenExist)
            {
                frmExtract.iBook = iBook;
                frmExtract.iChapter = iChapter;
                frmExtract.iVerse = iVerse;
                frmExtract.bComeFromMainForm = true;
                frmExtract.Activate();
                return;
            }
            frmExtract = new FormExtract();
            frmExtract.iBook = iBook;
            frmExtract.iChapter = iChapter;
            frmExtract.iVerse = iVerse;
            foreach (string sItem in cbbColumnA1.Items) frmExtract.lbVersionsRemained.Items.Add(sItem);
            frmExtract.bComeFromMainForm = true;
            frmExtract.Show(); // parent form is enabled
        }

        /// <summary>
        /// The settings dialog is modal and is read through Settings: after OK, every display field
        /// and pane kind is read back. The combo boxes are refilled before ShowAllData, because a
        /// changed kind can remove the current file name, and ShowAllData then falls back to the
        /// first entry. Layout runs last, for the new kinds.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            FormSettings dlg = new FormSettings(); // this should be Local member
            dlg.ShowDialog(); // parent form is disabled and no duplicate operation, method(Activate(), Show()) are not affected yet
            if (dlg.bOK)
            {
                sBackColors[0] = Properties.Settings.Default.BackColor1;
                sBackColors[1] = Properties.Settings.Default.BackColor2;
                sBackColors[2] = Properties.Settings.Default.BackColor3;
                sBackColors[3] = Properties.Settings.Default.BackColor4;
                sBackColors[4] = Properties.Settings.Default.BackColor5;
                sBackColors[5] = Properties.Settings.Default.BackColor6;
                sBackColors[6] = Properties.Settings.Default.BackColor7;
                sBackColors[7] = Properties.Settings.Default.BackColor8;
                sFontName = Properties.Settings.Default.FontName;
                sFontSize = Properties.Settings.Default.FontSize;
                sLineHeight = Properties.Settings.Default.LineHeight;
                sHGPLineHeight = Properties.Settings.Default.HGPLineHeight;
                sFontSizeHeb = Properties.Settings.Default.FontSizeHeb;
                sFontSizeGrk = Properties.Settings.Default.FontSizeGrk;
                sIndentVerse = Properties.Settings.Default.IndentVerse;
                sBCVPTS = Properties.Settings.Default.BCVPTS;
                bIsBookShow = Properties.Settings.Default.IsBookShow;
                bIsChapterShow = Properties.Settings.Default.IsChapterShow;
                bIsBCSpace = Properties.Settings.Default.IsBCSpace;
                sColumnKindA2 = Properties.Settings.Default.ColumnKindA2;
                sColumnKindB1 = Properties.Settings.Default.ColumnKindB1;
                sColumnKindB2 = Properties.Settings.Default.ColumnKindB2;
                sColumnKindC1 = Properties.Settings.Default.ColumnKindC1;
                sColumnKindC2 = Properties.Settings.Default.ColumnKindC2;
                sColumnKindD1 = Properties.Settings.Default.ColumnKindD1;
                sColumnKindD2 = Properties.Settings.Default.ColumnKindD2;
                FillComboBoxWithDataFiles();
                ShowAllData();
                BCVButtonSetText();
                FormMain_Resize(sender, e);
            }
        }

        /// <summary>
        /// Opens the hymnal window once and reuses it. Its DataSentHymnal callback updates the
        /// hymnal tooltip and menu text.
        /// </summary>
        private void btnHymnal_Click(object sender, EventArgs e)
        {
            bool bFrmOpenExist = false;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm == frmHymnal) //check Form Openned or not
                {
                    bFrmOpenExist = true;
                    break;
                }
            }
            if (bFrmOpenExist)
            {
                frmHymnal.Activate();
                return;
            }
            frmHymnal = new FormHymnal();
            frmHymnal.DataSentHymnal += new DataSentHandlerHymnal(frmHymnalDataSent);
            frmHymnal.Show(); // hymnal button should be able to change button tip and text, it should be set to parent form 
        }

        /// <summary>
        /// bChanmiga selects which of the two label texts is shown, matching the choice made in
        /// FormMain_Load.
        /// </summary>
        private void frmHymnalDataSent( bool bChanmiga)
        {
            if (bChanmiga)
            {
                toolTipMain.SetToolTip(btnHymnal, "찬미가 (F10)");
                menuHymnal.Text = "찬미가";
            }
            else
            {
                toolTipMain.SetToolTip(btnHymnal, "새찬송가 (F10)");
                menuHymnal.Text = "새찬송가";
            }
        }

        /// <summary>
        /// Opens the help PDF from the application directory by passing its path to Process.Start,
        /// which hands it to the program associated with the file. A missing file shows a message
        /// instead.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string sHelpFilePath = AppDomain.CurrentDomain.BaseDirectory + "도움말.pdf";
            if (!System.IO.File.Exists(sHelpFilePath))
            {
                MessageBox.Show(sHelpFilePath + " 파일이 존재하지 않습니다.", "베들레헴 안내");
                return;
            }
            Process.Start(sHelpFilePath);
        }


        private void FormMain_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the upper combo boxes. SelectionChangeCommitted is raised only by a user choice,
        /// not by the Text assignments in ShowAllData or HistoryInterpret, so those do not re-enter
        /// here. The pane is reloaded only when the choice differs from its saved name. The history
        /// entry is added after the switch, so it records the new selection at the current place.
        /// No relayout is needed because upper-row heights do not depend on the file.
        /// </summary>
        private void cbbBible_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (sender == cbbColumnA1)
            {
                if (sColumnSaveA1 != cbbColumnA1.SelectedItem.ToString())
                {
                    sColumnSaveA1 = cbbColumnA1.SelectedItem.ToString();
                    wbColumnA1.DocumentText = GetDataFromDB(sColumnSaveA1, 0);
                }
            }
            else if (sender == cbbColumnB1)
            {
                if (sColumnSaveB1 != cbbColumnB1.SelectedItem.ToString())
                {
                    sColumnSaveB1 = cbbColumnB1.SelectedItem.ToString();
                    wbColumnB1.DocumentText = GetDataFromDB(sColumnSaveB1, 2);
                }
            }
            else if (sender == cbbColumnC1)
            {
                if (sColumnSaveC1 != cbbColumnC1.SelectedItem.ToString())
                {
                    sColumnSaveC1 = cbbColumnC1.SelectedItem.ToString();
                    wbColumnC1.DocumentText = GetDataFromDB(sColumnSaveC1, 4);
                }
            }
            else if (sender == cbbColumnD1)
            {
                if (sColumnSaveD1 != cbbColumnD1.SelectedItem.ToString())
                {
                    sColumnSaveD1 = cbbColumnD1.SelectedItem.ToString();
                    wbColumnD1.DocumentText = GetDataFromDB(sColumnSaveD1, 6);
                }
            }
            bIsHistoryGoing = false;
            AddHistory();
        }

        /// <summary>
        /// Handles the lower combo boxes. Choosing "[없음]" only updates the saved name: the browser
        /// keeps its old page, but FormMain_Resize hides the panel. Any other choice loads the
        /// file. Layout always reruns because the column may change between one and two panes.
        /// </summary>
        private void cbbBible2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (sender == cbbColumnA2)
            {
                if (cbbColumnA2.SelectedItem.ToString() == "[없음]") sColumnSaveA2 = "[없음]";
                else
                {
                    sColumnSaveA2 = cbbColumnA2.SelectedItem.ToString();
                    wbColumnA2.DocumentText = GetDataFromDB(sColumnSaveA2, 1);
                }
            }
            else if (sender == cbbColumnB2)
            {
                if (cbbColumnB2.SelectedItem.ToString() == "[없음]") sColumnSaveB2 = "[없음]";
                else
                {
                    sColumnSaveB2 = cbbColumnB2.SelectedItem.ToString();
                    wbColumnB2.DocumentText = GetDataFromDB(sColumnSaveB2, 3);
                }
            }
            else if (sender == cbbColumnC2)
            {
                if (cbbColumnC2.SelectedItem.ToString() == "[없음]") sColumnSaveC2 = "[없음]";
                else
                {
                    sColumnSaveC2 = cbbColumnC2.SelectedItem.ToString();
                    wbColumnC2.DocumentText = GetDataFromDB(sColumnSaveC2, 5);
                }
            }
            else if (sender == cbbColumnD2)
            {
                if (cbbColumnD2.SelectedItem.ToString() == "[없음]") sColumnSaveD2 = "[없음]";
                else
                {
                    sColumnSaveD2 = cbbColumnD2.SelectedItem.ToString();
                    wbColumnD2.DocumentText = GetDataFromDB(sColumnSaveD2, 7);
                }
            }
            FormMain_Resize(sender, e);
            bIsHistoryGoing = false;
            AddHistory();
        }

        /// <summary>
        /// Lays the panels out after a column is shown or hidden, keeping the current column width
        /// rather than dividing the window. The wanted width is A1's width times the column count
        /// plus 22. When that passes the room to the right of the window minus 10, the columns
        /// shrink to fit. Setting Width raises Resize, and bFromColumnPlusMinus makes that handler
        /// skip once.
        /// </summary>
        private void ColumnPlusMinusExecute()
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                // A maximized window is first restored to normal, as wide as the primary screen
                // minus 100 and placed at x 50. The flag is cleared first so the resizes raised
                // here run the normal layout.
                bFromColumnPlusMinus = false; // set default
                this.WindowState = FormWindowState.Normal;
                this.Width = Screen.PrimaryScreen.Bounds.Width - 100;
                this.Left = 50;
            }
            bFromColumnPlusMinus = true;
            int iColX = 1;
            if (bColumnBShow) iColX = iColX + 1;
            if (bColumnCShow) iColX = iColX + 1;
            if (bColumnDShow) iColX = iColX + 1;
            int iSpaceWidth = this.pnlColumnA1.Width * iColX + 22;
            bool bScrollBarExist = false;
            // Example: with Left 0 on a 1280-pixel screen, A1 440 wide and three columns, the
            // wanted 1342 exceeds 1270. The columns become (1270 - 18) / 3 - 1 = 416, and the form
            // Width becomes 416 * 3 + 3 + 19 = 1270.
            int iRightMargin = Screen.PrimaryScreen.Bounds.Width - this.Left - 10;
            if (iSpaceWidth > iRightMargin) // error prone routine when it is launched, it drew as it places a column out of view. so I put that if statement
            {
                iSpaceWidth = iRightMargin;
                bScrollBarExist = true;
            }
            // hgtAvailable works out to the client height minus the top bar, the column header row
            // and 2 pixels.
            int hgtTopStart = this.pnlTop.Height + this.pnlColumnA.Height + 2;
            int hgtAvailable = (this.Height) - hgtTopStart - (this.Height - this.ClientRectangle.Height);

            // 1 column
            this.pnlColumnA1.Top = hgtTopStart;
            this.pnlColumnA1.Left = 2;
            if (bScrollBarExist)
            {
                iSpaceWidth = iSpaceWidth - 18;
                this.pnlColumnA1.Width = (iSpaceWidth / iColX) - 1;
            }
            // Width follows the column width: n columns of w pixels with 1-pixel gaps, plus 19.
            // Without a scroll bar A1 keeps its width, so 440 and 3 columns give 1342.
            this.Width = this.pnlColumnA1.Width * iColX + iColX + 19;
            this.pnlColumnA.Left = this.pnlColumnA1.Left;
            this.pnlColumnA.Width = this.pnlColumnA1.Width;

            if (sColumnSaveA2 == "[없음]")
            {
                this.pnlColumnA1.Height = hgtAvailable - 2;
                this.pnlColumnA2.Visible = false;
            }
            else
            {
                // A split column halves the height: with hgtAvailable 900 the upper pane is 448
                // high, and the lower pane starts 449 below hgtTopStart and is 449 high.
                this.pnlColumnA1.Height = (hgtAvailable) / 2 - 2;
                this.pnlColumnA2.Left = this.pnlColumnA1.Left;
                this.pnlColumnA2.Width = this.pnlColumnA1.Width;
                this.pnlColumnA2.Top = ((hgtAvailable) / 2) + hgtTopStart - 1;
                this.pnlColumnA2.Height = (hgtAvailable) / 2 - 1;
                this.pnlColumnA2.Visible = true;
            }
            // 2 column
            if (bColumnBShow)
            {
                this.pnlColumnB1.Visible = true;
                this.pnlColumnB1.Top = hgtTopStart;
                // Each shown column starts one pixel right of the previous shown column, so hidden
                // columns leave no gap.
                this.pnlColumnB1.Left = this.pnlColumnA1.Left + this.pnlColumnA1.Width + 1;
                this.pnlColumnB1.Width = this.pnlColumnA1.Width;
                this.pnlColumnB.Visible = true;
                this.pnlColumnB.Left = this.pnlColumnB1.Left;
                this.pnlColumnB.Width = this.pnlColumnB1.Width;

                if (sColumnSaveB2 == "[없음]")
                {
                    this.pnlColumnB1.Height = hgtAvailable - 2;
                    this.pnlColumnB2.Visible = false;
                }
                else
                {
                    this.pnlColumnB1.Height = (hgtAvailable) / 2 - 2;
                    this.pnlColumnB2.Top = ((hgtAvailable) / 2) + hgtTopStart - 1;
                    this.pnlColumnB2.Left = this.pnlColumnB1.Left;
                    this.pnlColumnB2.Width = this.pnlColumnB1.Width;
                    this.pnlColumnB2.Height = (hgtAvailable) / 2 - 1;
                    this.pnlColumnB2.Visible = true;
                }
            }
            else
            {
                this.pnlColumnB.Visible = false;
                this.pnlColumnB1.Visible = false;
                this.pnlColumnB2.Visible = false;
            }
            // 3 column
            if (bColumnCShow)
            {
                this.pnlColumnC.Visible = true;
                this.pnlColumnC1.Visible = true;
                this.pnlColumnC1.Top = hgtTopStart;
                if (bColumnBShow) this.pnlColumnC1.Left = this.pnlColumnB1.Left + this.pnlColumnB1.Width + 1;
                else this.pnlColumnC1.Left = this.pnlColumnA1.Left + this.pnlColumnA1.Width + 1;
                this.pnlColumnC1.Width = this.pnlColumnA1.Width;
                this.pnlColumnC.Left = this.pnlColumnC1.Left;
                this.pnlColumnC.Width = this.pnlColumnC1.Width;

                if (sColumnSaveC2 == "[없음]")
                {
                    this.pnlColumnC1.Height = hgtAvailable - 2;
                    this.pnlColumnC2.Visible = false;
                }
                else
                {
                    this.pnlColumnC1.Height = (hgtAvailable) / 2 - 2;
                    this.pnlColumnC2.Top = ((hgtAvailable) / 2) + hgtTopStart - 1;
                    this.pnlColumnC2.Left = this.pnlColumnC1.Left;
                    this.pnlColumnC2.Width = this.pnlColumnC1.Width;
                    this.pnlColumnC2.Height = (hgtAvailable) / 2 - 1;
                    this.pnlColumnC2.Visible = true;
                }
            }
            else
            {
                this.pnlColumnC.Visible = false;
                this.pnlColumnC1.Visible = false;
                this.pnlColumnC2.Visible = false;
            }
            // 4 column
            if (bColumnDShow)
            {
                this.pnlColumnD.Visible = true;
                this.pnlColumnD1.Visible = true;
                this.pnlColumnD1.Top = hgtTopStart;
                if (bColumnCShow) this.pnlColumnD1.Left = this.pnlColumnC1.Left + this.pnlColumnC1.Width + 1;
                else if (bColumnBShow) this.pnlColumnD1.Left = this.pnlColumnB1.Left + this.pnlColumnB1.Width + 1;
                else this.pnlColumnD1.Left = this.pnlColumnA1.Left + this.pnlColumnA1.Width + 1;
                this.pnlColumnD1.Width = this.pnlColumnA1.Width;
                this.pnlColumnD.Left = this.pnlColumnD1.Left;
                this.pnlColumnD.Width = this.pnlColumnD1.Width;

                if (sColumnSaveD2 == "[없음]")
                {
                    this.pnlColumnD1.Height = hgtAvailable - 2;
                    this.pnlColumnD2.Visible = false;
                }
                else
                {
                    this.pnlColumnD1.Height = (hgtAvailable) / 2 - 2;
                    this.pnlColumnD2.Top = ((hgtAvailable) / 2) + hgtTopStart - 1;
                    this.pnlColumnD2.Left = this.pnlColumnD1.Left;
                    this.pnlColumnD2.Width = this.pnlColumnD1.Width;
                    this.pnlColumnD2.Height = (hgtAvailable) / 2 - 1;
                    this.pnlColumnD2.Visible = true;
                }
                // When column D holds a dictionary, the code bar pnlHGDic joins the column. If D1
                // is the dictionary, the bar goes right under the header and D1 moves below it. If
                // only D2 is, the bar sits between D1 and D2. In both cases D1 loses half the
                // bar's height.
                if (sColumnKindD1 == "원어사전" || sColumnKindD2 == "원어사전")
                {
                    // 한글,영문원어사전이 어느 패널에 위치하느냐에 따라 히브리, 그리스코드박스 아래에 드와질지 아님 숨겨져 있을지 컨트롤한다.
                    bool bHGOnly = false;
                    this.pnlHGDic.Left = this.pnlColumnD1.Left;
                    this.pnlHGDic.Width = this.pnlColumnD1.Width;
                    if (sColumnKindD1 == "원어사전")
                    {
                        this.pnlHGDic.Top = pnlColumnD.Top + pnlColumnD.Height + 1;
                        pnlColumnD1.Top = this.pnlHGDic.Top + this.pnlHGDic.Height + 1;
                        this.pnlColumnD1.Height = this.pnlColumnD1.Height - (this.pnlHGDic.Height / 2);
                    }
                    else if (sColumnKindD2 == "원어사전")
                    {
                        this.pnlColumnD1.Top = pnlColumnD.Top + pnlColumnD.Height + 1;
                        this.pnlColumnD1.Height = this.pnlColumnD1.Height - (this.pnlHGDic.Height / 2);
                        this.pnlHGDic.Top = this.pnlColumnD1.Top + this.pnlColumnD1.Height + 1;
                        bHGOnly = true;
                    }
                    this.pnlHGDic.Visible = true;
                    // With no lower pane, D1 takes the rest of the height. If the dictionary was
                    // D2, which is now hidden, the bar is hidden too and D1 fills the column.
                    if (sColumnSaveD2 == "[없음]")
                    {
                        this.pnlColumnD1.Height = hgtAvailable - this.pnlHGDic.Height - 4;
                        this.pnlColumnD2.Visible = false;
                        if (bHGOnly) // pnlHGDic's top value depends on pnlHGDic's Top and Height items
                        {
                            this.pnlHGDic.Visible = false;
                            this.pnlColumnD1.Height = hgtAvailable - 3;
                        }
                    }
                    else
                    {
                        // D2 starts under the bar when the bar sits between the panes, and under
                        // D1 otherwise. It is one pixel shorter than D1, and
                        // ColumnBottomLineArrange then evens out the bottom edge.
                        if (bHGOnly)
                        {
                            this.pnlColumnD2.Top = pnlHGDic.Top + pnlHGDic.Height + 1;
                            this.pnlColumnD2.Height = this.pnlColumnD1.Height - 1;
                        }
                        else
                        {
                            this.pnlColumnD2.Top = pnlColumnD1.Top + pnlColumnD1.Height + 1;
                            this.pnlColumnD2.Height = this.pnlColumnD1.Height - 1;
                        }
                        this.pnlColumnD2.Visible = true;
                    }
                }
                else this.pnlHGDic.Visible = false;
            }
            else
            {
                this.pnlColumnD.Visible = false;
                this.pnlColumnD1.Visible = false;
                this.pnlColumnD2.Visible = false;
                this.pnlHGDic.Visible = false;
            }
            this.pnlTop.Width = this.Width;
            ColumnBottomLineArrange();
        }

        /// <summary>
        /// Lines up the bottoms of columns B, C and D with column A. iPrimary is A's total height:
        /// both panes plus the 1-pixel gap when the column is split. A single pane takes that
        /// height, and in a split column the lower pane absorbs the difference. Example: A1 448 +
        /// A2 449 + 1 = 898; with B1 448 and B2 446 the difference is 3, so B2 becomes 449. In
        /// column D a shown code bar is counted along with its extra gap. Hidden columns are
        /// adjusted too, which has no visible effect.
        /// </summary>
        private void ColumnBottomLineArrange()
        {
            int iPrimary = 0;
            if (sColumnSaveA2 == "[없음]") iPrimary = pnlColumnA1.Height;
            else iPrimary = pnlColumnA1.Height + pnlColumnA2.Height + 1; // A1+A2 height = pnlColumnA1's height when there is only A1 exist
            int iDifferent;
            if (sColumnSaveB2 == "[없음]") pnlColumnB1.Height = iPrimary;
            else
            {
                iDifferent = iPrimary - (pnlColumnB1.Height + pnlColumnB2.Height + 1);
                pnlColumnB2.Height = pnlColumnB2.Height + iDifferent;
            }
            if (sColumnSaveC2 == "[없음]") pnlColumnC1.Height = iPrimary;
            else
            {
                iDifferent = iPrimary - (pnlColumnC1.Height + pnlColumnC2.Height + 1);
                pnlColumnC2.Height = pnlColumnC2.Height + iDifferent;
            }
            if (sColumnSaveD2 == "[없음]")
            {
                if (sColumnKindD1 == "원어사전") pnlColumnD1.Height = (iPrimary - pnlHGDic.Height - 1);
                else pnlColumnD1.Height = iPrimary;
            }
            else
            {
                if (sColumnKindD1 == "원어사전" || sColumnKindD2 == "원어사전")
                {
                    iDifferent = iPrimary - (pnlColumnD1.Height + pnlColumnD2.Height + pnlHGDic.Height + 2);
                    pnlColumnD2.Height = pnlColumnD2.Height + iDifferent;
                }
                else
                {
                    iDifferent = iPrimary - (pnlColumnD1.Height + pnlColumnD2.Height + 1);
                    pnlColumnD2.Height = pnlColumnD2.Height + iDifferent;
                }
            }
        }


        /// <summary>
        /// Resizes the columns to share the window width. Each of n columns gets (Width - 19) / n -
        /// 1 pixels, and Width is then snapped to fit them. Example: Width 1761 with four columns
        /// gives 1742 / 4 - 1 = 434 and a new Width of 434 * 4 + 4 + 19 = 1759. The Resize that
        /// this raises computes 434 again, so the width settles.
        /// </summary>
        private void FormMain_Resize(object sender, EventArgs e)
        {
            // The flag is cleared by the next call of any kind, including direct calls from other
            // handlers, so exactly one layout is skipped.
            if (bFromColumnPlusMinus)
            {
                bFromColumnPlusMinus = false;
                return;
            }
            // Minimizing saves iVerse and returns. The first resize after that puts iVerse back
            // and returns without a layout.
            if (WindowState == FormWindowState.Minimized)
            {
                bMinimized = true;
                iVerseOld = iVerse;
                return;
            }
            if (bMinimized)
            {
                bMinimized = false;
                iVerse = iVerseOld;
                return;
            }

            int iColX = 1;
            if (bColumnBShow) iColX = iColX + 1;
            if (bColumnCShow) iColX = iColX + 1;
            if ( bColumnDShow) iColX = iColX + 1;
            int wdtColX = this.Width - 19; // + 2 - 20, minus is better for column width - (+2 is not in client Width area, -20 is because of Textbox vertical scroll bar
            int hgtTopStart = this.pnlTop.Height + this.pnlColumnA.Height + 2;
            int hgtAvailable = (this.Height) - hgtTopStart - (this.Height - this.ClientRectangle.Height);

            // 1 column
            this.pnlColumnA1.Top = hgtTopStart;
            this.pnlColumnA1.Left = 2;
            this.pnlColumnA1.Width = (wdtColX / iColX) - 1;
            this.pnlColumnA.Left = this.pnlColumnA1.Left;
            this.pnlColumnA.Width = this.pnlColumnA1.Width;
            this.Width = this.pnlColumnA1.Width * iColX + iColX + 19;

            if (sColumnSaveA2 == "[없음]")
            {
                this.pnlColumnA1.Height = hgtAvailable - 2;
                this.pnlColumnA2.Visible = false;
            }
            else
            {
                this.pnlColumnA1.Height = (hgtAvailable) / 2 - 2;
                this.pnlColumnA2.Left = this.pnlColumnA1.Left;
                this.pnlColumnA2.Width = this.pnlColumnA1.Width;
                this.pnlColumnA2.Top = ((hgtAvailable) / 2) + hgtTopStart - 1;
                this.pnlColumnA2.Height = (hgtAvailable) / 2 - 1;
                this.pnlColumnA2.Visible = true;
            }
            // 2 column
            if (bColumnBShow)
            {
                this.pnlColumnB1.Visible = true;
                this.pnlColumnB1.Top = hgtTopStart;
                this.pnlColumnB1.Left = this.pnlColumnA1.Left + this.pnlColumnA1.Width + 1;
                this.pnlColumnB1.Width = this.pnlColumnA1.Width;
                this.pnlColumnB.Visible = true;
                this.pnlColumnB.Left = this.pnlColumnB1.Left;
                this.pnlColumnB.Width = this.pnlColumnB1.Width;

                if (sColumnSaveB2 == "[없음]")
                {
                    this.pnlColumnB1.Height = hgtAvailable - 2;
                    this.pnlColumnB2.Visible = false;
                }
                else
                {
                    this.pnlColumnB1.Height = (hgtAvailable) / 2 - 2;
                    this.pnlColumnB2.Top = ((hgtAvailable) / 2) + hgtTopStart - 1;
                    this.pnlColumnB2.Left = this.pnlColumnB1.Left;
                    this.pnlColumnB2.Width = this.pnlColumnB1.Width;
                    this.pnlColumnB2.Height = (hgtAvailable) / 2 - 1;
                    this.pnlColumnB2.Visible = true;
                }
            }
            else
            {
                this.pnlColumnB.Visible = false;
                this.pnlColumnB1.Visible = false;
                this.pnlColumnB2.Visible = false;
            }
            // 3 column
            if (bColumnCShow)
            {
                this.pnlColumnC.Visible = true;
                this.pnlColumnC1.Visible = true;
                this.pnlColumnC1.Top = hgtTopStart;
                if (bColumnBShow) this.pnlColumnC1.Left = this.pnlColumnB1.Left + this.pnlColumnB1.Width + 1;
                else this.pnlColumnC1.Left = this.pnlColumnA1.Left + this.pnlColumnA1.Width + 1;
                this.pnlColumnC1.Width = this.pnlColumnA1.Width;
                this.pnlColumnC.Left = this.pnlColumnC1.Left;
                this.pnlColumnC.Width = this.pnlColumnC1.Width;

                if (sColumnSaveC2 == "[없음]")
                {
                    this.pnlColumnC1.Height = hgtAvailable - 2;
                    this.pnlColumnC2.Visible = false;
                }
                else
                {
                    this.pnlColumnC1.Height = (hgtAvailable) / 2 - 2;
                    this.pnlColumnC2.Top = ((hgtAvailable) / 2) + hgtTopStart - 1;
                    this.pnlColumnC2.Left = this.pnlColumnC1.Left;
                    this.pnlColumnC2.Width = this.pnlColumnC1.Width;
                    this.pnlColumnC2.Height = (hgtAvailable) / 2 - 1;
                    this.pnlColumnC2.Visible = true;
                }
            }
            else
            {
                this.pnlColumnC.Visible = false;
                this.pnlColumnC1.Visible = false;
                this.pnlColumnC2.Visible = false;
            }
            // 4 column
            if (bColumnDShow)
            {
                this.pnlColumnD.Visible = true;
                this.pnlColumnD1.Visible = true;
                this.pnlColumnD1.Top = hgtTopStart;
                if (bColumnCShow) this.pnlColumnD1.Left = this.pnlColumnC1.Left + this.pnlColumnC1.Width + 1;
                else if (bColumnBShow) this.pnlColumnD1.Left = this.pnlColumnB1.Left + this.pnlColumnB1.Width + 1;
                else this.pnlColumnD1.Left = this.pnlColumnA1.Left + this.pnlColumnA1.Width + 1;
                this.pnlColumnD1.Width = this.pnlColumnA1.Width;
                this.pnlColumnD.Left = this.pnlColumnD1.Left;
                this.pnlColumnD.Width = this.pnlColumnD1.Width;

                if (sColumnSaveD2 == "[없음]")
                {
                    this.pnlColumnD1.Height = hgtAvailable - 2;
                    this.pnlColumnD2.Visible = false;
                }
                else
                {
                    this.pnlColumnD1.Height = (hgtAvailable) / 2 - 2;
                    this.pnlColumnD2.Top = ((hgtAvailable) / 2) + hgtTopStart - 1;
                    this.pnlColumnD2.Left = this.pnlColumnD1.Left;
                    this.pnlColumnD2.Width = this.pnlColumnD1.Width;
                    this.pnlColumnD2.Height = (hgtAvailable) / 2 - 1;
                    this.pnlColumnD2.Visible = true;
                }
                // This dictionary branch repeats ColumnPlusMinusExecute's placement of the code
                // bar, so a change to one needs the same change in the other.
                if (sColumnKindD1 == "원어사전" || sColumnKindD2 == "원어사전")
                {
                    // 한글,영문원어사전이 어느 패널에 위치하느냐에 따라 히브리, 그리스코드박스 아래에 드와질지 아님 숨겨져 있을지 컨트롤한다.
                    bool bHGOnly = false;
                    this.pnlHGDic.Left = this.pnlColumnD1.Left;
                    this.pnlHGDic.Width = this.pnlColumnD1.Width;
                    if (sColumnKindD1 == "원어사전")
                    {
                        this.pnlHGDic.Top = pnlColumnD.Top + pnlColumnD.Height + 1;
                        pnlColumnD1.Top = this.pnlHGDic.Top + this.pnlHGDic.Height + 1;
                        this.pnlColumnD1.Height = this.pnlColumnD1.Height - (this.pnlHGDic.Height / 2);
                    }
                    else if (sColumnKindD2 == "원어사전")
                    {
                        this.pnlColumnD1.Top = pnlColumnD.Top + pnlColumnD.Height + 1;
                        this.pnlColumnD1.Height = this.pnlColumnD1.Height - (this.pnlHGDic.Height / 2);
                        this.pnlHGDic.Top = this.pnlColumnD1.Top + this.pnlColumnD1.Height + 1;
                        bHGOnly = true;
                    }
                    this.pnlHGDic.Visible = true;
                    if (sColumnSaveD2 == "[없음]")
                    {
                        this.pnlColumnD1.Height = hgtAvailable - this.pnlHGDic.Height - 4;
                        this.pnlColumnD2.Visible = false;
                        if (bHGOnly)
                        {
                            this.pnlHGDic.Visible = false;
                            this.pnlColumnD1.Height = hgtAvailable - 3;
                        }
                    }
                    else
                    {
                        if (bHGOnly)
                        {
                            this.pnlColumnD2.Top = pnlHGDic.Top + pnlHGDic.Height + 1;
                            this.pnlColumnD2.Height = this.pnlColumnD1.Height - 1;
                        }
                        else
                        {
                            this.pnlColumnD2.Top = pnlColumnD1.Top + pnlColumnD1.Height + 1;
                            this.pnlColumnD2.Height = this.pnlColumnD1.Height - 1;
                        }
                        this.pnlColumnD2.Visible = true;
                    }
                }
                else this.pnlHGDic.Visible = false;
            }
            else
            {
                this.pnlColumnD.Visible = false;
                this.pnlColumnD1.Visible = false;
                this.pnlColumnD2.Visible = false;
                this.pnlHGDic.Visible = false;
            }
            // change index button location to attain a centered place in A column
            this.btnPriorVerse.Left = pnlColumnA.Width - btnPriorVerse.Width - btnNextVerse.Width - 12; // 12 is left, center, right 3 with 3 flat border widths (2 px)
            // With pnlColumnA 434 wide and 39-pixel buttons, the prior button sits at 344 and the
            // next button at 385.
            this.btnNextVerse.Left = btnPriorVerse.Left + btnPriorVerse.Width + 2;
            this.pnlTop.Width = this.Width;
            ColumnBottomLineArrange();
        }


        /// <summary>
        /// Shared by the three column checkboxes. It copies the clicked box's state and lays the
        /// panels out at the current column width. It then rebuilds the pages, because ShowAllData
        /// skips hidden columns and a column just shown would otherwise still hold an old chapter.
        /// </summary>
        private void cbColumnB_Click(object sender, EventArgs e)
        {
            if (sender == cbColumnB) bColumnBShow = cbColumnB.Checked;
            else if (sender == cbColumnC) bColumnCShow = cbColumnC.Checked;
            else if (sender == cbColumnD) bColumnDShow = cbColumnD.Checked;
            ColumnPlusMinusExecute();
            ShowAllData();
        }


        /// <summary>
        /// Ctrl+G moves the cursor to the code box.
        /// </summary>
        private void menuToSCode_Click(object sender, EventArgs e)
        {
            tbSCode.Focus();
        }


        /// <summary>
        /// Undoes what ShowHebGrkDic changed in column D. If a D2 setup was saved, its kind,
        /// selection and item list are restored and the kind is written to settings. If column D
        /// was shown only for the dictionary, it is hidden again. Pages are rebuilt before the
        /// layout.
        /// </summary>
        private void btnGoBack_Click(object sender, EventArgs e)
        {
            if (sColumnKindD2_Old != "")
            {
                sColumnKindD2 = sColumnKindD2_Old;
                sColumnSaveD2 = sColumnSaveD2_Old;
                cbbColumnD2.Items.Clear();
                cbbColumnD2.Items.Add("[없음]");
                if (sColumnKindD2 == "성경역본") cbbColumnD2.Items.AddRange(Bethlehem.Properties.Settings.Default.BibleVersionList.Cast<string>().ToArray());
                else if (sColumnKindD2 == "성경주석") cbbColumnD2.Items.AddRange(saCommentFileNames);
                else if (sColumnKindD2 == "코드역본") cbbColumnD2.Items.AddRange(saCodeBibleFileNames);
                else if (sColumnKindD2 == "원어사전") cbbColumnD2.Items.AddRange(new object[] { "한글원어사전", "영문원어사전" });
                cbbColumnD2.Text = sColumnSaveD2;
                Properties.Settings.Default.ColumnKindD2 = sColumnKindD2;
                Properties.Settings.Default.Save();
            }
            if (bColumnDShowChanged)
            {
                bColumnDShowChanged = false;
                bColumnDShow = cbColumnD.Checked = false;
            }
            btnGoBack.Visible = false;
            bFromColumnPlusMinus = true;
            ShowAllData();
            ColumnPlusMinusExecute();
        }

        /// <summary>
        /// Opens the code search window without passing a code (bFromHGDic false), and a live
        /// window is only brought forward. The instance is shared with btnSCodeSearch_Click.
        /// </summary>
        private void menuSearchCode_Click(object sender, EventArgs e)
        {
            bool bFrmOpenExist = false;
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm == frmSearchCode) //check Form Openned or not
                {
                    bFrmOpenExist = true;
                    break;
                }
            }
            if (bFrmOpenExist) // there is alreay form openned
            {
                frmSearchCode.Activate();
                return;
            }
            frmSearchCode = new FormSearch();
            frmSearchCode.DataSentSearch += new DataSentHandlerSearch(frmSearchDataSent);
            frmSearchCode.saCodeBibleFileNames = saCodeBibleFileNames;
            frmSearchCode.iKind = 2;  // 1:성경검색 2: 원어사전 검색 3: frmCompare
            frmSearchCode.bFromHGDic = false;
            frmSearchCode.Show(); // parent form is enabled
        }

        /// <summary>
        /// Runs after each new A1 page. The scroll for iVerse 0 is skipped because a new page
        /// already starts at the top. Setting DocumentText creates a new document each time, so the
        /// onscroll and click handlers are attached again here for every page. Only A1 gets the
        /// scroll handler, which makes it the pane the others follow.
        /// </summary>
        private void wbColumnA1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement hElement = wbColumnA1.Document.GetElementById("V" + (iVerse + 1).ToString());
            if (hElement != null && iVerse > 0) hElement.ScrollIntoView(true); // 첫 화면으로 읽을때는 0이므로 건너뛴다.
            wbColumnA1.Document.Window.AttachEventHandler("onscroll", OnScrollEventHandlerBible);
            if (wbColumnA1.Document != null)
                wbColumnA1.Document.Click += new HtmlElementEventHandler(htmlDoc_ClickA1);
        }

        /// <summary>
        /// Marks A1 as the pane btnCopy_Click copies from.
        /// </summary>
        private void htmlDoc_ClickA1(System.Object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "A1";
        }

        /// <summary>
        /// Works like the A1 handler without the scroll hook: the pane jumps to iVerse and records
        /// itself as the copy source when clicked.
        /// </summary>
        private void wbColumnA2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement hElement = ((WebBrowser)sender).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (hElement != null && iVerse > 0) hElement.ScrollIntoView(true); // 첫 화면으로 읽을때는 0이므로 건너뛴다.
            if (((WebBrowser)sender).Document != null)
                ((WebBrowser)sender).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickA2);
        }

        private void htmlDoc_ClickA2(System.Object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "A2";
        }

        private void wbColumnB1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement hElement = ((WebBrowser)sender).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (hElement != null && iVerse > 0) hElement.ScrollIntoView(true); // 첫 화면으로 읽을때는 0이므로 건너뛴다.
            if (((WebBrowser)sender).Document != null)
                ((WebBrowser)sender).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB1);
        }

        private void htmlDoc_ClickB1(System.Object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "B1";
        }

        private void wbColumnB2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement hElement = ((WebBrowser)sender).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (hElement != null && iVerse > 0) hElement.ScrollIntoView(true); // 첫 화면으로 읽을때는 0이므로 건너뛴다.
            if (((WebBrowser)sender).Document != null)
                ((WebBrowser)sender).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickB2);
        }

        private void htmlDoc_ClickB2(System.Object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "B2";
        }

        private void wbColumnC1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement hElement = ((WebBrowser)sender).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (hElement != null && iVerse > 0) hElement.ScrollIntoView(true); // 첫 화면으로 읽을때는 0이므로 건너뛴다.
            if (((WebBrowser)sender).Document != null)
                ((WebBrowser)sender).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickC1);
        }
        private void htmlDoc_ClickC1(System.Object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "C1";
        }

        private void wbColumnC2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement hElement = ((WebBrowser)sender).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (hElement != null && iVerse > 0) hElement.ScrollIntoView(true); // 첫 화면으로 읽을때는 0이므로 건너뛴다.
            if (((WebBrowser)sender).Document != null)
                ((WebBrowser)sender).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickC2);
        }

        private void htmlDoc_ClickC2(System.Object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "C2";
        }

        /// <summary>
        /// Lexicon pages have no V anchors, so when D1 shows a dictionary the lookup finds nothing
        /// and the page stays at the top.
        /// </summary>
        private void wbColumnD1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement hElement = ((WebBrowser)sender).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (hElement != null && iVerse > 0) hElement.ScrollIntoView(true); // 첫 화면으로 읽을때는 0이므로 건너뛴다.
            if (((WebBrowser)sender).Document != null)
                ((WebBrowser)sender).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickD1);
        }

        private void htmlDoc_ClickD1(System.Object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "D1";
        }
        private void wbColumnD2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            HtmlElement hElement = ((WebBrowser)sender).Document.GetElementById("V" + (iVerse + 1).ToString());
            if (hElement != null && iVerse > 0) hElement.ScrollIntoView(true); // 첫 화면으로 읽을때는 0이므로 건너뛴다.
            if (((WebBrowser)sender).Document != null)
                ((WebBrowser)sender).Document.Click += new HtmlElementEventHandler(htmlDoc_ClickD2);
        }

        private void htmlDoc_ClickD2(System.Object sender, HtmlElementEventArgs e)
        {
            sWebBrowserID = "D2";
        }


        /// <summary>
        /// Copies the selection of the last clicked pane as plain text. The browser is found by
        /// name with a search through nested panels, so "C2" gives "wbColumnC2". The browser's Copy
        /// command puts the selection on the cleared clipboard. Its text is then read into the
        /// hidden tbTemp box and written back with SetText, which replaces all other clipboard
        /// formats. With nothing selected, the clipboard stays empty.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.Clear();
            (Controls.Find("wbColumn" + sWebBrowserID, true)[0] as WebBrowser).Document.ExecCommand("Copy", false, null); // 클립보드에 HTML로 들어온 형식을 알 수 없으며 raw로 들어온다. 특별히 포멧 형식이 없으므로
            if (Clipboard.ContainsText()) // text data exist in clipboard
            {
                tbTemp.Text = Clipboard.GetText(); // 표현식이나 사이트 주소가 있을 때 그대로 표시된다. Text가 포멧 형식 없이 가져온 값
                if (tbTemp.Text.Length > 0)
                {
                    Clipboard.SetText(tbTemp.Text); // 표현식이나 사이트 주소 Clickable format을 제거함
                }
            }
        }
    }
}
