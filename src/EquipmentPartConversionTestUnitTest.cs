namespace Lanletra.Ca.UITest
{
    using System;
    using System.Windows.Forms;
    using ArtOfTest.Common;
    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.Design;
    using ArtOfTest.WebAii.Controls.HtmlControls;
    using ArtOfTest.WebAii.Controls.HtmlControls.HtmlAsserts;
    using ArtOfTest.WebAii.TestTemplates;
    using ArtOfTest.WebAii.Win32.Dialogs;
    using NUnit.Framework;
    using NUnit.Core;

    // Generated from DesignTime UI Coded UI Test Project Environment (Web)
    // Show Most Recent Activity to view a walkthough on getting started with this coded UI test for Web
    // This UI test has sample commands on the main steps that commonly are part of a Web UI Test

    /// <summary>
    /// Summary description for EquipmentPartConversionTestUnitTest
    /// </summary>
    [TestFixture]
    public class EquipmentPartConversionTestUnitTest : BaseTest
    {
        private Pages _pages;

        public EquipmentPartConversionTestUnitTest()
        {
        }

        [SetUp]
        public void MyTestInitialize()
        {
            // Pass false to Initialize method if you are running in a higher security
            // environment (ex. Medium Trust). Also, make sure you register the http modules
            // from the config file per driect Manual instructions:
            // http://www.artoftest.com/webaii/manual/standaloneNet.htm
            Initialize(false, new TestContextWriteLine(NUnit.Core.TestContext.Out.WriteLine));
        }

        /// <summary>
        /// Runs after every test and pairs with the Initialize call in MyTestInitialize.
        /// </summary>
        [TearDown]
        public void MyTestCleanUp()
        {
            CleanUp();
        }

        [TestFixtureTearDown]
        public void FixtureCleanup()
        {
            // Runs once after all tests in the fixture, after the last per-test CleanUp.
            ShutDown();
        }

        public Pages Pages
        {
            get
            {
                // Create the PageObjects on demand if not already created
                if (_pages == null)
                {
                    // Created once per fixture instance and bound to the manager that is current
                    // at first use. Later reads reuse the same object.
                    _pages = new Pages(Manager.Current);
                }

                return _pages;
            }
        }

        /// <summary>
        /// Tests Creation of new Browser window, navigation, finding a control and clicking it,
        /// then verifying text on the page once a new page is loaded.
        /// </summary>
        [Test]
        public void SampleWebAiiTest()
        {
            // Change the browser type if needed (IE, FF, Chrome, Safari)
            Manager.LaunchNewBrowser(BrowserType.InternetExplorer);
            ActiveBrowser.NavigateTo("http://www.google.com");

            // Enter search criteria in text box and submit.
            Find.ByName<HtmlInputText>("q").Text = "ArtOfTest";
            // Depends on the live page still using the element names "q" and "btnG".
            Find.ByName<HtmlInputSubmit>("btnG").Click();

            // Verify text.
            NUnit.Framework.Assert.IsTrue(ActiveBrowser.ContainsText("ArtOfTest"));
        }

        /// <summary>
        /// Go to the Capacacity Analyzer Home Page.
        /// Click the Equipment box on the Home Page.
        /// Click the Download link on the Download Page.
        /// Click the Download button on the dialog.
        /// Wait for the Equipment Download Summary page.
        /// Verify the download table headers are on the page.
        /// Verify a label on the page.
        /// </summary>
        [Test]
        public void EquipmentPartConversionTest()
        {
            // Do not handle unexpected dialogs.
            Manager.Settings.UnexpectedDialogAction = UnexpectedDialogAction.DoNotHandle;

            // Open a browser window.
            Manager.LaunchNewBrowser();

            // Register a download dialog handler to select the Save button
            // and save the file to C:\ConversionTest.xls
            DownloadDialogsHandler dialogsHandler = new DownloadDialogsHandler(
                ActiveBrowser,
                DialogButton.SAVE,
                @"C:\ConversionTest.xls",
                Manager.Desktop);

            // Navigate to the Capacity Analyzer site.
            ActiveBrowser.NavigateTo("http://capacity-server.example/CaWeb/");

            // Click the Equipment box on the Capacity Analyzer Home page.
            this.Pages.CapacityAnalyzer_26.EquipmentLink.Click(false);
            // Brings the browser window back to the front so the mouse input on the next page
            // reaches it.
            ActiveBrowser.Window.SetFocus();

            // Click the Download link on the Equipment Download page.
            this.Pages.CapacityAnalyzer_27.DownloadLink.ScrollToVisible();
            // MouseClick drives the real mouse at the element's screen position, so the link is
            // scrolled into view first. The click opens the save dialog, which the handler
            // registered above catches; that handler has to exist before this click.
            this.Pages.CapacityAnalyzer_27.DownloadLink.MouseClick();
            // Blocks until the save dialog has been handled. The timeout is in milliseconds, so
            // 1000000 allows about 16.7 minutes for the download.
            dialogsHandler.WaitUntilHandled(1000000);

            // Wait for the download conversions label.
            var cpMainTabsPanel2Label1Span =
                this.Pages.CapacityAnalyzer_27.CpMainTabsPanel2Label1Span;
            // Polls the span until its text starts with the label or until 10000 ms (10 s) pass.
            // Text after the prefix is allowed. If the text never matches, the wait fails the
            // test.
            base.Wait.For<HtmlSpan>(
                c => c.AssertContent().TextContent(
                    StringCompareType.StartsWith,
                    @"Download Equipment Conversions:"),
                cpMainTabsPanel2Label1Span,
                10000);

            // Wait for the Equipment Part Name Table Header
            var equipmentPartTableHeader =
                this.Pages.CapacityAnalyzer_27.EquipmentPartTableHeader;
            // The match is by prefix, as for the label above, with the same 10 s limit.
            base.Wait.For<HtmlTableCell>(
                c => c.AssertContent().TextContent(
                    StringCompareType.StartsWith,
                    @"Equipment/Part Name"),
                equipmentPartTableHeader,
                10000);

            // Wait for the Uploaded Date Table Header
            var uploadedDateTableHeader =
                this.Pages.CapacityAnalyzer_27.UploadedDateTableHeader;
            base.Wait.For<HtmlTableCell>(
                c => c.AssertContent().TextContent(
                    StringCompareType.StartsWith,
                    @"Uploaded Date"),
                uploadedDateTableHeader,
                10000);

            // Wait for the Equipment label.
            var equipmentSpan =
                this.Pages.CapacityAnalyzer_27.EquipmentSpan;
            base.Wait.For<HtmlSpan>(
                c => c.AssertContent().TextContent(
                    StringCompareType.StartsWith,
                    @"Equipment / Part Conversion"),
                equipmentSpan,
                10000);
        }
    }
}
