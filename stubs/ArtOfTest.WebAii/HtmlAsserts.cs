// Stand-in for the browser-automation framework (namespace
// ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts): asserts on a control's current element that
// throw when they do not hold, and return true so that a wait can take them as its check.
namespace ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts
{
    using System;
    using ArtOfTest.Common;
    
    public class ContentAssert {
        
        private readonly HtmlControl _control;
        
        internal ContentAssert(HtmlControl control) {
            _control = control;
        }
        
        /// <summary>
        /// Compares with the element's text as it stands in the markup.
        /// </summary>
        public bool TextContent(StringCompareType compareType, string text) {
            string content = _control.Element.InnerText;
            bool holds = compareType == StringCompareType.Exact ? content == text
                : compareType == StringCompareType.StartsWith ? content.StartsWith(text, StringComparison.Ordinal) : content.Contains(text);
            if (!holds) {
                throw new InvalidOperationException("Text \"" + content + "\" fails " + compareType + " \"" + text + "\".");
            }
            return true;
        }
    }
    
    public class AttributeAssert {
        
        private readonly HtmlControl _control;
        
        internal AttributeAssert(HtmlControl control) {
            _control = control;
        }
        
        /// <summary>
        /// Compares with the attribute's value as written.
        /// </summary>
        public bool Value(string name, string value) {
            string actual = _control.Element.GetAttributeValue(name, null);
            if (actual != value) {
                throw new InvalidOperationException("Attribute " + name + " is \"" + actual + "\", not \"" + value + "\".");
            }
            return true;
        }
    }
}
