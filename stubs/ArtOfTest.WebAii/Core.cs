// Stand-in for the browser-automation framework (namespace ArtOfTest.WebAii.Core): a headless
// browser that fetches pages over HTTP (HttpWebRequest, so http_proxy is honoured) and keeps the
// current one as an HtmlAgilityPack document. It runs no scripts.
namespace ArtOfTest.WebAii.Core
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using ArtOfTest.WebAii.Controls.HtmlControls;
    using ArtOfTest.WebAii.TestTemplates;
    using ArtOfTest.WebAii.Win32.Dialogs;
    using HtmlAgilityPack;
    
    /// <summary>
    /// The stand-in has one kind of browser, whatever type is asked for.
    /// </summary>
    public enum BrowserType {
        
        InternetExplorer,
    }
    
    public enum UnexpectedDialogAction {
        
        DoNotHandle,
    }
    
    /// <summary>
    /// A headless browser shows no dialog, so the setting is kept and nothing reads it.
    /// </summary>
    public class Settings {
        
        public UnexpectedDialogAction UnexpectedDialogAction { get; set; }
    }
    
    /// <summary>
    /// A desktop is a device a headless run has none of.
    /// </summary>
    public class Desktop {
    }
    
    /// <summary>
    /// A headless browser has no window to bring to the front.
    /// </summary>
    public class Window {
        
        public void SetFocus() {
        }
    }
    
    /// <summary>
    /// The shared session: started by BaseTest.Initialize, ended by BaseTest.ShutDown. The last
    /// browser launched and not closed is the active one.
    /// </summary>
    public class Manager {
        
        internal readonly List<Browser> Browsers = new List<Browser>();
        
        internal TestContextWriteLine Log;
        
        internal Manager() {
            Settings = new Settings();
            Desktop = new Desktop();
        }
        
        public static Manager Current { get; internal set; }
        
        public Settings Settings { get; private set; }
        
        public Desktop Desktop { get; private set; }
        
        public Browser ActiveBrowser {
            get {
                return Browsers.LastOrDefault();
            }
        }
        
        public void LaunchNewBrowser() {
            LaunchNewBrowser(BrowserType.InternetExplorer);
        }
        
        public void LaunchNewBrowser(BrowserType browserType) {
            Browsers.Add(new Browser(this));
        }
    }
    
    public class Browser {
        
        private readonly Manager _manager;
        
        private readonly Stack<KeyValuePair<Uri, HtmlDocument>> _history = new Stack<KeyValuePair<Uri, HtmlDocument>>();
        
        internal Uri Url;
        
        internal HtmlDocument Document;
        
        internal DownloadDialogsHandler DownloadHandler;
        
        internal Browser(Manager manager) {
            _manager = manager;
            Find = new Find(this);
            Window = new Window();
        }
        
        public Find Find { get; private set; }
        
        public Window Window { get; private set; }
        
        public void NavigateTo(string url) {
            Load(new Uri(url), null);
        }
        
        /// <summary>
        /// Returns to the previous page as it was left.
        /// </summary>
        public void GoBack() {
            KeyValuePair<Uri, HtmlDocument> previous = _history.Pop();
            Url = previous.Key;
            Document = previous.Value;
            _manager.Log("Went back to " + Url);
        }
        
        public bool ContainsText(string text) {
            return Document.DocumentNode.InnerText.Contains(text);
        }
        
        /// <summary>
        /// An anchor navigates to its href and a submit input submits its form; other elements
        /// navigate nowhere, since the pages have no scripts.
        /// </summary>
        internal void Click(HtmlNode element) {
            if (element.Name == "a" && element.Attributes["href"] != null) {
                Load(new Uri(Url, HtmlEntity.DeEntitize(element.GetAttributeValue("href", ""))), null);
            }
            else if (element.Name == "input" && element.GetAttributeValue("type", "").Equals("submit", StringComparison.OrdinalIgnoreCase)) {
                Submit(element);
            }
        }
        
        /// <summary>
        /// Sends the form's fields as they stand in the page now, with the clicked button's name
        /// and value, to the form's action by its method.
        /// </summary>
        private void Submit(HtmlNode button) {
            HtmlNode form = button.Ancestors("form").FirstOrDefault();
            if (form == null) {
                return;
            }
            List<string> fields = new List<string>();
            foreach (HtmlNode field in form.Descendants().Where(n => n.Attributes["name"] != null)) {
                string value = null;
                if (field.Name == "textarea") {
                    value = HtmlEntity.DeEntitize(field.InnerText);
                }
                else if (field.Name == "select") {
                    HtmlNode option = field.Descendants("option").FirstOrDefault(o => o.Attributes["selected"] != null)
                        ?? field.Descendants("option").FirstOrDefault();
                    value = option == null ? null : HtmlEntity.DeEntitize(option.GetAttributeValue("value", option.InnerText));
                }
                else if (field.Name == "input" && (field == button || !field.GetAttributeValue("type", "").Equals("submit", StringComparison.OrdinalIgnoreCase))) {
                    value = HtmlEntity.DeEntitize(field.GetAttributeValue("value", ""));
                }
                if (value != null) {
                    fields.Add(Uri.EscapeDataString(field.GetAttributeValue("name", "")) + "=" + Uri.EscapeDataString(value));
                }
            }
            string data = string.Join("&", fields);
            Uri action = new Uri(Url, HtmlEntity.DeEntitize(form.GetAttributeValue("action", "")));
            if (form.GetAttributeValue("method", "get").Equals("post", StringComparison.OrdinalIgnoreCase)) {
                Load(action, data);
            }
            else {
                Load(new UriBuilder(action) { Query = data }.Uri, null);
            }
        }
        
        /// <summary>
        /// Fetches a page, by POST when form data is given. A response that comes as an attachment
        /// is no navigation: it goes to the registered download handler and the page stays.
        /// </summary>
        private void Load(Uri url, string formData) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            if (formData != null) {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] body = Encoding.UTF8.GetBytes(formData);
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (MemoryStream content = new MemoryStream()) {
                response.GetResponseStream().CopyTo(content);
                string disposition = response.Headers["Content-Disposition"];
                if (disposition != null && disposition.StartsWith("attachment", StringComparison.OrdinalIgnoreCase)) {
                    if (DownloadHandler != null) {
                        DownloadHandler.Save(content.ToArray());
                    }
                    return;
                }
                if (Document != null) {
                    _history.Push(new KeyValuePair<Uri, HtmlDocument>(Url, Document));
                }
                Url = response.ResponseUri;
                Document = new HtmlDocument();
                Document.LoadHtml(Encoding.UTF8.GetString(content.ToArray()));
            }
            _manager.Log("Navigated to " + Url);
        }
    }
    
    /// <summary>
    /// Finds elements on the browser's current page by find expressions: each string is
    /// key=value (keys in any case: tagname, TextContent, tagIndex, or an attribute such as id,
    /// name or href, compared as written). All conditions of one part hold at once. TextContent=^x
    /// is starts-with and TextContent=x exact, on the text as it stands in the markup.
    /// tagIndex=tag:N is the N-th element of that tag, from 0. "|" finds the part before it, then
    /// the part after it inside that element. The first match in document order wins.
    /// </summary>
    public class Find {
        
        internal readonly Browser Browser;
        
        internal Find(Browser browser) {
            Browser = browser;
        }
        
        public T ByName<T>(string name) where T : HtmlControl, new() {
            return new HtmlElementContainer(this).Get<T>(new string[] { "name=" + name });
        }
        
        /// <summary>
        /// Fails when any part finds nothing.
        /// </summary>
        internal HtmlNode Element(string[] expression) {
            HtmlNode found = Browser.Document.DocumentNode;
            for (int start = 0; start <= expression.Length; ) {
                int end = Array.IndexOf(expression, "|", start);
                if (end < 0) {
                    end = expression.Length;
                }
                found = Match(found, expression.Skip(start).Take(end - start));
                if (found == null) {
                    throw new InvalidOperationException("No element on " + Browser.Url + " for: " + string.Join(", ", expression));
                }
                start = end + 1;
            }
            return found;
        }
        
        private static HtmlNode Match(HtmlNode scope, IEnumerable<string> part) {
            List<KeyValuePair<string, string>> conditions = new List<KeyValuePair<string, string>>();
            int index = 0;
            foreach (string condition in part) {
                int equals = condition.IndexOf('=');
                string key = condition.Substring(0, equals).ToLowerInvariant();
                string value = condition.Substring(equals + 1);
                if (key == "tagindex") {
                    int colon = value.LastIndexOf(':');
                    key = "tagname";
                    index = int.Parse(value.Substring(colon + 1));
                    value = value.Substring(0, colon);
                }
                conditions.Add(new KeyValuePair<string, string>(key, value));
            }
            return scope.Descendants()
                .Where(n => n.NodeType == HtmlNodeType.Element && conditions.All(c => Holds(n, c.Key, c.Value)))
                .Skip(index)
                .FirstOrDefault();
        }
        
        private static bool Holds(HtmlNode element, string key, string value) {
            if (key == "tagname") {
                return element.Name.Equals(value, StringComparison.OrdinalIgnoreCase);
            }
            if (key == "textcontent") {
                return value.StartsWith("^") ? element.InnerText.StartsWith(value.Substring(1), StringComparison.Ordinal) : element.InnerText == value;
            }
            return element.GetAttributeValue(key, null) == value;
        }
    }
    
    /// <summary>
    /// Retries a check until it holds or the timeout, in milliseconds, ends; then fails with the
    /// last failure.
    /// </summary>
    public class Waiter {
        
        private readonly HtmlControl _control;
        
        internal Waiter(HtmlControl control) {
            _control = control;
        }
        
        public void For<T>(Func<T, bool> check, T target, int timeout) {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeout);
            while (true) {
                Exception failure;
                try {
                    if (check(target)) {
                        return;
                    }
                    failure = new InvalidOperationException("The check did not hold.");
                }
                catch (Exception e) {
                    failure = e;
                }
                if (DateTime.UtcNow >= end) {
                    throw new TimeoutException("Waited " + timeout + " ms: " + failure.Message, failure);
                }
                Thread.Sleep(100);
            }
        }
        
        /// <summary>
        /// Waits for the control's element to be on the current page.
        /// </summary>
        public void ForExists(int timeout) {
            For<HtmlControl>(c => c.Element != null, _control, timeout);
        }
    }
}
