// Stand-in for a web engine, not a renderer. Mono's Windows Forms has no browser engine on
// Debian; with MONO_BROWSER_ENGINE=webkit it loads the assembly "mono-webkit" and creates
// Mono.WebKit.WebBrowser. This class parses the plain HTML the program writes (html, style, body,
// div, a, font, b, u, small, br, table, img), lays it out as wrapped lines, draws it in a child
// control of its own and answers the calls Mono's WebBrowser, HtmlDocument and HtmlElement make.
// A click on a link announces its href (Navigating) and loads nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser
    {
        private PageView view;
        private Document document;
        private readonly Navigation navigation;
        private readonly List<Run> runs = new List<Run>();
        private int scrollTop;
        private int width = 300, height = 300;
        private Color backColor = Color.White;

        public WebBrowser()
        {
            document = new Document(this);
            navigation = new Navigation(this);
        }

        /// <summary>
        /// width and height are only stored, and the view docks itself to fill the host; a handle
        /// with no Windows Forms control behind it leaves the view unshown, yet true is still
        /// returned, unlike an engine that draws into the native window.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            Control host = Control.FromHandle(handle);
            view = new PageView(this);
            view.Dock = DockStyle.Fill;
            Resize(width, height);
            if (host != null) host.Controls.Add(view);
            return true;
        }

        internal int ContentHeight { get; private set; }
        internal int ScrollTop { get { return scrollTop; } }
        internal int ViewHeight { get { return view != null && view.ClientSize.Height > 0 ? view.ClientSize.Height : height; } }
        private int ViewWidth { get { return (view != null && view.ClientSize.Width > 0 ? view.ClientSize.Width : width) - SystemInformation.VerticalScrollBarWidth; } }

        /// <summary>Parses and lays out a page, then raises the load events before returning.</summary>
        internal void LoadHtml(string html)
        {
            Document page = new Document(this);
            page.html = html ?? "";
            Parse(page);
            document = page;
            scrollTop = 0;
            Layout();
            Announce("about:blank");
        }

        /// <summary>Announces a load of the URL and finishes it; only about:blank is ever shown.</summary>
        internal void Announce(string url)
        {
            if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(url, ""));
            if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(url));
            if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(url));
        }

        internal void SetScrollTop(int value)
        {
            int max = Math.Max(0, ContentHeight - ViewHeight);
            value = Math.Max(0, Math.Min(value, max));
            if (value == scrollTop) return;
            scrollTop = value;
            if (view != null) view.UpdateScroll();
            document.window.RaiseScroll();
        }

        internal void ClickAt(Point p)
        {
            document.RaiseClick();
            foreach (Run run in runs)
            {
                if (!run.rect.Contains(p.X, p.Y + scrollTop)) continue;
                for (Element el = run.owner; el != null; el = el.parent)
                {
                    string href = el.tag == "a" ? el.GetAttribute("href") : null;
                    if (href != null)
                    {
                        Announce(href);
                        return;
                    }
                }
                return;
            }
        }

        #region HTML parsing

        private static readonly Regex reToken = new Regex(@"<!--.*?-->|<(/?)([a-zA-Z][a-zA-Z0-9]*)((?:[^>'""]|'[^']*'|""[^""]*"")*)>|[^<]+|<", RegexOptions.Singleline);
        private static readonly Regex reAttribute = new Regex(@"([a-zA-Z_:\-]+)(?:\s*=\s*(?:'([^']*)'|""([^""]*)""|([^\s>]+)))?");
        private static readonly HashSet<string> voidTags = new HashSet<string> { "br", "img", "meta", "hr", "input", "link" };
        private readonly Dictionary<string, string> css = new Dictionary<string, string>();

        private void Parse(Document page)
        {
            css.Clear();
            Element current = page.root;
            bool rootSeen = false;
            string rawTag = null;
            foreach (Match m in reToken.Matches(page.html))
            {
                string tag = m.Groups[2].Value.ToLowerInvariant();
                if (rawTag != null)
                {
                    // the text of a style element is read as CSS, not shown
                    if (m.Groups[1].Value == "/" && tag == rawTag) rawTag = null;
                    else if (rawTag == "style") ReadCss(m.Value);
                    continue;
                }
                if (!m.Groups[2].Success)
                {
                    if (!m.Value.StartsWith("<!--")) current.nodes.Add(new TextNode(WebUtility.HtmlDecode(m.Value)) { parent = current });
                    continue;
                }
                if (m.Groups[1].Value == "/")
                {
                    for (Element el = current; el != null; el = el.parent)
                        if (el.tag == tag && el.parent != null)
                        {
                            current = el.parent;
                            break;
                        }
                    continue;
                }
                if (tag == "html" && !rootSeen)
                {
                    rootSeen = true;
                    ReadAttributes(page.root, m.Groups[3].Value);
                    continue;
                }
                Element element = new Element(page, tag) { parent = current };
                ReadAttributes(element, m.Groups[3].Value);
                current.nodes.Add(element);
                // Script text is skipped, never run, unlike a browser; title text is kept out of
                // the page too.
                if (tag == "style" || tag == "script" || tag == "title") rawTag = tag;
                else if (!voidTags.Contains(tag)) current = element;
            }
        }

        private static void ReadAttributes(Element element, string text)
        {
            foreach (Match a in reAttribute.Matches(text))
            {
                string value = a.Groups[2].Success ? a.Groups[2].Value : a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Value;
                element.attributes[a.Groups[1].Value.ToLowerInvariant()] = WebUtility.HtmlDecode(value);
            }
        }

        /// <summary>Keeps the declarations of "body" and ".class" rules.</summary>
        private void ReadCss(string text)
        {
            foreach (Match rule in Regex.Matches(text, @"([^{}]+)\{([^}]*)\}"))
                foreach (string selector in rule.Groups[1].Value.Split(','))
                {
                    string key = selector.Trim().ToLowerInvariant();
                    css[key] = (css.ContainsKey(key) ? css[key] + ";" : "") + rule.Groups[2].Value;
                }
        }

        private static string Declaration(string declarations, string name)
        {
            if (declarations == null) return null;
            Match m = Regex.Match(declarations, @"(?:^|[;{\s])" + name + @"\s*:\s*([^;]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim().Trim('\'', '"').Trim() : null;
        }

        #endregion

        #region Layout

        /// <summary>A piece of text (or an image) placed on the page.</summary>
        internal class Run
        {
            internal string text;
            internal Font font;
            internal Color color;
            internal Image image;
            internal Element owner;
            internal Rectangle rect;
        }

        private class Style
        {
            internal string family;
            internal float size;
            internal bool bold, underline;
            internal Color color;
            internal Style Copy() { return (Style)MemberwiseClone(); }
        }

        private const int margin = 8;
        private readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));
        private readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        private int x, y, lineHeight, baseLineHeight;
        private float lineFactor;

        private Font GetFont(Style st)
        {
            string key = st.family + "|" + st.size + "|" + st.bold + st.underline;
            Font font;
            if (!fonts.TryGetValue(key, out font))
            {
                FontStyle fs = (st.bold ? FontStyle.Bold : FontStyle.Regular) | (st.underline ? FontStyle.Underline : FontStyle.Regular);
                try { font = new Font(st.family, st.size, fs, GraphicsUnit.Point); }
                catch (ArgumentException) { font = new Font(FontFamily.GenericSansSerif, st.size, fs, GraphicsUnit.Point); }
                fonts[key] = font;
            }
            return font;
        }

        private static float ParseSize(string value, float current)
        {
            if (string.IsNullOrEmpty(value)) return current;
            Match m = Regex.Match(value, @"^([0-9.]+)\s*(pt|px|em)?");
            float f;
            if (!m.Success || !float.TryParse(m.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) return current;
            if (m.Groups[2].Value == "px") return f * 0.75f;
            if (m.Groups[2].Value == "em") return f * current;
            return f;
        }

        private static Color ParseColor(string value, Color current)
        {
            if (string.IsNullOrEmpty(value)) return current;
            try { return ColorTranslator.FromHtml(value); }
            catch (System.Exception) { return current; }
        }

        private void Layout()
        {
            runs.Clear();
            Element body = (Element)document.Body;
            string bodyCss;
            css.TryGetValue("body", out bodyCss);
            bodyCss += ";" + body.GetAttribute("style");
            backColor = ParseColor(Declaration(bodyCss, "background-color"), Color.White);
            Style st = new Style { family = Declaration(bodyCss, "font-family") ?? "NanumGothic", size = 12f, color = Color.Black };
            st.size = ParseSize(Declaration(bodyCss, "font-size"), st.size);
            lineFactor = ParseSize(Declaration(bodyCss, "line-height"), 1.2f * st.size) / st.size;
            baseLineHeight = lineHeight = (int)Math.Ceiling(GetFont(st).GetHeight(measure) * Math.Max(1f, lineFactor * 0.85f));
            x = margin;
            y = margin;
            LayoutElement(document.root, st);
            NewLine(false);
            ContentHeight = y + margin;
            if (view != null)
            {
                view.BackColor = backColor;
                view.UpdateScroll();
            }
        }

        private void NewLine(bool always)
        {
            if (!always && x == margin) return;
            y += lineHeight;
            x = margin;
            lineHeight = baseLineHeight;
        }

        private void LayoutElement(Element el, Style parentStyle)
        {
            Style st = parentStyle.Copy();
            string rules = el.GetAttribute("style");
            string cls = el.GetAttribute("class");
            if (cls != null && css.ContainsKey("." + cls.ToLowerInvariant())) rules = css["." + cls.ToLowerInvariant()] + ";" + rules;
            if (el.tag == "b" || el.tag == "strong") st.bold = true;
            if (el.tag == "u") st.underline = true;
            if (el.tag == "small") st.size = st.size * 0.8f;
            if (el.tag == "font") st.color = ParseColor(el.GetAttribute("color"), st.color);
            if (el.tag == "a" && el.GetAttribute("href") != null)
            {
                st.underline = true;
                st.color = Color.Blue;
            }
            st.size = ParseSize(Declaration(rules, "font-size"), st.size);
            st.family = Declaration(rules, "font-family") ?? st.family;

            // Tables get no grid: td and th are not block tags, so their cells flow inline along
            // each tr's line.
            bool block = el.tag == "div" || el.tag == "p" || el.tag == "table" || el.tag == "tr" || el.tag == "body" || el.tag == "html";
            if (el.tag == "head") return;
            if (block) NewLine(false);
            el.top = y;
            el.left = x;
            int startY = y;
            if (el.tag == "br")
            {
                el.height = lineHeight;
                NewLine(true);
                return;
            }
            if (el.tag == "img")
            {
                LayoutImage(el);
                return;
            }
            foreach (Node n in el.nodes)
            {
                if (n is Element) LayoutElement((Element)n, st);
                else LayoutText(n.Value, st, el);
            }
            if (block) NewLine(false);
            if (block || y != startY)
            {
                el.left = block ? margin : el.left;
                el.width = ViewWidth - margin;
                el.height = Math.Max(y - el.top, 0) + (block ? 0 : lineHeight);
            }
            else
            {
                el.width = x - el.left;
                el.height = lineHeight; // an empty anchor still stands on its line
            }
        }

        private void LayoutImage(Element el)
        {
            NewLine(false);
            Image image = null;
            string src = el.GetAttribute("src") ?? "";
            // Only local files load: a leading file: prefix becomes a rooted path, and any other
            // src, such as an http URL, fails and leaves a 32 by 32 light gray box where a browser
            // would fetch it.
            try { image = Image.FromFile(Regex.Replace(src, "^file:/*", "/")); }
            catch (System.Exception) { }
            int w = image != null ? image.Width : 32, h = image != null ? image.Height : 32;
            if ((el.GetAttribute("width") ?? "").EndsWith("%"))
            {
                int full = ViewWidth - 2 * margin;
                h = h * full / Math.Max(1, w);
                w = full;
            }
            el.top = y;
            el.left = margin;
            el.width = w;
            el.height = h;
            runs.Add(new Run { image = image, owner = el, rect = new Rectangle(margin, y, w, h) });
            y += h;
            x = margin;
        }

        private void LayoutText(string text, Style st, Element owner)
        {
            Font font = GetFont(st);
            lineHeight = Math.Max(lineHeight, (int)Math.Ceiling(font.GetHeight(measure)));
            int right = ViewWidth - margin;
            foreach (Match m in Regex.Matches(text, @"\s+|[^\s]+"))
            {
                string word = m.Value;
                if (char.IsWhiteSpace(word[0]) && word[0] != '\u00A0')
                {
                    if (x == margin) continue;
                    word = " ";
                }
                int w = (int)Math.Ceiling(measure.MeasureString(word, font, PointF.Empty, StringFormat.GenericTypographic).Width);
                if (word == " ") w = Math.Max(w, (int)(font.SizeInPoints / 3));
                if (x + w > right && x > margin)
                {
                    NewLine(true);
                    lineHeight = Math.Max(lineHeight, (int)Math.Ceiling(font.GetHeight(measure)));
                    if (word == " ") continue;
                }
                runs.Add(new Run { text = word, font = font, color = st.color, owner = owner, rect = new Rectangle(x, y, w, (int)Math.Ceiling(font.GetHeight(measure))) });
                x += w;
            }
        }

        internal void Paint(Graphics g)
        {
            g.Clear(backColor);
            foreach (Run run in runs)
            {
                Rectangle r = run.rect;
                r.Offset(0, -scrollTop);
                if (r.Bottom < 0 || r.Top > ViewHeight) continue;
                if (run.text == null)
                {
                    if (run.image != null) g.DrawImage(run.image, r);
                    g.DrawRectangle(Pens.LightGray, r);
                    continue;
                }
                using (Brush brush = new SolidBrush(run.color))
                    g.DrawString(run.text, run.font, brush, r.Location, StringFormat.GenericTypographic);
            }
        }

        #endregion

        #region IWebBrowser

        /// <summary>Keeps the host's size; the page view, docked in the host, lays the page out again when it follows.</summary>
        public void Resize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        internal void Relayout()
        {
            Layout();
            SetScrollTop(scrollTop);
        }

        public void Render(string html) { LoadHtml(html); }
        /// <summary>
        /// uri and contentType are ignored; the data is always parsed as HTML and announced as
        /// about:blank.
        /// </summary>
        public void Render(string html, string uri, string contentType) { LoadHtml(html); }
        /// <summary>
        /// The bytes are always decoded as UTF-8, whatever charset the content declares.
        /// </summary>
        public void Render(byte[] data) { LoadHtml(System.Text.Encoding.UTF8.GetString(data)); }
        public void Activate() { }
        public void Deactivate() { }
        /// <summary>
        /// No script runs; an engine would evaluate it in the page.
        /// </summary>
        public void ExecuteScript(string script) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Shutdown() { }
        public IDocument Document { get { return document; } }
        /// <summary>
        /// Always true, even before Load has created the view.
        /// </summary>
        public bool Initialized { get { return true; } }
        public INavigation Navigation { get { return navigation; } }
        public bool Offline { get; set; }
        public IWindow Window { get { return document.window; } }

        /// <summary>
        /// Handlers added to these events are dropped and never raised, so alerts, progress,
        /// status, security and mouse events never reach Mono's WebBrowser as they would from a
        /// real engine.
        /// </summary>
        public event AlertEventHandler Alert { add { } remove { } }
        public event ContextMenuEventHandler ContextMenuShown { add { } remove { } }
        public event CreateNewWindowEventHandler CreateNewWindow { add { } remove { } }
        public event EventHandler Focus { add { } remove { } }
        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick { add { } remove { } }
        public event NodeEventHandler MouseDoubleClick { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event NavigationRequestedEventHandler NavigationRequested { add { } remove { } }
        public event ProgressChangedEventHandler ProgressChanged { add { } remove { } }
        public event SecurityChangedEventHandler SecurityChanged { add { } remove { } }
        public event StatusChangedEventHandler StatusChanged { add { } remove { } }

        #endregion
    }

    /// <summary>The child control that draws the page and takes the mouse and the wheel.</summary>
    internal class PageView : Control
    {
        private readonly WebBrowser browser;
        private readonly VScrollBar scrollBar = new VScrollBar();
        private bool updating;

        internal PageView(WebBrowser browser)
        {
            this.browser = browser;
            DoubleBuffered = true;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            scrollBar.Dock = DockStyle.Right;
            scrollBar.ValueChanged += (s, e) => { if (!updating) browser.SetScrollTop(scrollBar.Value); };
            Controls.Add(scrollBar);
        }

        internal void UpdateScroll()
        {
            updating = true;
            scrollBar.Maximum = Math.Max(0, browser.ContentHeight);
            scrollBar.LargeChange = Math.Max(1, ClientSize.Height);
            scrollBar.SmallChange = 20;
            scrollBar.Value = Math.Min(browser.ScrollTop, scrollBar.Maximum);
            updating = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            browser.Paint(e.Graphics);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            browser.SetScrollTop(browser.ScrollTop - e.Delta / 120 * 60);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            Focus();
            browser.ClickAt(e.Location);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            browser.Relayout();
        }
    }
}
