// Stand-in for the browser-automation framework (namespace ArtOfTest.WebAii.TestTemplates): the
// base of the fixtures, which starts and ends the shared Manager.
namespace ArtOfTest.WebAii.TestTemplates
{
    using ArtOfTest.WebAii.Core;
    
    /// <summary>
    /// Where the Manager writes its log, a line per navigation.
    /// </summary>
    public delegate void TestContextWriteLine(string message);
    
    public class BaseTest {
        
        private int _browsersBefore;
        
        public Manager Manager {
            get {
                return Manager.Current;
            }
        }
        
        public Browser ActiveBrowser {
            get {
                return Manager.ActiveBrowser;
            }
        }
        
        public Find Find {
            get {
                return ActiveBrowser.Find;
            }
        }
        
        public Waiter Wait {
            get {
                return new Waiter(null);
            }
        }
        
        /// <summary>
        /// Starts the shared Manager unless one is running, and sends its log to the delegate.
        /// The stand-in runs in one trust level, whatever the first argument says.
        /// </summary>
        public void Initialize(bool highTrust, TestContextWriteLine writeLine) {
            if (Manager.Current == null) {
                Manager.Current = new Manager();
            }
            Manager.Current.Log = writeLine;
            _browsersBefore = Manager.Current.Browsers.Count;
        }
        
        /// <summary>
        /// Closes the browsers launched since Initialize.
        /// </summary>
        public void CleanUp() {
            Manager.Browsers.RemoveRange(_browsersBefore, Manager.Browsers.Count - _browsersBefore);
        }
        
        /// <summary>
        /// Ends the shared Manager and its browsers.
        /// </summary>
        public static void ShutDown() {
            Manager.Current = null;
        }
    }
}
