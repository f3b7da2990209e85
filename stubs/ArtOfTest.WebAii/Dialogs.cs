// Stand-in for the browser-automation framework (namespace ArtOfTest.WebAii.Win32.Dialogs): a
// headless browser shows no dialog, so the handler takes the download the browser hands it.
namespace ArtOfTest.WebAii.Win32.Dialogs
{
    using System;
    using System.IO;
    using System.Threading;
    using ArtOfTest.WebAii.Core;
    
    public enum DialogButton {
        
        SAVE,
    }
    
    /// <summary>
    /// Registers itself on the browser; the next response that comes as an attachment is saved
    /// to the path, and the page stays as it was.
    /// </summary>
    public class DownloadDialogsHandler {
        
        private readonly string _path;
        
        private readonly ManualResetEvent _handled = new ManualResetEvent(false);
        
        /// <summary>
        /// SAVE is the only button there is. The desktop is a device a headless run has none of.
        /// </summary>
        public DownloadDialogsHandler(Browser browser, DialogButton button, string path, Desktop desktop) {
            _path = path;
            browser.DownloadHandler = this;
        }
        
        internal void Save(byte[] content) {
            File.WriteAllBytes(_path, content);
            _handled.Set();
        }
        
        /// <summary>
        /// Fails when no download has been saved within the timeout, in milliseconds.
        /// </summary>
        public void WaitUntilHandled(int timeout) {
            if (!_handled.WaitOne(timeout)) {
                throw new TimeoutException("No download came within " + timeout + " ms.");
            }
        }
    }
}
