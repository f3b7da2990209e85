// Stand-in for the browser-automation framework (namespace ArtOfTest.WebAii.Controls.HtmlControls):
// controls that keep their find expression and look their element up on the browser's current
// page at each use, so a control read before a navigation still works after it.
namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    using System.Linq;
    using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
    using ArtOfTest.WebAii.Core;
    using HtmlAgilityPack;
    
    public class HtmlElementContainer {
        
        private readonly Find _find;
        
        public HtmlElementContainer(Find find) {
            _find = find;
        }
        
        public T Get<T>(string[] expression) where T : HtmlControl, new() {
            T control = new T();
            control.Find = _find;
            control.Expression = expression;
            return control;
        }
    }
    
    public class HtmlControl {
        
        internal Find Find;
        
        internal string[] Expression;
        
        internal HtmlNode Element {
            get {
                return Find.Element(Expression);
            }
        }
        
        public Waiter Wait {
            get {
                return new Waiter(this);
            }
        }
        
        public void Click() {
            Find.Browser.Click(Element);
        }
        
        /// <summary>
        /// The page has loaded when a click returns, whatever the argument.
        /// </summary>
        public void Click(bool waitForPage) {
            Click();
        }
        
        /// <summary>
        /// A headless run has no mouse: clicks as Click does.
        /// </summary>
        public void MouseClick() {
            Click();
        }
        
        /// <summary>
        /// A headless page has no viewport to scroll.
        /// </summary>
        public void ScrollToVisible() {
        }
        
        public ContentAssert AssertContent() {
            return new ContentAssert(this);
        }
        
        public AttributeAssert AssertAttribute() {
            return new AttributeAssert(this);
        }
    }
    
    public class HtmlAnchor : HtmlControl {
    }
    
    public class HtmlSpan : HtmlControl {
    }
    
    public class HtmlImage : HtmlControl {
    }
    
    public class HtmlInputSubmit : HtmlControl {
    }
    
    public class HtmlTable : HtmlControl {
    }
    
    public class HtmlTableCell : HtmlControl {
    }
    
    /// <summary>
    /// Typing changes the field's value in the current page, so a later submit sends it.
    /// </summary>
    public class HtmlInputText : HtmlControl {
        
        public string Text {
            get {
                return HtmlEntity.DeEntitize(Element.GetAttributeValue("value", ""));
            }
            set {
                Element.SetAttributeValue("value", HtmlEntity.Entitize(value, true, true));
            }
        }
    }
    
    public class HtmlTextArea : HtmlControl {
        
        public string Text {
            get {
                return HtmlEntity.DeEntitize(Element.InnerText);
            }
            set {
                Element.InnerHtml = HtmlEntity.Entitize(value, true, true);
            }
        }
    }
    
    public class HtmlSelect : HtmlControl {
        
        /// <summary>
        /// Selects the option with that value in the current page; fails when there is none.
        /// </summary>
        public void SelectByValue(string value) {
            HtmlNode[] options = Element.Descendants("option").ToArray();
            HtmlNode chosen = options.First(o => HtmlEntity.DeEntitize(o.GetAttributeValue("value", "")) == value);
            foreach (HtmlNode option in options) {
                option.Attributes.Remove("selected");
            }
            chosen.SetAttributeValue("selected", "selected");
        }
    }
}
