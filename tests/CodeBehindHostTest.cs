namespace Lanletra.Ca.UITest
{
    using ArtOfTest.WebAii.TestTemplates;
    using NUnit.Framework;
    
    /// <summary>
    /// Does a test host's part for the code-behind classes: with the Manager running and a browser
    /// launched, it creates each class and drives one step of its recorded test through the
    /// class's own Pages.
    /// </summary>
    [TestFixture]
    public class CodeBehindHostTest : BaseTest {
        
        [SetUp]
        public void MyTestInitialize() {
            Initialize(false, new TestContextWriteLine(NUnit.Core.TestContext.Out.WriteLine));
        }
        
        [TearDown]
        public void MyTestCleanUp() {
            CleanUp();
        }
        
        [TestFixtureTearDown]
        public void FixtureCleanup() {
            ShutDown();
        }
        
        [Test]
        public void CodeBehindPagesDriveTheirSteps() {
            Manager.LaunchNewBrowser();
            
            CreatePlantSplitTest createPlantSplit = new CreatePlantSplitTest();
            ActiveBrowser.NavigateTo("http://localhost:2436/");
            createPlantSplit.Pages.CapacityAnalyzer.CreateUpdateLink.Click();
            createPlantSplit.Pages.CapacityAnalyzer_0.CreateUpdateSpan.Wait.ForExists(10000);
            
            EquipmentPartConversionTest equipmentPartConversion = new EquipmentPartConversionTest();
            ActiveBrowser.NavigateTo("http://localhost:2436/CaWeb/");
            equipmentPartConversion.Pages.CapacityAnalyzer_26.EquipmentLink.Click();
            equipmentPartConversion.Pages.CapacityAnalyzer_27.CpMainTabsPanel2Label1Span.Wait.ForExists(10000);
        }
    }
}
