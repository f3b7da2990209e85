// Stand-in for the browser-automation framework (namespace ArtOfTest.Common): how the content
// asserts compare text.
namespace ArtOfTest.Common
{
    
    public enum StringCompareType {
        
        Exact,
        
        Contains,
        
        StartsWith,
    }
}
