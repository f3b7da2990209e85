/*
 * Runs an NUnit browser test that creates a plant split revision through the web UI and then
 * checks the status images shown afterwards. NUnit calls Initialize before each test, CleanUp
 * after each test, and ShutDown once after the whole fixture. The test launches a browser and
 * opens the create/update form. It fills in the revision name, type and note, submits, and then
 * polls each status image until its src attribute equals the cross image path. Page wrappers come
 * from the Pages property, which is created once and cached.
 */
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.TestTemplates;
using NUnit.Framework;
using NUnit.Core;


namespace Lanletra.Ca.UITest
{
	[TestFixture]
	public class CreatePlantSplitTestUnitTest : BaseTest
	{
		private Pages _pages = null;

		/// <summary>
		/// Before each test, base-test state is initialized, and log lines are routed to NUnit's
		/// test context output.
		/// </summary>
		[SetUp]
		public void MyTestInitialize()
		{
      Initialize(false, new TestContextWriteLine(NUnit.Core.TestContext.Out.WriteLine));
		}
		
		[TearDown]
		public void MyTestCleanUp()
		{
			CleanUp();
		}

    /// <summary>
    /// Runs once, after every test in the fixture has finished and its per-test CleanUp has run.
    /// </summary>
    [TestFixtureTearDown]
    public void FixtureCleanup()
    {
        BaseTest.ShutDown();
    }

    /// <summary>
    /// Creates the page wrapper on first access from whatever Manager.Current is at that moment,
    /// then returns the same instance on later reads.
    /// </summary>
    public Pages Pages
    {
      get
      {
        if (_pages == null)
        {
          _pages = new Pages(Manager.Current);
        }
        return _pages;
      }
    }

		[Test]
    public void CreatePlantSplitTest()
		{
			this.Manager.LaunchNewBrowser();
			this.ActiveBrowser.NavigateTo("http://testhost.example/ca/");
			this.Pages.CapacityAnalyzer.CreateUpdateLink.Click();
			this.Pages.CapacityAnalyzer_0.CpMainPlantSplitRevisionNameText.Text = "CreatePlantSplit2";
			this.Pages.CapacityAnalyzer_0.CpMainDdlTypeSelect.SelectByValue("BPC_TestIn");
			// The table is clicked before the note text area is used, and the next line waits up
			// to 50000 ms for that text area to exist before text is typed into it.
			this.Pages.CapacityAnalyzer_0.Table.Click();
			this.Pages.CapacityAnalyzer_0.CpMainTxtBoxRevisionNoteTextArea.Wait.ForExists(50000);
			this.Pages.CapacityAnalyzer_0.CpMainTxtBoxRevisionNoteTextArea.Text = "CreatePlantSplit2";
			this.Pages.CapacityAnalyzer_0.CpMainBtnCreatePlantSplitRevisionSubmit.Click();
			// Each status image is read from the page and passed to Wait.For. The wait keeps
			// asserting that the src attribute equals the cross image path and fails if this does
			// not hold within 10000 ms.
			HtmlImage cp_img_plantstatus_volume = this.Pages.CapacityAnalyzer_0.CpMainVolumeStatusImage;
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_volume, 10000);
			HtmlImage cp_img_plantstatus_equipment = this.Pages.CapacityAnalyzer_0.CpMainEquipmentPartStatusImage;
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_equipment, 10000);
			
			HtmlImage cp_img_plantstatus_routeassignment = this.Pages.CapacityAnalyzer_0.CpMainRouteAssignmentStatusImage;
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_routeassignment, 10000);
			
			HtmlImage cp_img_plantstatus_equipmentassignment = this.Pages.CapacityAnalyzer_0.CpMainEquipmentAssignmentStatusImage;
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_equipmentassignment, 10000);
			HtmlImage cp_img_plantstatus_plantassumption = this.Pages.CapacityAnalyzer_0.CpMainPlantAssumptionStatusImage;
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_plantassumption, 10000);
      
			HtmlImage cp_img_plantstatus_pdeassumption = this.Pages.CapacityAnalyzer_0.CpMainPDEAssumptionStatusImage;
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_pdeassumption, 10000);
			
			HtmlImage cp_img_plantstatus_manmachine = this.Pages.CapacityAnalyzer_0.CpMainManMachineRateStatusImage;
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_manmachine, 10000);
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_manmachine, 10000);
      
			HtmlImage cp_img_plantstatus_RnM = this.Pages.CapacityAnalyzer_0.CpMainEquipmentRnMStatusImage;
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_RnM, 10000);
      
			HtmlImage cp_img_plantstatus_availablespace = this.Pages.CapacityAnalyzer_0.CpMainAvailableSpaceStatusImage;
      Wait.For<HtmlImage>(c => c.AssertAttribute().Value("src", "Content/Images/cross.png"), cp_img_plantstatus_availablespace, 10000);
		}
	}
}
