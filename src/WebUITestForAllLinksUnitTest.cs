/*
 * Drives a browser through a fixed click path across a web app's navigation links and checks that
 * each page shows its expected heading text. NUnit attributes tie the fixture's lifecycle to the
 * test framework base class. Initialize runs before each test and CleanUp after it, and ShutDown
 * runs once when the fixture finishes. The single test first checks the start page's anchors and
 * takes a detour to a log directory listing and back. It then walks a chain of page objects. Each
 * step clicks a link on one page object and waits for a span on the next, so the order of steps
 * must match the order in which the pages are reached.
 */
namespace Lanletra.Ca.UITest
{
    using ArtOfTest.Common;
    using ArtOfTest.WebAii.Controls.HtmlControls;
    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.TestTemplates;
    using System;
    using NUnit.Framework;

    /// <summary>
    /// NUnit calls MyTestInitialize before each test, MyTestCleanUp after each test, and
    /// FixtureCleanup once after every test in the fixture has run.
    /// </summary>
    [TestFixture]
    public class WebUITestForAllLinksUnitTest : BaseTest
    {
        /// <summary>
        /// Backing field for Pages; it stays null until the property is first read.
        /// </summary>
        private Pages _pages;

        [SetUp]
        public void MyTestInitialize()
        {
            // Must run before the test body, because Manager, ActiveBrowser and Wait used there
            // come from the base class. Framework log output is routed to NUnit's test context
            // writer.
            base.Initialize(false, new TestContextWriteLine(NUnit.Core.TestContext.Out.WriteLine));
        }

        [TestFixtureTearDown]
        public void FixtureCleanup()
        {
            // Static shutdown that runs once per fixture, after the per-test CleanUp calls.
            BaseTest.ShutDown();
        }


        [TearDown]
        public void MyTestCleanUp()
        {
            // Pairs with the Initialize call in MyTestInitialize and runs even when the test's
            // assertions fail.
            base.CleanUp();
        }

