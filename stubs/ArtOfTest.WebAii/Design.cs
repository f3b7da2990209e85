// Stand-in for the browser-automation framework (namespace ArtOfTest.WebAii.Design).
namespace ArtOfTest.WebAii.Design
{
    
    /// <summary>
    /// Base of the code-behind classes that a test host creates and runs with a Manager already
    /// running. The host is not part of this stand-in; the code-behind classes reach the Manager
    /// through Manager.Current.
    /// </summary>
    public class BaseWebAiiTest {
    }
}
