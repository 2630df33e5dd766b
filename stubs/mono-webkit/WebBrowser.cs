// Stand-in for a browser engine: Mono's System.Windows.Forms.WebBrowser has none on Debian. Mono loads
// this assembly when MONO_BROWSER_ENGINE=webkit. Pages are plain HTML files in a folder keyed by host
// and path (STUB_SITE, else stubs/site); an address with no file is an empty page. Nothing is rendered.
// Each navigation raises the engine's events in order, one step per message posted to the UI thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67 // events that this engine never raises

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private readonly Queue<Action> steps = new Queue<Action>();
        private SynchronizationContext context;
        private bool posted, shutDown;
        private Document document;

        public bool Load(IntPtr handle, int width, int height)
        {
            context = SynchronizationContext.Current;
            return true;
        }

        /// <summary>
        /// Nothing is downloaded or rendered: the page is read from a local file and a single
        /// ProgressChanged at 50 of 100 is raised, where a real engine fetches the page and reports
        /// progress as it arrives.
        /// </summary>
        public void Go(string url)
        {
            string uri = new Uri(url, UriKind.Absolute).AbsoluteUri;
            Console.WriteLine("navigate " + uri);
            Enqueue(() => LoadStarted?.Invoke(this, new LoadStartedEventArgs(uri, null)));
            Enqueue(() => StatusChanged?.Invoke(this, new StatusChangedEventArgs(uri, 0)));
            Enqueue(() => ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(50, 100)));
            Enqueue(() =>
            {
                document = new Document(this, uri);
                LoadCommited?.Invoke(this, new LoadCommitedEventArgs(uri));
            });
            Enqueue(() => StatusChanged?.Invoke(this, new StatusChangedEventArgs("", 0)));
            Enqueue(() => LoadFinished?.Invoke(this, new LoadFinishedEventArgs(uri)));
        }

        private void Enqueue(Action step)
        {
            steps.Enqueue(step);
            if (!posted)
            {
                posted = true;
                context.Post(RunNextStep, null);
            }
        }

        private void RunNextStep(object state)
        {
            if (shutDown)
                return;
            try
            {
                steps.Dequeue()();
            }
            catch (System.Exception e)
            {
                Application.OnThreadException(e);
            }
            posted = steps.Count > 0;
            if (posted)
                context.Post(RunNextStep, null);
        }

        public void Shutdown() => shutDown = true;
        public IDocument Document => document;
        public INavigation Navigation => this;
        public bool Initialized => true;
        public IWindow Window => null;
        public bool Offline { get; set; }

        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        /// <summary>
        /// ExecuteScript, Render, Reload and Stop do nothing here, where a real engine runs, shows,
        /// reloads or halts; a started navigation always runs on to LoadFinished unless Shutdown is
        /// called.
        /// </summary>
        public void ExecuteScript(string script) { }
        public bool CanGoBack => false;
        public bool CanGoForward => false;
        public int HistoryCount => 0;
        /// <summary>
        /// No history is kept: Back and Forward always fail and HistoryCount stays 0, unlike a real
        /// engine.
        /// </summary>
        public bool Back() => false;
        public bool Forward() => false;
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        public void Stop() { }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public void Go(string url, LoadFlags flags) => Go(url);

        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event EventHandler Focus;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event AlertEventHandler Alert;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event ProgressChangedEventHandler ProgressChanged;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event ContextMenuEventHandler ContextMenuShown;
        public event NavigationRequestedEventHandler NavigationRequested;
    }

    /// <summary>The current page: its address, its HTML, its body and the elements with an id.</summary>
    public class Document : Node, IDocument
    {
        private readonly WebBrowser browser;
        private readonly string html;
        private readonly Element body;
        private Element lastFound;

        public Document(WebBrowser browser, string uri)
        {
            this.browser = browser;
            Url = uri;
            Uri address = new Uri(uri);
            string file = Path.Combine(Environment.GetEnvironmentVariable("STUB_SITE") ?? "stubs/site", address.Host + address.AbsolutePath);
            html = File.Exists(file) ? File.ReadAllText(file) : "";
            body = new Element(this, "<body>");
        }

        public string Url { get; }
        public IElement Body => body;

        public IElement GetElementById(string id)
        {
            // A regular expression over the raw file replaces a DOM lookup: only a start tag with
            // a double-quoted id matches, elements that scripts would create are never found, and
            // each call returns a new Element.
            Match tag = Regex.Match(html, "<\\w+[^>]*\\sid=\"" + Regex.Escape(id) + "\"[^>]*>");
            return lastFound = tag.Success ? new Element(this, tag.Value) : null;
        }

        /// <summary>Mono's HtmlElement.InvokeMember("submit") asks for this script: it submits the form found last.</summary>
        public string InvokeScript(string script)
        {
            // Only this exact submit script on a form found last does anything; any other script
            // is ignored and gives null, where a real engine evaluates it.
            if (script == "eval ('submit()');" && lastFound?.TagName == "form")
            {
                string action = new Uri(new Uri(Url), lastFound.GetAttribute("action")).AbsoluteUri;
                Console.WriteLine("submit form " + lastFound.GetAttribute("id") + " to " + action);
                browser.Go(action);
            }
            return null;
        }

        public IAttribute CreateAttribute(string name) => null;
        public IElement CreateElement(string tagName) => null;
        public IElement GetElement(int x, int y) => null;
        public IElementCollection GetElementsByTagName(string name) => null;
        public void Write(string text) { }
        public IElement Active => null;
        public string ActiveLinkColor { get; set; }
        public IElementCollection Anchors => null;
        public IElementCollection Applets => null;
        public string Background { get; set; }
        public string BackColor { get; set; }
        public string Charset { get; set; }
        public string Cookie { get; set; }
        public IElement DocumentElement => body;
        public IDocumentType DocType => null;
        public string Domain => new Uri(Url).Host;
        public string ForeColor { get; set; }
        public IElementCollection Forms => null;
        public IElementCollection Images => null;
        public IDOMImplementation Implementation => null;
        public string LinkColor { get; set; }
        public IElementCollection Links => null;
        public IStylesheetList Stylesheets => null;
        public string Title { get; set; }
        public string VisitedLinkColor { get; set; }
        public IWindow Window => null;
        public event EventHandler LoadStopped;
    }

    /// <summary>An element, read from its start tag.</summary>
    public class Element : Node, IElement
    {
        private readonly string tag;
        private string style;

        public Element(Document owner, string tag)
        {
            Owner = owner;
            this.tag = tag;
        }

        public string TagName => Regex.Match(tag, "^<(\\w+)").Groups[1].Value.ToLowerInvariant();

        public string GetAttribute(string name)
        {
            Match value = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"", RegexOptions.IgnoreCase);
            return value.Success ? value.Groups[1].Value : null;
        }

        public bool HasAttribute(string name) => GetAttribute(name) != null;

        public string Style
        {
            get { return style; }
            set
            {
                // The style is only stored and logged, where a real engine would apply it to the
                // page.
                style = value;
                Console.WriteLine(TagName + " style " + value);
            }
        }

        public IElement AppendChild(IElement child) => child;
        public void Blur() { }
        public void Focus() { }
        public IElementCollection GetElementsByTagName(string name) => null;
        public void ScrollIntoView(bool alignWithTop) { }
        public void SetAttribute(string name, string value) { }
        public IElementCollection All => null;
        public IElementCollection Children => null;
        public int ClientWidth => 0;
        public int ClientHeight => 0;
        public int ScrollHeight => 0;
        public int ScrollWidth => 0;
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }
        public int OffsetHeight => 0;
        public int OffsetWidth => 0;
        public int OffsetLeft => 0;
        public int OffsetTop => 0;
        public IElement OffsetParent => null;
        public string InnerText { get; set; }
        public string InnerHTML { get; set; }
        public string OuterText { get; set; }
        public string OuterHTML { get; set; }
        public int TabIndex { get; set; }
        public bool Disabled { get; set; }
        public Stream ContentStream => null;
    }

    /// <summary>What documents and elements share; the engine has no node tree.</summary>
    public class Node : INode
    {
        public IDocument Owner { get; protected set; }
        public INode InsertBefore(INode child, INode refChild) => child;
        public INode ReplaceChild(INode child, INode oldChild) => oldChild;
        public INode RemoveChild(INode child) => child;
        public INode AppendChild(INode child) => child;
        public void FireEvent(string name) { }
        public void AttachEventHandler(string name, EventHandler handler) { }
        public void DetachEventHandler(string name, EventHandler handler) { }
        public void AttachEventHandler(string name, Delegate handler) { }
        public void DetachEventHandler(string name, Delegate handler) { }
        public IAttributeCollection Attributes => null;
        public INodeList ChildNodes => null;
        public INode FirstChild => null;
        public INode LastChild => null;
        public string LocalName => null;
        public INode Next => null;
        public INode Parent => null;
        public INode Previous => null;
        public NodeType Type => NodeType.Element;
        public string Value { get; set; }
        public IntPtr AccessibleObject => IntPtr.Zero;
        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseOver, MouseUp, OnFocus, OnBlur;
    }
}