        [Test]
        public void WebUITestForAllLinks()
        {
            // A browser must be launched before ActiveBrowser can navigate. The rest of the test
            // relies on the app already being served at that local address.
            base.Manager.LaunchNewBrowser();
            base.ActiveBrowser.NavigateTo("http://localhost:2436/");
            HtmlAnchor hyperLink1Link = this.Pages.CapacityAnalyzer.HyperLink1Link;
            // Wait.For keeps re-running the content assertion on the element until it passes or
            // the 50000 timeout runs out. That lets the test tolerate slow page loads. The same
            // timeout is used for every wait below.
            base.Wait.For<HtmlAnchor>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Home"), hyperLink1Link, 50000);
            HtmlAnchor hyperLink2Link = this.Pages.CapacityAnalyzer.HyperLink2Link;
            base.Wait.For<HtmlAnchor>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Log"), hyperLink2Link, 50000);
            // Opens the log directory listing, waits for its heading, then goes back so the
            // following checks run on the start page again.
            this.Pages.CapacityAnalyzer_1.HyperLink2Link.Click(false);
            HtmlControl directoryItag = this.Pages.DirectoryListingLogs.DirectoryITag;
            base.Wait.For<HtmlControl>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Directory Listing -- /Logs/"), directoryItag, 50000);
            base.ActiveBrowser.GoBack();
            // These two assertions run once with no retry, straight after GoBack. They therefore
            // depend on the restored page being ready by then.
            this.Pages.CapacityAnalyzer_1.HomeSpan.AssertContent().TextContent(StringCompareType.Contains, "Home");
            this.Pages.CapacityAnalyzer_1.DesignedByH3Tag.AssertContent().TextContent(StringCompareType.Contains, "Designed By JALTANIX");
            // Two clicks in a row with no wait between them. Only the Volume page reached
            // afterwards is checked.
            this.Pages.CapacityAnalyzer_1.ManageLink.Click(false);
            this.Pages.CapacityAnalyzer.VolumeLink.Click(false);
            HtmlSpan volumeSpan = this.Pages.CapacityAnalyzer_2.VolumeSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Volume"), volumeSpan, 50000);
            // From here each step clicks a link found through one numbered page object and waits
            // on a span from the next. A wrong heading or a missing element stops the chain at
            // that step.
            this.Pages.CapacityAnalyzer_3.PDEAssumptionsLink.Click(false);
            HtmlSpan pDEAssumptionsSpan = this.Pages.CapacityAnalyzer_3.PDEAssumptionsSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "PDE Assumptions"), pDEAssumptionsSpan, 50000);
            this.Pages.CapacityAnalyzer_3.PlantLink.Click(false);
            HtmlSpan plantSpan = this.Pages.CapacityAnalyzer_4.PlantSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Plant Assumptions"), plantSpan, 50000);
            this.Pages.CapacityAnalyzer_4.ManMachineLink.Click(false);
            HtmlSpan manMachineSpan = this.Pages.CapacityAnalyzer_5.ManMachineSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Man Machine Rate"), manMachineSpan, 50000);
            this.Pages.CapacityAnalyzer_5.EquipmentLink.Click(false);
            HtmlSpan equipmentSpan = this.Pages.CapacityAnalyzer_6.EquipmentSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Equipment / Parts(Mass Upload)"), equipmentSpan, 50000);
            this.Pages.CapacityAnalyzer.EquipmentLink.Click(false);
            // The variable is reused for the next page's span, which is looked up through
            // CapacityAnalyzer_7 rather than CapacityAnalyzer_6.
            equipmentSpan = this.Pages.CapacityAnalyzer_7.EquipmentSpan;
            // An exact match, since the heading checked just above it also contains
            // "Equipment / Parts".
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Exact, "Equipment / Parts"), equipmentSpan, 50000);
            // Three clicks without waits. Only the Product Road Map heading that follows is
            // verified.
            this.Pages.CapacityAnalyzer_7.EquipmentLink.Click(false);
            this.Pages.CapacityAnalyzer_8.EquipmentLink.Click(false);
            this.Pages.CapacityAnalyzer_9.ProductRoadLink.Click(false);
            HtmlSpan productRoadSpan = this.Pages.CapacityAnalyzer_10.ProductRoadSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Product Road Map"), productRoadSpan, 50000);
            this.Pages.CapacityAnalyzer_10.WorkFlowLink.Click(false);
            HtmlSpan workFlowSpan = this.Pages.CapacityAnalyzer_11.WorkFlowSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Work Flow"), workFlowSpan, 50000);
            this.Pages.CapacityAnalyzer_11.ProcessRouteLink.Click(false);
            HtmlSpan processRouteSpan = this.Pages.CapacityAnalyzer_12.ProcessRouteSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Process Route"), processRouteSpan, 50000);
            this.Pages.CapacityAnalyzer_12.FacilityLink.Click(false);
            HtmlSpan facilitySpan = this.Pages.CapacityAnalyzer_13.FacilitySpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Facility"), facilitySpan, 50000);
            this.Pages.CapacityAnalyzer_13.AssumptionLink.Click(false);
            HtmlSpan assumptionSpan = this.Pages.CapacityAnalyzer_14.AssumptionSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Assumption"), assumptionSpan, 50000);
            this.Pages.CapacityAnalyzer_14.MarketSegmentLink.Click(false);
            HtmlSpan marketSegmentSpan = this.Pages.CapacityAnalyzer_15.MarketSegmentSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Market Segment"), marketSegmentSpan, 50000);
            this.Pages.CapacityAnalyzer_15.OwnerTypeLink.Click(false);
            HtmlSpan ownerTypeSpan = this.Pages.CapacityAnalyzer_16.OwnerTypeSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Owner Type"), ownerTypeSpan, 50000);
            this.Pages.CapacityAnalyzer_16.CreateUpdateLink.Click(false);
            // The page object numbering does not follow visit order: CapacityAnalyzer_0 comes
            // after _16, and the chain continues at _17.
            HtmlSpan createUpdateSpan = this.Pages.CapacityAnalyzer_0.CreateUpdateSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Create/Update"), createUpdateSpan, 50000);
            this.Pages.CapacityAnalyzer_0.CopyPlantLink.Click(false);
            HtmlSpan copyPlantSpan = this.Pages.CapacityAnalyzer_17.CopyPlantSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Copy Plant Split Data"), copyPlantSpan, 50000);
            this.Pages.CapacityAnalyzer_17.WeeklyLink.Click(false);
            HtmlSpan weeklySpan = this.Pages.CapacityAnalyzer_18.WeeklySpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Weekly Capacity Model"), weeklySpan, 50000);
            this.Pages.CapacityAnalyzer_18.PlantSplitLink.Click(false);
            HtmlSpan plantSplitSpan = this.Pages.CapacityAnalyzer_19.PlantSplitSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Plant Split Optimization"), plantSplitSpan, 50000);
            // Here the link and the span checked afterwards are both taken from
            // CapacityAnalyzer_20.
            this.Pages.CapacityAnalyzer_20.UnitCostLink.Click(false);
            HtmlSpan unitCostSpan = this.Pages.CapacityAnalyzer_20.UnitCostSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Unit Cost Calculation"), unitCostSpan, 50000);
            // Two clicks without a wait. Only the Execute Ramp Optimization heading is checked.
            this.Pages.CapacityAnalyzer_20.CreateUpdateLink.Click(false);
            this.Pages.CapacityAnalyzer_21.ExecuteRampLink.Click(false);
            HtmlSpan executeRampSpan = this.Pages.CapacityAnalyzer_22.ExecuteRampSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Execute Ramp Optimization"), executeRampSpan, 50000);
            this.Pages.CapacityAnalyzer_22.ArchiveLink.Click(false);
            HtmlSpan archiveSpan = this.Pages.CapacityAnalyzer_23.ArchiveSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "Archive Management"), archiveSpan, 50000);
            // Final hop: the test ends after the View Reports heading appears, and MyTestCleanUp
            // runs next.
            this.Pages.CapacityAnalyzer_23.EquipmentLink.Click(false);
            this.Pages.CapacityAnalyzer_24.ViewReportsLink.Click(false);
            HtmlSpan viewReportsSpan = this.Pages.CapacityAnalyzer_25.ViewReportsSpan;
            base.Wait.For<HtmlSpan>(c => c.AssertContent().TextContent(StringCompareType.Contains, "View Reports"), viewReportsSpan, 50000);
        }

        /// <summary>
        /// Lazily creates the page object collection on first read and returns the same instance on
        /// later reads.
        /// </summary>
        public Pages Pages
        {
            get
            {
                if (this._pages == null)
                {
                    // Built from Manager.Current, so it needs the manager that Initialize sets up.
                    // The instance is then reused for every later read on this fixture object.
                    this._pages = new Pages(Manager.Current);
                }
                return this._pages;
            }
        }
    }
}
