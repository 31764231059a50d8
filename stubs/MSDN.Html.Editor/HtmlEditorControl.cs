// Stand-in for MSDN.Html.Editor.HtmlEditorControl: an HTML text editor hosted in a WebBrowser.
// The contents are kept as HTML; the plain text is the HTML without tags.
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MSDN.Html.Editor
{
    public class HtmlEditorControl : UserControl
    {
        private string bodyHtml = string.Empty;
        private readonly HtmlDocumentStandIn htmlDocument;

        public HtmlEditorControl()
        {
            this.htmlDocument = new HtmlDocumentStandIn();
            this.editorWebBrowser = new EditorBrowser();
            this.editorWebBrowser.Dock = DockStyle.Fill;
            this.editorWebBrowser.DocumentText = this.GetHtmlContents();
            this.editorWebBrowser.DocumentCompleted += (sender, e) =>
            {
                if (this.editorWebBrowser.Document.Body != null)
                {
                    this.editorWebBrowser.Document.Body.KeyDown += this.DocumentKeyDown;
                }
            };
            this.Controls.Add(this.editorWebBrowser);
        }

        /// <summary>The browser that shows the document being edited.</summary>
        public EditorBrowser editorWebBrowser;

        /// <summary>The editor's browser: its document takes event handlers also where no browser engine shows one (Mono).</summary>
        public class EditorBrowser : WebBrowser
        {
            public new EditorDocument Document
            {
                get { return new EditorDocument(base.Document); }
            }
        }

        /// <summary>The browser's document, or none where no browser engine is (its events are then never raised).</summary>
        public class EditorDocument
        {
            private readonly HtmlDocument document;

            internal EditorDocument(HtmlDocument document)
            {
                this.document = document;
            }

            public HtmlElement Body
            {
                get { return this.document == null ? null : this.document.Body; }
            }

            public void AttachEventHandler(string eventName, EventHandler eventHandler)
            {
                if (this.document != null) this.document.AttachEventHandler(eventName, eventHandler);
            }
        }

        /// <summary>The document being edited, as mshtml exposes it (its window holds the last key event).</summary>
        public mshtml.IHTMLDocument2 document
        {
            get { return this.htmlDocument; }
        }

        /// <summary>The body of the document as HTML.</summary>
        public string InnerHtml
        {
            get { return this.bodyHtml; }
            set
            {
                this.bodyHtml = value ?? string.Empty;
                this.editorWebBrowser.DocumentText = this.GetHtmlContents();
            }
        }

        /// <summary>The body of the document as plain text; setting it replaces the HTML with the encoded text.</summary>
        public string InnerText
        {
            get
            {
                string text = Regex.Replace(this.bodyHtml, @"<br\s*/?>|</p>", Environment.NewLine, RegexOptions.IgnoreCase);
                return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty));
            }
            set
            {
                this.InnerHtml = value == null ? string.Empty : WebUtility.HtmlEncode(value).Replace("\r\n", "<br>").Replace("\n", "<br>");
            }
        }

        /// <summary>The whole HTML document.</summary>
        public string GetHtmlContents()
        {
            return "<html><head></head><body>" + this.bodyHtml + "</body></html>";
        }

        private void DocumentKeyDown(object sender, HtmlElementEventArgs e)
        {
            this.htmlDocument.Window.LastEvent = new HtmlEventObjStandIn(e.KeyPressedCode, e.ShiftKeyPressed);
        }

        private sealed class HtmlDocumentStandIn : mshtml.IHTMLDocument2
        {
            public readonly HtmlWindowStandIn Window = new HtmlWindowStandIn();

            public mshtml.IHTMLWindow2 parentWindow
            {
                get { return this.Window; }
            }
        }

        private sealed class HtmlWindowStandIn : mshtml.IHTMLWindow2
        {
            public mshtml.IHTMLEventObj LastEvent;

            public mshtml.IHTMLEventObj @event
            {
                get { return this.LastEvent; }
            }
        }

        private sealed class HtmlEventObjStandIn : mshtml.IHTMLEventObj
        {
            public HtmlEventObjStandIn(int keyCode, bool shiftKey)
            {
                this.keyCode = keyCode;
                this.shiftKey = shiftKey;
            }

            public int keyCode { get; set; }

            public bool shiftKey { get; private set; }
        }
    }
}
