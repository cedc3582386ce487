// Stand-in for a web engine's DOM (part of the "mono-webkit" stand-in, see WebBrowser.cs): the
// element tree of one page with the members Mono's Windows Forms reads for the program
// (GetElementById, All, Children, GetAttribute, Offset*, ScrollTop, ScrollIntoView, Body, Click,
// the window's "onscroll" handler). Every other interface member is empty or returns a default.
using System;
using System.Collections;
using System.Collections.Generic;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    /// <summary>Element or text node of the page; the interface members nobody calls are empty.</summary>
    public abstract class Node : INode
    {
        internal Element parent;

        /// <summary>
        /// Returns the child without attaching it, unlike a browser DOM, where appendChild adds the
        /// node to the tree; here only Parse in WebBrowser.cs fills the tree.
        /// </summary>
        public INode AppendChild(INode child) { return child; }
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void FireEvent(string eventName) { }
        public INode InsertBefore(INode newChild, INode refChild) { return newChild; }
        public INode RemoveChild(INode child) { return child; }
        public INode ReplaceChild(INode newChild, INode oldChild) { return oldChild; }
        public IntPtr AccessibleObject { get { return IntPtr.Zero; } }
        /// <summary>
        /// Attributes, FirstChild, LastChild, Next and Previous give null, and ChildNodes gives an
        /// empty list, even when the node has children or siblings, unlike a browser DOM.
        /// </summary>
        public IAttributeCollection Attributes { get { return null; } }
        public INodeList ChildNodes { get { return new ElementList(); } }
        public INode FirstChild { get { return null; } }
        public INode LastChild { get { return null; } }
        public virtual string LocalName { get { return ""; } }
        public INode Next { get { return null; } }
        public virtual IDocument Owner { get { return null; } }
        public INode Parent { get { return parent; } }
        public INode Previous { get { return null; } }
        public virtual NodeType Type { get { return NodeType.Text; } }
        public string Value { get; set; }

        public event NodeEventHandler Click;
        /// <summary>
        /// Only Click keeps its handlers; handlers added to these events are dropped and never
        /// called, whereas a browser DOM raises them on input.
        /// </summary>
        public event NodeEventHandler DoubleClick { add { } remove { } }
        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseOver { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event NodeEventHandler OnBlur { add { } remove { } }
        public event NodeEventHandler OnFocus { add { } remove { } }

        internal void RaiseClick()
        {
            if (Click != null) Click(this, new NodeEventArgs(this));
        }
    }

    public class TextNode : Node
    {
        public TextNode(string text) { Value = text; }
    }

    public class Element : Node, IElement
    {
        internal readonly string tag;
        internal readonly Dictionary<string, string> attributes = new Dictionary<string, string>();
        internal readonly List<Node> nodes = new List<Node>();
        internal readonly Document document;
        // layout, in pixels from the top left of the page
        internal int top, left, width, height;

        public Element(Document document, string tag)
        {
            this.document = document;
            this.tag = tag;
        }

        public IElement AppendChild(IElement child) { return child; }
        public void Blur() { }
        public void Focus() { }

        public string GetAttribute(string name)
        {
            string value;
            return attributes.TryGetValue(name.ToLowerInvariant(), out value) ? value : null;
        }

        public IElementCollection GetElementsByTagName(string id)
        {
            ElementList list = new ElementList();
            foreach (Element el in Descendants()) if (string.Equals(el.tag, id, StringComparison.OrdinalIgnoreCase)) list.Add(el);
            return list;
        }

        public bool HasAttribute(string name) { return attributes.ContainsKey(name.ToLowerInvariant()); }

        /// <summary>
        /// alignWithTop is ignored: the view always scrolls the element's top to the top, as far as
        /// SetScrollTop's clamp allows, where a browser aligns to the bottom when it is false.
        /// </summary>
        public void ScrollIntoView(bool alignWithTop)
        {
            document.browser.SetScrollTop(top);
        }

        public void SetAttribute(string name, string value) { attributes[name.ToLowerInvariant()] = value; }

        /// <summary>Every element below this one, in document order.</summary>
        internal IEnumerable<Element> Descendants()
        {
            foreach (Node n in nodes)
            {
                Element el = n as Element;
                if (el == null) continue;
                yield return el;
                foreach (Element d in el.Descendants()) yield return d;
            }
        }

        public IElementCollection All
        {
            get
            {
                ElementList list = new ElementList();
                list.Add(this);
                foreach (Element el in Descendants()) list.Add(el);
                return list;
            }
        }

        public IElementCollection Children
        {
            get
            {
                ElementList list = new ElementList();
                foreach (Node n in nodes) if (n is Element) list.Add(n);
                return list;
            }
        }

        private bool IsPage { get { return tag == "body" || tag == "html"; } }

        public int ClientHeight { get { return IsPage ? document.browser.ViewHeight : height; } }
        public int ClientWidth { get { return width; } }
        public System.IO.Stream ContentStream { get { return null; } }
        public bool Disabled { get; set; }
        /// <summary>
        /// Gives an empty string and ignores assignments, where a browser DOM returns the element's
        /// markup and parses new markup into it.
        /// </summary>
        public string InnerHTML { get { return ""; } set { } }

        public string InnerText
        {
            get
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (Node n in nodes) sb.Append(n is Element ? ((Element)n).InnerText : n.Value);
                return sb.ToString();
            }
            // Assigned text is dropped; a browser would replace the element's children with it.
            set { }
        }

        public int OffsetHeight { get { return height; } }
        public int OffsetLeft { get { return left; } }
        /// <summary>
        /// Every element reports Body, where a browser picks the nearest positioned ancestor.
        /// </summary>
        public IElement OffsetParent { get { return document.Body; } }
        public int OffsetTop { get { return top; } }
        public int OffsetWidth { get { return width; } }

        /// <summary>Setting the root's OuterHTML is how Mono's WebBrowser.DocumentText loads a page.</summary>
        public string OuterHTML
        {
            // Gives the whole page source for any element, not the element's own markup as a
            // browser DOM does.
            get { return document.html; }
            set { document.browser.LoadHtml(value); }
        }

        public string OuterText { get { return InnerText; } set { } }
        public int ScrollHeight { get { return IsPage ? document.browser.ContentHeight : height; } }
        /// <summary>
        /// Always 0 and assignments are ignored: no horizontal scrolling.
        /// </summary>
        public int ScrollLeft { get { return 0; } set { } }

        public int ScrollTop
        {
            get { return IsPage ? document.browser.ScrollTop : 0; }
            set { if (IsPage) document.browser.SetScrollTop(value); }
        }

        public int ScrollWidth { get { return width; } }
        public string Style { get { return GetAttribute("style"); } set { SetAttribute("style", value); } }
        public int TabIndex { get; set; }
        public string TagName { get { return tag.ToUpperInvariant(); } }
        public override string LocalName { get { return tag; } }
        public override IDocument Owner { get { return document; } }
        public override NodeType Type { get { return NodeType.Element; } }
    }

    public class Document : Node, IDocument
    {
        internal readonly WebBrowser browser;
        internal readonly Window window;
        internal Element root;
        internal string html = "";

        public Document(WebBrowser browser)
        {
            this.browser = browser;
            window = new Window(this);
            root = new Element(this, "html");
        }

        public IAttribute CreateAttribute(string name) { return null; }
        public IElement CreateElement(string tagName) { return new Element(this, tagName.ToLowerInvariant()); }
        public IElement GetElement(int x, int y) { return null; }

        public IElement GetElementById(string id)
        {
            foreach (IElement el in root.All) if (el.GetAttribute("id") == id) return el;
            return null;
        }

        public IElementCollection GetElementsByTagName(string id) { return root.GetElementsByTagName(id); }
        /// <summary>
        /// Runs nothing and always returns an empty string, where a browser evaluates the script.
        /// </summary>
        public string InvokeScript(string script) { return ""; }
        /// <summary>
        /// Text written here is dropped, not added to the page.
        /// </summary>
        public void Write(string text) { }
        public IElement Active { get { return null; } }
        public string ActiveLinkColor { get; set; }
        public IElementCollection Anchors { get { return GetElementsByTagName("a"); } }
        public IElementCollection Applets { get { return new ElementList(); } }
        public string BackColor { get; set; }
        public string Background { get; set; }

        public IElement Body
        {
            get
            {
                IElementCollection bodies = root.GetElementsByTagName("body");
                return bodies.Count > 0 ? bodies[0] : root;
            }
        }

        public string Charset { get { return "UTF-8"; } set { } }
        public string Cookie { get; set; }
        public IDocumentType DocType { get { return null; } }
        public IElement DocumentElement { get { return root; } }
        public string Domain { get { return ""; } }
        public string ForeColor { get; set; }
        public IElementCollection Forms { get { return new ElementList(); } }
        public IElementCollection Images { get { return GetElementsByTagName("img"); } }
        public IDOMImplementation Implementation { get { return null; } }
        public string LinkColor { get; set; }
        public IElementCollection Links { get { return GetElementsByTagName("a"); } }
        public IStylesheetList Stylesheets { get { return null; } }
        public string Title { get; set; }
        /// <summary>
        /// Fixed for every page, including ones announced with another URL.
        /// </summary>
        public string Url { get { return "about:blank"; } }
        public string VisitedLinkColor { get; set; }
        public IWindow Window { get { return window; } }
        public event EventHandler LoadStopped { add { } remove { } }
        public override IDocument Owner { get { return this; } }
        public override NodeType Type { get { return NodeType.Document; } }
    }

    /// <summary>The page's window: keeps the "onscroll" handlers that run after each scroll change.</summary>
    public class Window : IWindow
    {
        private readonly Document document;
        private readonly List<EventHandler> scrollHandlers = new List<EventHandler>();

        public Window(Document document) { this.document = document; }

        public void AttachEventHandler(string eventName, EventHandler handler)
        {
            // Handlers for any other event name are dropped and never called.
            if (eventName == "onscroll" || eventName == "scroll") scrollHandlers.Add(handler);
        }

        public void DetachEventHandler(string eventName, EventHandler handler) { scrollHandlers.Remove(handler); }

        internal void RaiseScroll()
        {
            foreach (EventHandler h in scrollHandlers.ToArray()) h(this, EventArgs.Empty);
            if (Scroll != null) Scroll(this, EventArgs.Empty);
        }

        public void Focus() { }
        public void Open(string url) { }
        public void ScrollTo(int x, int y) { document.browser.SetScrollTop(y); }
        public IDocument Document { get { return document; } }
        public IWindowCollection Frames { get { return null; } }
        public IHistory History { get { return null; } }
        public string Name { get; set; }
        public IWindow Parent { get { return null; } }
        public string StatusText { get { return ""; } }
        public IWindow Top { get { return this; } }
        public event EventHandler Error { add { } remove { } }
        public event EventHandler Load { add { } remove { } }
        public event EventHandler OnBlur { add { } remove { } }
        public event EventHandler OnFocus { add { } remove { } }
        public event EventHandler Scroll;
        public event EventHandler Unload { add { } remove { } }
    }

    public class ElementList : ArrayList, IElementCollection
    {
        IElement IElementCollection.this[int index]
        {
            get { return (IElement)base[index]; }
            set { base[index] = value; }
        }

        INode INodeList.this[int index]
        {
            get { return (INode)base[index]; }
            set { base[index] = value; }
        }
    }

    /// <summary>Navigation has no pages to go to: a URL is only announced and finished.</summary>
    public class Navigation : INavigation
    {
        private readonly WebBrowser browser;

        public Navigation(WebBrowser browser) { this.browser = browser; }

        /// <summary>
        /// No history is kept, so Back and Forward always fail.
        /// </summary>
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public void Go(string url) { browser.Announce(url); }
        public void Go(string url, Mono.WebBrowser.DOM.LoadFlags flags) { browser.Announce(url); }
        public void Home() { }
        public void Reload() { }
        public void Reload(Mono.WebBrowser.ReloadOption option) { }
        public void Stop() { }
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 0; } }
    }
}
