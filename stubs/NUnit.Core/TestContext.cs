// Stand-in for NUnit 2.5's NUnit.Core.TestContext, which NUnit 2.6 no longer has: it hands on to
// NUnit 2.6's TestExecutionContext.
namespace NUnit.Core
{
    using System.IO;
    
    public static class TestContext {
        
        /// <summary>
        /// The output of the test that is running now.
        /// </summary>
        public static TextWriter Out {
            get {
                return TestExecutionContext.CurrentContext.Out;
            }
        }
    }
}
