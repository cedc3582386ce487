/*
 * Browses hymns from one of two SQLite databases in the program's base directory, showing lyrics
 * as generated HTML in a WebBrowser or score images taken from a zip archive. Load restores
 * settings, reads every "chapter. title" through GetHTitlesFromDB and builds a section tree from
 * fixed chapter ranges. Tree selection, chapter entry, prior/next buttons and links in search
 * results all set iCurHChapter and then call HymnalDataView or ViewHImage, chosen by bLyricView.
 * Lyric search builds a parameterized LIKE query over up to three words and keeps the result page
 * in sTextFound. Extracted images are recorded in alFilesToDelete and deleted on closing or on
 * switching hymnals, which also raises DataSentHymnal.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data.SQLite;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace Bethlehem
{
    /// <summary>
    /// Signature of DataSentHymnal; the argument is true when 찬미가 is the selected set.
    /// </summary>
    public delegate void DataSentHandlerHymnal(bool bChanmiga);

    public partial class FormHymnal : Form
    {
        /// <summary>
        /// Display settings read in Load and spliced as text into the CSS of every generated page;
        /// sFontSize becomes a pt value and sLineHeight an em value.
        /// </summary>
        string sFontName;
        string sFontSize;
        string sLineHeight;
        string sIndentVerse;
        /// <summary>
        /// Two HTML color strings: index 0 is the tree background, index 1 the page background used
        /// in every generated page.
        /// </summary>
        string[] sBackColors;
        /// <summary>
        /// True shows lyrics, false shows the score image; saved to settings on closing.
        /// </summary>
        bool bLyricView;
        /// <summary>
        /// Count of non-empty search words packed into asWords, from 0 to 3; it also indexes the
        /// three-color arrays.
        /// </summary>
        int iHowManyWords;
        /// <summary>
        /// Chapter whose "V" anchor DocumentCompleted scrolls to; set by a search-result link and
        /// reset to 0 by each new search.
        /// </summary>
        int iGotoChapter;
        /// <summary>
        /// Set by the tree builders: chapters 1..iHChapterLast have scores, and iKyoBegin..iKyoLast
        /// are the 교독문 entries; for 새찬송가 the chapters in between are rejected or skipped by
        /// navigation.
        /// </summary>
        int iHChapterLast;
        int iKyoBegin;
        int iKyoLast;
        bool bIsChanmiga;
        /// <summary>
        /// Chapter shown by HymnalDataView and ViewHImage; every navigation path writes it before
        /// calling them.
        /// </summary>
        int iCurHChapter = 1;

        /// <summary>
        /// Three fixed slots; a search with fewer words leaves earlier words in the unused slots,
        /// but only the first iHowManyWords are ever read.
        /// </summary>
        string[] asWords = new string[3]{"","",""};
        /// <summary>
        /// HTML of the last search page, replayed by btnReFind_Click; empty means no search has run
        /// yet.
        /// </summary>
        string sTextFound ="";
        /// <summary>
        /// "chapter. title" strings in chapter order; the tree builders read the title of chapter n
        /// at index n-1.
        /// </summary>
        ArrayList alHTitles = new ArrayList();
        /// <summary>
        /// Paths of score images extracted from the archive.
        /// </summary>
        ArrayList alFilesToDelete = new ArrayList();//프로그램 종료 시, 준비된 악보 파일 이미지 삭제용

        /// <summary>
        /// Raised after the hymnal kind changes, with the new bIsChanmiga value.
        /// </summary>
        public event DataSentHandlerHymnal DataSentHymnal;//데이터 보내기 위한 델리게이트
        //==========================
        public FormHymnal()
        {
            InitializeComponent();
        }
        //--------------------------   
        private void FormHymnal_Load(object sender, EventArgs e) //새찬송가 보기
        {
            //폼 크기/위치 복원
            this.Top = Properties.Settings.Default.HymnalTop;
            this.Left = Properties.Settings.Default.HymnalLeft;
            this.Width = Properties.Settings.Default.HymnalWidth;
            this.Height = Properties.Settings.Default.HymnalHeight;
            // Called before the display settings are read; it only sizes the tree and view panel
            // to the restored form height.
            FormHymnal_Resize(sender, e);    //창 크기 재조정
            //--    
            sFontName = Properties.Settings.Default.FontName;
            sFontSize = Properties.Settings.Default.FontSize;
            sLineHeight = Properties.Settings.Default.LineHeight;
            sIndentVerse = Properties.Settings.Default.IndentVerse;
            sBackColors = new string[2];
            sBackColors[0] = Properties.Settings.Default.BackColor1;
            sBackColors[1] = Properties.Settings.Default.BackColor2;
            // Setting Checked in code raises no Click, so cbViewContents_Click is called by hand
            // at the end of Load to apply this state.
            cbViewContents.Checked = Properties.Settings.Default.HymConView;
            bLyricView = Properties.Settings.Default.HymLyricView;
            // Chooses which .hdb and .cmp files are opened and which tree builder runs.
            bIsChanmiga = Properties.Settings.Default.IsChanmiga;
            //찬미가, 새찬송가 선택
            if (bIsChanmiga)
            {
                this.Text = "찬미가";
                cbbHymKind.Text = "찬미가";
            }       
            else
            {
                this.Text = "새찬송가";
                cbbHymKind.Text = "새찬송가";
            }
                      
            //--
            if (bLyricView) lblLyricOrScore.Text = "[가사]";
            else lblLyricOrScore.Text = "[악보]";

            // Tree and page share the saved colors; the page color goes into CSS inside quotes.
            tvHymnal.BackColor = ColorTranslator.FromHtml(sBackColors[0]);
            string sHtmlFrame = "<html><head><meta charset='UTF-8'><style type='text/css'> body {" + "background-color:"
                + "'" + sBackColors[1] + "';" + "} </style> </head><body> </body></html>";
            // Blank page in the page background until a chapter is chosen.
            wbHymnal.DocumentText = sHtmlFrame;     
            // On a missing database GetHTitlesFromDB has already shown a message and cleared the
            // tree, so no tree is built.
            if (GetHTitlesFromDB())//새찬송가 또는 찬미가 제목 가져오기                 
            {
                if(bIsChanmiga) AddChanmigaToTreeView();
                else AddChansongToTreeView();
            }
           
            // Applies the restored checkbox state to tree visibility and panel layout.
            cbViewContents_Click(sender, e);
        }//FormHymnal_Load()-----------
        //--------------------------
        private void FormHymnal_Activated(object sender, EventArgs e)
        {
            // Every activation of the form puts keyboard focus in the chapter box.
            tbDChapter.Focus();
        }
        //--------------------------   
        private void AddChanmigaToTreeView()
        {    
            // For 찬미가 there is no gap: iHChapterLast + 1 equals iKyoBegin, so every chapter from 1
            // to 859 is reachable.
            iHChapterLast = 759;
            iKyoBegin = 760;
            iKyoLast = 859;   
            tvHymnal.Nodes.Clear();

            // parents, children and lastNumbers are parallel by index; a group whose children hold
            // only "No" lists its chapters directly under the parent node.
            string[] parents = { "예배", "삼위", "성부", "성자", "성령", "성경", "계명", "교회",
                "예식", "초기 재림운동", "부르심", "그리스도인의 생활", "재림청년", 
                "기타", "특창", "애국", "애국가", "교독문" };
            string[][] children = { new[] {"영광송", "경배와 찬양", "명상, 예배준비", "폐회", "안식일", "헌금", "아침",
                "저녁"}, new string[] {"No"}, new string[]{"No"}, new[] {"초림", "생애와 봉사", "고난과 죽으심", "부활", "중보와 심판",
                "사랑과 자비", "영광과 찬송", "재림"}, new string[] {"No"}, new string[] {"No"}, new string[] {"No"}, new[] {"교회", "선교"},
                new[] {"침례", "성찬", "혼례", "봉헌", "장례"}, new string[] {"No"},new string[] {"No"},
                new[] {"회개", "구원과 속량", "믿음과 신뢰", "소망", "헌신", "명상과 기도", "인도와 보호", "순례", "순종",
                "시련과 승리", "경성", "천국", "그리스도인 사랑","그리스도인 가정", "기쁨과 화평", "성도의 삶", "봉사와 구제", "절제", "신유",
                "축복과 감사" }, new[] {"어린이", "개척대", "청년"}, new[] { "송년과 신년", "생일", "이별" }, new string[] { "No" }, new string[] { "No" },
                new string[] { "No" }, new string[] { "No" }}; 
            // Each number is the last chapter, inclusive, of the matching child in children. A group
            // starts one after the previous group's last, e.g. "삼위" covers 106 only (105+1..106).
            // The shapes of children and lastNumbers must match.
            int[][] lastNumbers = new [] {new[] { 14, 51, 61, 64, 83, 87, 96, 105 }, new[] { 106 }, new[] { 121 },
                new[] { 125, 128, 147, 154, 159, 182, 195, 215 }, new[] { 229 }, new[] { 240 }, new[] { 242 }, new[] { 248, 280 },
               new[] { 282, 284, 286, 287, 289 },new[] { 295 }, new[] { 316 },
               new[] { 332, 355, 387, 408, 431, 495, 534, 543, 546, 565, 578, 608, 609,
                614, 646, 653, 655, 656, 660, 664 }, new[] { 693, 696, 699 }, new[] { 701, 703, 704 },
               new[] { 755 }, new[] { 758 }, new[] { 759 }, new[] { 859} };
            // iStartChapter runs across all groups and only moves forward, so each chapter lands
            // in one node. Example: "예배" ends its children at 14 and 51, so "영광송" gets 1..14 and
            // "경배와 찬양" 15..51.
            int parentsLength = parents.Length;
            int iStartChapter = 1;
            for (int i = 0; i < parentsLength; i++)
            {
                TreeNode treeNodeParent = new TreeNode(parents[i]);
                int iChildCount = children[i].Length;
                //하부목록이 하나라면, 하부목록 없이 장만 표시
                if (iChildCount == 1)
                {
                    // j only counts iterations; the chapter added is iStartChapter, which advances
                    // in step with it.
                    for (int j = iStartChapter; j <= lastNumbers[i][0]; j++)
                    {
                        // The node key is the chapter number as text, which tvHymnal_AfterSelect
                        // parses back; the shown text is the title at index chapter-1.
                        treeNodeParent.Nodes.Add(iStartChapter.ToString(), alHTitles[iStartChapter-1].ToString());
                        iStartChapter++;
                    }
                    tvHymnal.Nodes.Add(treeNodeParent);
                }
                else//하부목록이 여러개라면
                {
                    for (int j = 0; j < iChildCount; j++)
                    {
                        TreeNode treeNodeChild = new TreeNode(children[i][j]);
                        // k and iStartChapter advance together, so the child gets chapters from
                        // the previous last number plus one up to its own last number.
                        for (int k = iStartChapter; k <= lastNumbers[i][j]; k++)
                        {
                            treeNodeChild.Nodes.Add(iStartChapter.ToString(), alHTitles[iStartChapter-1].ToString());
                            iStartChapter++;
                        }
                        treeNodeParent.Nodes.Add(treeNodeChild);
                    }
                    tvHymnal.Nodes.Add(treeNodeParent);
                }//if(iChildCount == 1) end         
            }//for end
        }//AddChanmigaToTreeView() end
        //--------------------------   
        private void AddChansongToTreeView()
        {
            // For 새찬송가 chapters 1..645 have scores and 701..837 are 교독문; 646..700 belong to
            // neither.
            iHChapterLast = 645;
            iKyoBegin = 701;
            iKyoLast = 837;
            tvHymnal.Nodes.Clear();

            string[] parents = { "예배", "성부", "성자", "성령", "성경", "교회", "성례", "천국", "구원",
                "그리스도인의 삶", "전도와 선교", "행사와 절기", "예식", "경배와 찬양", "영창과 기도송", "교독문" };
            string[][] children = { new[] {"송영", "경배", "찬양", "주일", "봉헌", "예배 마침", "아침과 저녁"},
                new string[] {"창조주", "섭리"}, new[] {"예수 그리스도", "구주 강림", "성탄", "주현", "생애", "종려주일", "고난",
                "부활", "재림" }, new[] {"성령 강림", "은사"}, new string[]{"No"}, new[] {"하나님 나라", "헌신과 봉사",
                "성도의 교제"}, new[] {"세례(침례)","성찬" }, new string[]{ "No" } , new[] {"회개와 용서", "거듭남", "거룩한 생활"}, 
                new[] {"은혜와 사랑", "소명과 충성", "시련과 극복", "분투와 승리", "기도와 간구", 
                "인도와 보호", "평안과 위로", "성결한 생활", "감사의 생활", "주와 동행", "제자의 도리", "신유의 권능", 
                "화해와 평화", "자연과 환경", "미래와 소망"}, new[] {"전도", "세계 선교", "전도와 교훈", "부르심과 영접",
                "믿음과 확신"}, new[] {"새해(송구영신)", "가정", "어린이", "젊은이", "어버이", "나라 사랑", 
                "종교개혁 기념일", "감사절"}, new[] {"임직", "헌당", "혼례", "장례", "추모"}, new string[]{"No"},
                new[] {"입례송", "기도송", "헌금응답송", "주기도송", "말씀응답송", "축도송", "아멘송"}, new string[] {"No"} };
            // The final group ends at 837 and starts at 646, so its range spans the gap between
            // the two sections.
            int[][] lastNumbers = new []{new[] {7, 17, 41, 48, 52, 57, 62}, new[] {77, 79}, 
                new[] {96, 105, 129, 133, 138, 142, 158, 173, 181}, new[] {195, 197}, new[] {206},
                new[] {210, 218, 223}, new[] {226, 233}, new[] {249}, new[] {282, 285, 289},
                new[] {310, 335, 345, 360, 369, 403, 419, 426, 429, 447, 469, 474, 475, 478, 494},
                new[] {501, 512, 518, 539, 549}, new[] {554, 559, 570, 575, 579, 584, 586, 594},
                new[] {597, 600, 605, 610, 613}, new[] {624},
                new[] {629, 632, 634, 636, 637, 639, 645}, new[] {837}};
            int parentsLength = parents.Length;
            int iStartChapter = 1;//항목의 시작 장
            for (int i = 0; i < parentsLength; i++)
            {

                TreeNode treeNodeParent = new TreeNode(parents[i]);
                int iChildCount = children[i].Length;
                //하부목록이 하나라면, 하부목록 없이 장만 표시
                if (iChildCount == 1)
                {
                    for (int j = iStartChapter; j <= lastNumbers[i][0]; j++)
                    {
                        // Only in single-child groups are gap chapters filtered: 646..700 are
                        // counted but not added, which keeps iStartChapter equal to the chapter
                        // number, so "교독문" shows 701..837.
                        if (j <= iHChapterLast || j >= iKyoBegin)
                        {
                            treeNodeParent.Nodes.Add(iStartChapter.ToString(), alHTitles[iStartChapter - 1].ToString());
                        }
                        iStartChapter++;
                    }
                    tvHymnal.Nodes.Add(treeNodeParent);
                }
                else//하부목록이 여러개라면
                {
                    for (int j = 0; j < iChildCount; j++)
                    {
                        TreeNode treeNodeChild = new TreeNode(children[i][j]);
                        for (int k = iStartChapter; k <= lastNumbers[i][j]; k++)
                        {
                            // Multi-child groups add every chapter in their range without the gap
                            // check.
                            treeNodeChild.Nodes.Add(iStartChapter.ToString(), alHTitles[iStartChapter - 1].ToString());
                            iStartChapter++;
                        }
                        treeNodeParent.Nodes.Add(treeNodeChild);
                    }
                    tvHymnal.Nodes.Add(treeNodeParent);
                }//if(iChildCount == 1) end    
            }//for end
        }//AddChansongToTreeView() end
        //==========================
        private void FormHymnal_FormClosing(object sender, FormClosingEventArgs e)
        {
            //폼 크기/위치 복원    
            if (WindowState != FormWindowState.Minimized) //창이 최소화되지 않았을 때만 저장(최소화하면 음수 값으로 저장됨)
            {
                Properties.Settings.Default.HymnalTop = this.Top;
                Properties.Settings.Default.HymnalLeft = this.Left;
                Properties.Settings.Default.HymnalWidth = this.Width;
                Properties.Settings.Default.HymnalHeight = this.Height;
            }
            Properties.Settings.Default.HymConView = cbViewContents.Checked;
            Properties.Settings.Default.HymLyricView = bLyricView;
            Properties.Settings.Default.IsChanmiga = bIsChanmiga;
            
            // Settings are saved before the image files are deleted.
            Properties.Settings.Default.Save();
            // Each recorded path is deleted; a path recorded more than once is passed to
            // File.Delete again, which does not throw for a missing file.
            if (alFilesToDelete.Count > 0)
            {
                foreach (var item in alFilesToDelete)
                {
                    File.Delete((string)item);
                }
            }
        }//FormHymnal_FormClosing()----------------
        //==========================
        bool GetHTitlesFromDB()
        {
            string sPath = AppDomain.CurrentDomain.BaseDirectory;
            if (bIsChanmiga) sPath += "찬미가.hdb";
            else sPath += "새찬송가.hdb";

            if (!File.Exists(sPath))
            {
                // Shows the path with a message and empties the tree; false tells callers not to
                // build a tree.
                MessageBox.Show(sPath + ")이 존재하지 않습니다.", "베들레헴 안내");
                tvHymnal.Nodes.Clear();
                return false;
            }

            // A connection is opened and closed within this call; nothing is kept between calls.
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + sPath + ";");
            m_dbConnection.Open();
            // Ordering by chapter keeps list positions in chapter order, which the tree builders
            // rely on when indexing by chapter-1.
            string sSQL = "select chapter, title from hymnal order by chapter";
            SQLiteCommand command = new SQLiteCommand(sSQL, m_dbConnection);
            SQLiteDataReader sqLiteDataReader = command.ExecuteReader();

            alHTitles.Clear();
            while (sqLiteDataReader.Read())
            {
                // Each entry is "chapter. title", the same text format used for lyric headings.
                alHTitles.Add(sqLiteDataReader["chapter"]?.ToString() + ". " + sqLiteDataReader["title"]?.ToString());
            }
            sqLiteDataReader.Close();
            m_dbConnection.Close();
            return true;
        }//GetHTitlesFromDB() END
        //--------------------------   
        private void tvHymnal_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only chapter nodes were added with a key; section nodes made with new TreeNode(text)
            // have an empty Name, so selecting them shows nothing.
            string sKey =e.Node.Name;
            if(string.IsNullOrEmpty(sKey) == false)
            {
                iCurHChapter = int.Parse(sKey);
                //가사/악보 보기
                if (bLyricView) HymnalDataView();
                else ViewHImage();
            }
        }//tvHymnal_AfterSelect() END
        //==========================
        private void HymnalDataView()//새찬송가 또는 찬미가 가사
        {
            // Closes the body style rule and the head; this page's .dent class has no hanging
            // indent, unlike the search page.
            string sFontSizeLineH = sFontSize + "pt; line-height:" + sLineHeight +"em } </style> </head><body>";
            string sHtmlFrame = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {" +
                "text-indent:0em; padding-left:0.5em;" + "}  body {" + "background-color:"
                + "'" + sBackColors[1] + "'; " + "font-family:" + "'" + sFontName + "'; " + "font-size:"
                + sFontSizeLineH;
            string sPath = AppDomain.CurrentDomain.BaseDirectory;

            if (bIsChanmiga) sPath += "찬미가.hdb";
            else sPath += "새찬송가.hdb";

            // A missing database is reported inside the page rather than in a message box.
            if (!File.Exists(sPath))
            {
                sHtmlFrame += sPath + ")이 존재하지 않습니다.</body></html>";
                wbHymnal.DocumentText = sHtmlFrame;
                return;
            }

            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + sPath + ";");
            m_dbConnection.Open();
            // Only the first row is used, because the loop breaks after one read.
            string sSQL = "select * from hymnal where chapter = " + "'" + iCurHChapter.ToString() + "'";
            SQLiteCommand command = new SQLiteCommand(sSQL, m_dbConnection);
            SQLiteDataReader sqLiteDataReader = command.ExecuteReader();
            string sBody = "";
            while (sqLiteDataReader.Read())
            {
                sBody = "<font color='navy'><b>" + sqLiteDataReader["chapter"]?.ToString()+ ". "
                       + sqLiteDataReader["title"]?.ToString() + "</b></font><br><br>";
                // htext is inserted as raw HTML, so markup stored in it, such as <br>, is
                // rendered.
                sBody = sBody + sqLiteDataReader["htext"].ToString();
                sHtmlFrame += "<div class='dent'>" + sBody + "</div><br>";      
                break;
            }

            sHtmlFrame += "</body></html>";
            sqLiteDataReader.Close();
            m_dbConnection.Close();

            // Setting DocumentText loads asynchronously and raises DocumentCompleted later.
            wbHymnal.DocumentText = sHtmlFrame;

            //악보가 있는 장이면 가사 보기 상태로 표시한다.
            if (iCurHChapter <= iHChapterLast)
            {
                // For chapters with a score, showing lyrics switches the mode to lyrics; above
                // iHChapterLast the mode is left unchanged, so moving back to a scored chapter can
                // return to the image view.
                bLyricView = true;
                lblLyricOrScore.Text = "[가사]";
            }
        }//HymnalDataView() 가사 END
        //==========================
        private void menuToDChapInput_Click(object sender, EventArgs e)
        {
            // One handler serves both menu items; sender tells which input box gets focus.
            if(sender == menuToDChapInput)
            {
                tbDChapter.Focus();
                tbDChapter.SelectAll();
            }
            else if(sender == menuToWordInput)
            {
                tbWord1.Focus();
                tbWord1.SelectAll();
            }
        }
        //--------------------------      
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves settings and deletes extracted images.
            Close();
        }
        //--------------------------      
        private void btnLIChange_Click(object sender, EventArgs e)//가사 악보 변경
        {
            // Flips the mode, updates the label and redraws the current chapter in the new mode.
            if (bLyricView)
            {
                bLyricView = false;
                lblLyricOrScore.Text = "[악보]";
                ViewHImage();
            }          
            else
            {
                bLyricView = true;
                lblLyricOrScore.Text = "[가사]";
                HymnalDataView();
            }              
           
        }//btnLIChange_Click() END
        //--------------------------     
        private void tbDChapter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking Enter handled keeps the character out of the text box before the chapter is
            // shown.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                btnLyricView_Click(sender, e);
            }
        }//tbDChapter_KeyPress()
        //--------------------------    
        private void btnLyricView_Click(object sender, EventArgs e)
        {          
            //장 입력 및 범위 설정
            try
            {
                // int.Parse throws on empty, non-numeric or too-large text, which lands in the
                // catch below.
                iCurHChapter = int.Parse(tbDChapter.Text.Trim());
                // Clamps to the valid range: 0 becomes 1, and 900 becomes iKyoLast (859 for 찬미가,
                // 837 for 새찬송가).
                if (iCurHChapter < 1) iCurHChapter = 1;
                if (iCurHChapter > iKyoLast) iCurHChapter = iKyoLast;
                //비어있음
                if (bIsChanmiga == false && iCurHChapter > iHChapterLast && iCurHChapter < iKyoBegin)
                {
                    MessageBox.Show("새찬송가 " + (iHChapterLast + 1).ToString() + "~" + (iKyoBegin- 1).ToString()
                         + "장은 비어 있습니다.", "베들레헴 안내!");                 
                    return;
                }                 
                // The box is cleared only once a valid chapter has been accepted.
                tbDChapter.Text = "";
            }
            catch
            {
                // Any parse failure leaves iCurHChapter possibly unchanged and returns without
                // redrawing.
                MessageBox.Show("장을 숫자로 입력해 주세요.", "베들레헴 안내");
                tbDChapter.Focus();
                tbDChapter.SelectAll();
                return;
            }    
            
            //가사/악보 보기
            if (bLyricView) HymnalDataView();
            else ViewHImage();

        }//btnLyricView_Click() 장입력 완료 찬송가 뷰
        //==========================
        void ViewHImage()
        {
            // This fallback does not clear bLyricView's false state, so the label stays "[악보]".
            if(iCurHChapter > iHChapterLast)//악보에 없는 장은 가사보기로
            {
                // Chapters past iHChapterLast have no image, so the lyrics page is shown instead.
                HymnalDataView();
                return;
            }
            //--
            string sPath = AppDomain.CurrentDomain.BaseDirectory;

            string sCmpFilePath;
            if (bIsChanmiga) sCmpFilePath = sPath + "찬미가.cmp";
            else sCmpFilePath = sPath + "새찬송가.cmp";

            // A missing archive stops the display; the previous page stays on screen.
            if (!File.Exists(sCmpFilePath))
            {
                MessageBox.Show("악보파일(" + sCmpFilePath + ")이 존재하지 않습니다.", "베들레헴 안내");
                return;
            }

            // Score image names carry a "p" prefix only for 새찬송가: chapter 12 is "p12.png" there
            // and "12.png" in 찬미가. The entry name below must build the same string, since the
            // file is extracted under the entry's FullName.
            string sFileSrc = sPath + (bIsChanmiga ? "" : "p") + iCurHChapter.ToString() + ".png";

            // An image is extracted once into the base directory and reused while the file exists.
            if (!File.Exists(sFileSrc))
            {//파일이 없다면 만듦.
                try
                {
                    // GetEntry returns null when no such entry exists, so the extraction then
                    // throws and is reported by the catch, as is any read or write failure.
                    using (ZipArchive zipArchive = ZipFile.OpenRead(sCmpFilePath))
                    {
                        ZipArchiveEntry zipArchiveEntry 
                            = zipArchive.GetEntry((bIsChanmiga ? "" : "p") + iCurHChapter.ToString() + ".png");
                        // Extraction does not overwrite, which is why the existence check above is
                        // needed first.
                        zipArchiveEntry.ExtractToFile(Path.Combine(sPath, zipArchiveEntry.FullName));
                    }
                }
                catch
                {
                    MessageBox.Show("악보파일 처리에 실패하였습니다.", "베들레헴 안내");
                    return;
                }               
            }
            
            //---------
            string sHtmlFrame = "<html><head></head><body style='margin:8; padding:0'><br><img src='file:///"
                + sFileSrc + "' width='100%'></body></html>";
            wbHymnal.DocumentText = sHtmlFrame;
            // The path is added on every view, so one file can appear several times in the list.
            alFilesToDelete.Add(sFileSrc); //종료 시 악보 파일 삭제를 위해
            bLyricView = false; //혹시나 가사 보기로 가는 일이 없도록.
            lblLyricOrScore.Text = "[악보]";
        }//ViewHImage() END
        //--------------------------    
        private void btnFind_Click(object sender, EventArgs e)
        {
            //입력한 가사가 없을 경우
            if (tbWord1.Text.Trim() == "" && tbWord2.Text.Trim() == "" && tbWord3.Text.Trim() == "")
            {
                // Nothing is searched when all three boxes are blank after trimming.
                MessageBox.Show("찾을 말을 입력하세요.", "베들레헴 안내!");
                tbWord1.Focus();
                return;
            }
            //--
            iGotoChapter = 0;
            // Non-empty boxes are packed in order. Example: only boxes 1 and 3 filled gives
            // asWords[0] = box 1, asWords[1] = box 3 and iHowManyWords = 2.
            iHowManyWords = 0;
            if (tbWord1.Text.Trim() != "")
            {
                asWords[iHowManyWords] = tbWord1.Text.Trim();
                iHowManyWords++;
            }
            if (tbWord2.Text.Trim() != "")
            {
                asWords[iHowManyWords] = tbWord2.Text.Trim();
                iHowManyWords++;
            }
            if (tbWord3.Text.Trim() != "")
            {
                asWords[iHowManyWords] = tbWord3.Text.Trim();
                iHowManyWords++;
            }
            // Only the first word is passed in; FindExecute reads the others from asWords.
            FindExecute(asWords[0]);
        }//btnFind_Click()
            //--------------------------
        void FindExecute(string sWord1)
        {
            // Word i is shown in color i both in the summary line and in the highlighted lyrics.
            string[] sColors = { "red", "blue", "magenta" };
            string sFontSizeLineH = sFontSize + "pt; line-height:" + sLineHeight + "em } </style> </head><body>";
            // A hanging indent: negative text-indent with equal padding-left, so wrapped lines sit
            // sIndentVerse em to the right of the first line.
            string sHtmlFrame = "<html><head><meta charset='UTF-8'><style type='text/css'> .dent {" +
               "text-indent:-" + sIndentVerse + "em; " + "padding-left:" + sIndentVerse + "em;}" +
               " body {" + "background-color:'" + sBackColors[1] + "'; " + "font-family:'" + sFontName + "'; "
               + "font-size:" + sFontSizeLineH;
            //--
            string sPath;
            if (bIsChanmiga) sPath = AppDomain.CurrentDomain.BaseDirectory + "찬미가.hdb";
            else sPath = AppDomain.CurrentDomain.BaseDirectory + "새찬송가.hdb"; 

            if (!File.Exists(sPath))
            {
                sHtmlFrame += "데이터 파일(" + sPath + ")이 존재하지 않습니다.</body></html>";
                wbHymnal.DocumentText = sHtmlFrame;
                return;
            }

            //키워드 검색 준비
            string sWhere = "";
            // All words must match. Example with two words: "htext like '%' || @w0 || '%' and
            // htext like '%' || @w1 || '%'", where || is SQLite string concatenation.
            for(int i = 0; i < iHowManyWords; i++)
            {
                if(i == iHowManyWords -1)//마지막에서만
                {
                    sWhere += "htext like '%' || @w" + i.ToString() + " || '%'";
                }
                else
                {
                    sWhere += "htext like '%' || @w" + i.ToString() + " || '%' and ";
                }
            }
            //----
            SQLiteConnection m_dbConnection = new SQLiteConnection("Data Source=" + sPath + ";");
            m_dbConnection.Open();
            // The search covers only chapters with scores, leaving out 교독문 entries.
            string sSQL = "select * from hymnal where (chapter <= " + iHChapterLast.ToString() + ") and ("
                                + sWhere + ") order by chapter";
            SQLiteCommand command = new SQLiteCommand(sSQL, m_dbConnection);
            // Words are bound as parameters named to match the @w placeholders built above.
            for (int i = 0; i < iHowManyWords; i++)
            {
                command.Parameters.AddWithValue("@w" + i.ToString(), asWords[i]);
            }
            SQLiteDataReader sqLiteDataReader = command.ExecuteReader();
            //--
            string sBody = "";
            string sBodyText = ""; //sHymnalBody에서 장 정보 제외한 가사 문장만
            int iChapterCnt = 0; //찾은 가사 문장의 장 수
            int iWord1Cnt = 0;//단일 단어 개수
            string sChapterTitle1 = "";
            string sChapterNo1 = "";
            // Each row is one matching chapter; iChapterCnt counts them for the heading.
            while (sqLiteDataReader.Read())
            {
                iChapterCnt++;
                sBodyText = sqLiteDataReader["htext"].ToString();
                // Occurrences are counted only for a one-word search, and in the raw text, before
                // highlighting inserts markup.
                if (iHowManyWords == 1)//단어를 하나만 입력했을 경우, 단어 총 개수 표시
                {
                    iWord1Cnt += GetHowManyNumber(sBodyText, sWord1);
                }
                sBodyText = TextToFormatText(sBodyText);//가사를 찾은 단어에 색 지정
                sChapterNo1 = sqLiteDataReader["chapter"].ToString();
                sChapterTitle1 = sqLiteDataReader["chapter"]?.ToString() + ". " + sqLiteDataReader["title"]?.ToString();
                // Example for chapter 12: id='V12' is the target DocumentCompleted scrolls to, and
                // href='bcv:12' uses a custom scheme that wbHymnal_Navigating intercepts.
                sChapterTitle1 = "<a id='V" + sChapterNo1 + "'></a><a href='bcv:" + sChapterNo1 + "'>"
                            + "<b>" + sChapterTitle1 + "</b></a>"; //이동을 위한 앵커 추가
                //--
                sBody = sBody + "<div class='dent'>" + sChapterTitle1 + "<br>"
                    + sBodyText + "</div><br>";
            }

            sBody += "</body></html>";
            sqLiteDataReader.Close();
            m_dbConnection.Close();

            string sWordCnt = "";
            for (int i = 0; i < iHowManyWords; i++)
            {
                // Words are joined with ", " and the last is followed by a space, which Trim
                // removes below.
                sWordCnt = sWordCnt + "<font color='" + sColors[i] + "'>" + asWords[i] + "</font>"
                    + ((i + 1 == iHowManyWords) ? " " : ", ");
            }
            // With one word the trailing space stays inside the text and separates it from ": n
            // 회".
            if (iHowManyWords == 1) sWordCnt = sWordCnt + ": " + iWord1Cnt.ToString() + " 회";
            //화면 아래쪽에 줄을 여백을 주기 위해
            string sTmp = "";
            // The padding lets ScrollIntoView bring results near the end of the page up to the
            // top.
            for (int i = 0; i < 35; i++) sTmp += "<br>";

            // The heading uses the form title, which names the current hymnal, and the number of
            // matching chapters.
            sTextFound = sHtmlFrame + "◆ " + this.Text + " : " + iChapterCnt.ToString() + " 장.<br>"
                + " ◎ " + sWordCnt.Trim() + ".<br><br>" + sBody + sTmp;
            // The finished page is cached so btnReFind_Click can show it again without querying.
            wbHymnal.DocumentText = sTextFound;

        }//FindExecute() END
        //--------------------------   
        int GetHowManyNumber(string sVerseText, string sWord1)
        {
            // Counts non-overlapping matches by cutting the text after each hit. Example: "aaa"
            // with "aa" gives 1. The word must be non-empty; btnFind_Click only passes trimmed
            // non-empty words.
            string sRest = sVerseText;
            int iCount = 0;
            int iPos = sRest.IndexOf(sWord1);
            while (iPos != -1)
            {
                iCount++;
                sRest = sRest.Substring(iPos + sWord1.Length);
                iPos = sRest.IndexOf(sWord1);
            }
            return iCount;
        }//GetHowManyNumber() END
        //--------------------------   
        private string TextToFormatText(string sBText)
        {
            string[] sColors = { "red", "blue", "magenta" };
            string sRText = sBText;
            for (int i = 0; i < iHowManyWords; i++)
            {
                // Each word is wrapped in bold in its own color; the words are replaced one after
                // another on the already changed text.
                sRText = sRText.Replace(asWords[i],
                    "<font color='" + sColors[i] + "'><b>" + asWords[i] + "</b></font>");
            }
            //줄바꿈 제거
            sRText = sRText.Replace("<br><br>", "<br>");
            return sRText;
        }//TextToFormatText() END
        //--------------------------      
        private void tbWord1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in any of the three word boxes runs the search; btnFind_Click ignores its
            // arguments, so null is passed.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                btnFind_Click(sender, null);
            }
        }//tbWord1_KeyPress()
        //--------------------------  
        private void wbHymnal_Navigating(object sender, WebBrowserNavigatingEventArgs e)//가사 찾기 결과 이동
        {
            // Any exception reading the scheme leaves sUri null, and the navigation then proceeds
            // normally.
            string sUri = null;
            try {sUri = e.Url.Scheme;} catch{}            
            if (sUri == "bcv")
            {
                // For "bcv:12" AbsoluteUri is "bcv:12", and Substring(4) gives "12".
                iCurHChapter = int.Parse(e.Url.AbsoluteUri.Substring(4));//앞의 bcv:를 제외한 숫자 부분
                // DocumentCompleted then looks for element V plus this chapter in the page that
                // loads next and scrolls to it if present.
                iGotoChapter = iCurHChapter;
                //가사 악보 표시 변경
                if (bLyricView) HymnalDataView();
                else ViewHImage();
                
                // Cancelling stops the browser from following the custom scheme; the chapter page
                // was already set through DocumentText.
                e.Cancel = true;
            }
        }//wbHymnal_Navigating() END
        //-------------------------- 
        private void wbHymnal_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Only F5, Ctrl+N and Ctrl+O are marked; all other keys keep the control's default
            // handling.
            if(e.KeyCode == Keys.F5 || (e.KeyCode == Keys.N && e.Control) || (e.KeyCode == Keys.O && e.Control))
            {
                e.IsInputKey = true;//KeyDown 이벤트를 발생시켜 단축키가 작동되도록
            }
        }//wbHymnal_PreviewKeyDown() ENd
        //--------------------------   
        private void btnReFind_Click(object sender, EventArgs e)
        {
            // Shows a notice instead of a blank page when no search has run.
            if(sTextFound == "")
            {
                MessageBox.Show("가사 찾기를 한 번 이상 실행한 후에 다시 볼 수 있습니다.", "베들레헴 안내!");
                return;
            }
            wbHymnal.DocumentText = sTextFound;
        }//btnReFind_Click() END
        //-------------------------- 
        //이동 단추를 눌렀다면 이동 완료 시점에서 이동
        private void wbHymnal_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The scroll happens only while the linked chapter is still current, so later
            // navigation elsewhere does not scroll.
            if(iGotoChapter > 0 && iGotoChapter == iCurHChapter)
            {
                HtmlElement hElement = wbHymnal.Document.GetElementById("V" + iGotoChapter.ToString());
                // GetElementById returns null on pages without that anchor, such as lyric or image
                // pages.
                if (hElement != null) hElement.ScrollIntoView(true);            
            }
        }

        //--------------------------   
        private void btnPriorHChapter_Click(object sender, EventArgs e)
        {
            // One handler serves both buttons and both menu items; sender decides the direction.
            if(sender == btnPriorHChapter || sender == menuPriorHChapter)
            {
                iCurHChapter--;
                if (iCurHChapter < 1) iCurHChapter = 1;
                // Stepping back from 701 in 새찬송가 gives 700, inside the gap, so it jumps to 645.
                if (bIsChanmiga == false && iCurHChapter < iKyoBegin && iCurHChapter > iHChapterLast) iCurHChapter = iHChapterLast;
            }
            else if (sender == btnNextHChapter || sender == menuNextHChapter)
            {
                iCurHChapter++;
                if (iCurHChapter > iKyoLast) iCurHChapter = iKyoLast;
                // Stepping forward from 645 gives 646, inside the gap, so it jumps to 701; at
                // iKyoLast it stays put.
                if (bIsChanmiga == false && iCurHChapter > iHChapterLast && iCurHChapter < iKyoBegin) iCurHChapter = iKyoBegin;
            }
            
            // In image mode, chapters without a score fall back to lyrics inside ViewHImage.
            if (bLyricView) HymnalDataView();
            else ViewHImage();
        }//btnPriorHChapter_Click() END
        //--------------------------   
        private void cbbHymKind_Click(object sender, EventArgs e)
        {
            // Any click opens the list, not only a click on the arrow.
            cbbHymKind.DroppedDown = true;
        }//cbbHymKind_Click() END
        //--------------------------   
        private void menuToHymKind_Click(object sender, EventArgs e)
        {
            cbbHymKind.Focus();
            cbbHymKind.DroppedDown = true;
        }
        //--------------------------   
        private void cbbHymKind_SelectionChangeCommitted(object sender, EventArgs e) //찬미가, 새찬송 그룹 선택
        {
            // The chapter is reset to 1, but the view is not redrawn until the next navigation.
            iCurHChapter = 1;
            // The selected item is one of the two strings added in the designer.
            if (cbbHymKind.SelectedItem.ToString() == "찬미가")
            {
                bIsChanmiga = true;
                this.Text = "찬미가";
                // The tree builder also resets the chapter range fields for the new set.
                if (GetHTitlesFromDB()) AddChanmigaToTreeView();
            }
            else//새찬송가
            {
                bIsChanmiga = false;
                this.Text = "새찬송가";
                if (GetHTitlesFromDB()) AddChansongToTreeView();
            }

            //악보보기 창에 알림
            DataSentHymnal(bIsChanmiga);

            //악보 파일(이미지) 삭제
            if (alFilesToDelete.Count > 0)
            {
                // Images from the previous hymnal are removed now, since the list is cleared below
                // and closing would no longer delete them.
                foreach (var item in alFilesToDelete)
                {
                    File.Delete((string)item);
                }
            }
            // Cleared so closing does not try these paths again.
            alFilesToDelete.Clear();

        }//cbbHymKind_SelectionChangeCommitted() END
        //--------------------------   
        private void cbViewContents_Click(object sender, EventArgs e)
        {
            if (cbViewContents.Checked)
            {
                tvHymnal.Visible = true;
                // The panel is placed just right of the tree; its width is set in
                // FormHymnal_Resize.
                pnlHymnalView.Left = tvHymnal.Width + 3;
            }
            else
            {
                tvHymnal.Visible = false;
                pnlHymnalView.Left = 2;
                // Without the tree the panel spans nearly the full form width.
                pnlHymnalView.Width = this.Width - 2 - 19;//19은 x 좌표 조정용
                wbHymnal.Width = pnlHymnalView.Width;
            }
            // Recomputes heights and widths for the new layout.
            FormHymnal_Resize(sender, e);
        }//cbViewContents_Click() 목차 표시
        //--------------------------
        private void FormHymnal_Resize(object sender, EventArgs e)
        {
            // iFormHeight works out to client height minus iTopHeight. Example: client 1056 and
            // pnlTop 54 give 1056 - 56 = 1000, so the tree is 997 high.
            int iTopHeight = pnlTop.Height + 2;
            int iFormHeight = this.Height - iTopHeight - (Height - this.ClientRectangle.Height);
            tvHymnal.Height = iFormHeight - 3;

            pnlHymnalView.Height = tvHymnal.Height;
            wbHymnal.Height = tvHymnal.Height;
            if (cbViewContents.Checked)
            {
                // Example: form width 1260 with a 491-wide tree gives a panel 1260 - 491 - 22 =
                // 747 wide.
                pnlHymnalView.Width = this.Width - tvHymnal.Width - 2 - 20;//20은 x 좌표 조정용
                wbHymnal.Width = pnlHymnalView.Width;
            }
            else
            {
                // Repeats the layout of cbViewContents_Click so the tree-less view keeps its width
                // on every resize.
                pnlHymnalView.Left = 2;
                pnlHymnalView.Width = this.Width - 2 - 19;//19은 x 좌표 조정용
                wbHymnal.Width = pnlHymnalView.Width;
            }
        }//FormHymnal_Resize()
    }//class end
}
