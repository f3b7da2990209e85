/*
 * Gives UI tests typed handles to elements on the pages of a web application and on two search
 * pages, built on the WebAii testing library. A Pages object holds the test's Manager, and each of
 * its properties reads the manager's active browser at that moment and wraps that browser's Find
 * object in a new nested page class. Each page class derives from HtmlElementContainer and exposes
 * properties that pass a find expression to Get, so an element is located only when its property
 * is read, against whatever page the browser then shows. Most numbered CapacityAnalyzer classes
 * pair a span, found by its text or by its position inside ctl00_SiteMapPath1, with a link to
 * another page. The span in one class often matches the link in the class before it, so a test can
 * click a link from one class and then check the span from the next.
 */
namespace Lanletra.Ca.UITest
{
    using System;
    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.TestTemplates;
    using ArtOfTest.WebAii.Controls.HtmlControls;
    
    public class Pages {
        
        /// <summary>
        /// The manager whose ActiveBrowser every property below reads. It is set only in the
        /// constructor and is private, so one Pages object keeps following the same manager for its
        /// whole life.
        /// </summary>
        private ArtOfTest.WebAii.Core.Manager _manager;
        
        /// <summary>
        /// No null check is made here. A null manager does not fail at construction; it throws
        /// NullReferenceException when a page property is first read.
        /// </summary>
        public Pages(ArtOfTest.WebAii.Core.Manager manager) {
            _manager = manager;
        }
        
        /// <summary>
        /// Each read builds a new page object around the Find of whichever browser is active at
        /// that moment, and nothing is cached. If a test switches or relaunches browsers, the next
        /// read targets the new one, while a page object stored earlier still holds the old Find.
        /// If ActiveBrowser is null, dereferencing it here throws NullReferenceException.
        /// </summary>
        public Pages.CapacityAnalyzerPage CapacityAnalyzer {
            get {
                return new Pages.CapacityAnalyzerPage(_manager.ActiveBrowser.Find);
            }
        }
        
        /// <summary>
        /// Same pattern as above. The numbered classes differ only in the locators they carry, so
        /// pick the class whose properties match the page the browser is showing. Nothing here
        /// checks that the browser is really on that page.
        /// </summary>
        public Pages.CapacityAnalyzer_0Page CapacityAnalyzer_0 {
            get {
                return new Pages.CapacityAnalyzer_0Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_26Page CapacityAnalyzer_26 {
            get {
                return new Pages.CapacityAnalyzer_26Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_27Page CapacityAnalyzer_27 {
            get {
                return new Pages.CapacityAnalyzer_27Page(_manager.ActiveBrowser.Find);
            }
        }
        
        /// <summary>
        /// Like every other property, this one does not navigate anywhere. It only wraps the
        /// current browser's Find, so the page has to be loaded first by the test.
        /// </summary>
        public Pages.GooglePage Google {
            get {
                return new Pages.GooglePage(_manager.ActiveBrowser.Find);
            }
        }
        
        /// <summary>
        /// A second handle to a search query box, reached by position inside an element rather than
        /// by the name attribute that GooglePage.QText uses.
        /// </summary>
        public Pages.TelerikGoogleSearchPage TelerikGoogleSearch {
            get {
                return new Pages.TelerikGoogleSearchPage(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_1Page CapacityAnalyzer_1 {
            get {
                return new Pages.CapacityAnalyzer_1Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.DirectoryListingLogsPage DirectoryListingLogs {
            get {
                return new Pages.DirectoryListingLogsPage(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_2Page CapacityAnalyzer_2 {
            get {
                return new Pages.CapacityAnalyzer_2Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_3Page CapacityAnalyzer_3 {
            get {
                return new Pages.CapacityAnalyzer_3Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_4Page CapacityAnalyzer_4 {
            get {
                return new Pages.CapacityAnalyzer_4Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_5Page CapacityAnalyzer_5 {
            get {
                return new Pages.CapacityAnalyzer_5Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_6Page CapacityAnalyzer_6 {
            get {
                return new Pages.CapacityAnalyzer_6Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_7Page CapacityAnalyzer_7 {
            get {
                return new Pages.CapacityAnalyzer_7Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_8Page CapacityAnalyzer_8 {
            get {
                return new Pages.CapacityAnalyzer_8Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_9Page CapacityAnalyzer_9 {
            get {
                return new Pages.CapacityAnalyzer_9Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_10Page CapacityAnalyzer_10 {
            get {
                return new Pages.CapacityAnalyzer_10Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_11Page CapacityAnalyzer_11 {
            get {
                return new Pages.CapacityAnalyzer_11Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_12Page CapacityAnalyzer_12 {
            get {
                return new Pages.CapacityAnalyzer_12Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_13Page CapacityAnalyzer_13 {
            get {
                return new Pages.CapacityAnalyzer_13Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_14Page CapacityAnalyzer_14 {
            get {
                return new Pages.CapacityAnalyzer_14Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_15Page CapacityAnalyzer_15 {
            get {
                return new Pages.CapacityAnalyzer_15Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_16Page CapacityAnalyzer_16 {
            get {
                return new Pages.CapacityAnalyzer_16Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_17Page CapacityAnalyzer_17 {
            get {
                return new Pages.CapacityAnalyzer_17Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_18Page CapacityAnalyzer_18 {
            get {
                return new Pages.CapacityAnalyzer_18Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_19Page CapacityAnalyzer_19 {
            get {
                return new Pages.CapacityAnalyzer_19Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_20Page CapacityAnalyzer_20 {
            get {
                return new Pages.CapacityAnalyzer_20Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_21Page CapacityAnalyzer_21 {
            get {
                return new Pages.CapacityAnalyzer_21Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_22Page CapacityAnalyzer_22 {
            get {
                return new Pages.CapacityAnalyzer_22Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_23Page CapacityAnalyzer_23 {
            get {
                return new Pages.CapacityAnalyzer_23Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_24Page CapacityAnalyzer_24 {
            get {
                return new Pages.CapacityAnalyzer_24Page(_manager.ActiveBrowser.Find);
            }
        }
        
        public Pages.CapacityAnalyzer_25Page CapacityAnalyzer_25 {
            get {
                return new Pages.CapacityAnalyzer_25Page(_manager.ActiveBrowser.Find);
            }
        }
        
        /// <summary>
        /// Locators for links on the starting page. Two are found by ASP.NET-generated id and three
        /// by href value. An href clause compares the attribute value as written, so a link
        /// rendered with a different path or as an absolute URL would not match.
        /// </summary>
        public class CapacityAnalyzerPage : HtmlElementContainer {
            
            /// <summary>
            /// Hands the browser's Find to HtmlElementContainer, and Get uses it to run each
            /// locator below. Every nested page class has this same constructor.
            /// </summary>
            public CapacityAnalyzerPage(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// All clauses in one array must hold for the same element. Here the tagname clause
            /// limits the href match to a elements. CapacityAnalyzer_16Page.CreateUpdateLink uses
            /// the identical expression, so either property returns the same anchor on the same
            /// page.
            /// </summary>
            public HtmlAnchor CreateUpdateLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManagePlantSplitRevision.aspx",
                                "tagname=a"});
                }
            }
            
            /// <summary>
            /// The ctl00_ prefix comes from the ASP.NET naming container. If the master page or the
            /// nesting of controls changes, these generated ids change too, and the locator stops
            /// matching.
            /// </summary>
            public HtmlAnchor HyperLink1Link {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "id=ctl00_HyperLink1",
                                "tagname=a"});
                }
            }
            
            /// <summary>
            /// Same id as CapacityAnalyzer_1Page.HyperLink2Link, so either class reaches this
            /// anchor.
            /// </summary>
            public HtmlAnchor HyperLink2Link {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "id=ctl00_HyperLink2",
                                "tagname=a"});
                }
            }
            
            public HtmlAnchor VolumeLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManageVolume.aspx",
                                "tagname=a"});
                }
            }
            
            /// <summary>
            /// This one targets /EquipmentManagement.aspx. Other EquipmentLink properties in this
            /// file use different href values, so the property name alone does not say which link
            /// is meant; check the href.
            /// </summary>
            public HtmlAnchor EquipmentLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/EquipmentManagement.aspx",
                                "tagname=a"});
                }
            }
        }
        
        /// <summary>
        /// Locators for a form page. It has a name box, a type list, a note area and a submit
        /// input, a set of status images, and two navigation elements. Every id here shares the
        /// ctl00_cpMain_ prefix, so a change in that container's id breaks all of them together.
        /// </summary>
        public class CapacityAnalyzer_0Page : HtmlElementContainer {
            
            public CapacityAnalyzer_0Page(Find find) : 
                    base(find) {
            }
            
            public HtmlInputText CpMainPlantSplitRevisionNameText {
                get {
                    return base.Get<HtmlInputText>( new string[] {
                                "id=ctl00_cpMain_PlantSplitRevisionName",
                                "tagname=input"});
                }
            }
            
            /// <summary>
            /// Returned as HtmlSelect rather than HtmlInputText because the element is a select
            /// tag. The generic type must fit the tag, or the wrapper will not suit the element
            /// found.
            /// </summary>
            public HtmlSelect CpMainDdlTypeSelect {
                get {
                    return base.Get<HtmlSelect>( new string[] {
                                "id=ctl00_cpMain_ddlType",
                                "tagname=select"});
                }
            }
            
            /// <summary>
            /// A chained expression. The part before the bar finds the element with id
            /// ctl00_cpMain_PlantSplitCreatePanel, and tagIndex=table:0 then takes the first table
            /// inside it, since indexes start at 0. A table added earlier inside that panel would
            /// shift which one is returned.
            /// </summary>
            public HtmlTable Table {
                get {
                    return base.Get<HtmlTable>( new string[] {
                                "id=ctl00_cpMain_PlantSplitCreatePanel",
                                "|",
                                "tagIndex=table:0"});
                }
            }
            
            /// <summary>
            /// The note field is a textarea, not an input, so it needs the textarea tag clause and
            /// the HtmlTextArea wrapper.
            /// </summary>
            public HtmlTextArea CpMainTxtBoxRevisionNoteTextArea {
                get {
                    return base.Get<HtmlTextArea>( new string[] {
                                "id=ctl00_cpMain_txtBoxRevisionNote",
                                "tagname=textarea"});
                }
            }
            
            /// <summary>
            /// The submit control is an input element, so the tag clause is input, and the input
            /// type is carried by the HtmlInputSubmit wrapper rather than by the expression.
            /// </summary>
            public HtmlInputSubmit CpMainBtnCreatePlantSplitRevisionSubmit {
                get {
                    return base.Get<HtmlInputSubmit>( new string[] {
                                "id=ctl00_cpMain_btnCreatePlantSplitRevision",
                                "tagname=input"});
                }
            }
            
            /// <summary>
            /// Some status images list tagname first and others list id first. Every clause must
            /// hold for the same element, so the order of clauses does not change which element is
            /// found.
            /// </summary>
            public HtmlImage CpMainVolumeStatusImage {
                get {
                    return base.Get<HtmlImage>( new string[] {
                                "tagname=img",
                                "id=ctl00_cpMain_VolumeStatus"});
                }
            }
            
            public HtmlImage CpMainEquipmentPartStatusImage {
                get {
                    return base.Get<HtmlImage>( new string[] {
                                "tagname=img",
                                "id=ctl00_cpMain_EquipmentPartStatus"});
                }
            }
            
            public HtmlImage CpMainRouteAssignmentStatusImage {
                get {
                    return base.Get<HtmlImage>( new string[] {
                                "tagname=img",
                                "id=ctl00_cpMain_RouteAssignmentStatus"});
                }
            }
            
            /// <summary>
            /// Nine status images are located one by one, each by its own id. A new status
            /// indicator on the page needs its own property here; nothing enumerates them.
            /// </summary>
            public HtmlImage CpMainEquipmentAssignmentStatusImage {
                get {
                    return base.Get<HtmlImage>( new string[] {
                                "id=ctl00_cpMain_EquipmentAssignmentStatus",
                                "tagname=img"});
                }
            }
            
            public HtmlImage CpMainPlantAssumptionStatusImage {
                get {
                    return base.Get<HtmlImage>( new string[] {
                                "id=ctl00_cpMain_PlantAssumptionStatus",
                                "tagname=img"});
                }
            }
            
            public HtmlImage CpMainPDEAssumptionStatusImage {
                get {
                    return base.Get<HtmlImage>( new string[] {
                                "id=ctl00_cpMain_PDEAssumptionStatus",
                                "tagname=img"});
                }
            }
            
            public HtmlImage CpMainManMachineRateStatusImage {
                get {
                    return base.Get<HtmlImage>( new string[] {
                                "id=ctl00_cpMain_ManMachineRateStatus",
                                "tagname=img"});
                }
            }
            
            public HtmlImage CpMainEquipmentRnMStatusImage {
                get {
                    return base.Get<HtmlImage>( new string[] {
                                "id=ctl00_cpMain_EquipmentRnMStatus",
                                "tagname=img"});
                }
            }
            
            public HtmlImage CpMainAvailableSpaceStatusImage {
                get {
                    return base.Get<HtmlImage>( new string[] {
                                "id=ctl00_cpMain_AvailableSpaceStatus",
                                "tagname=img"});
                }
            }
            
            /// <summary>
            /// With no caret prefix, the whole text content must equal Create/Update. A span
            /// reading Create/Update Revision would not match here, although it would match the
            /// prefix locator in CapacityAnalyzer_21Page.
            /// </summary>
            public HtmlSpan CreateUpdateSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=Create/Update",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// Matched by the exact relative href /CopyPlantSplitData.aspx together with the a tag.
            /// </summary>
            public HtmlAnchor CopyPlantLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/CopyPlantSplitData.aspx",
                                "tagname=a"});
                }
            }
        }
        
        /// <summary>
        /// Holds a single link whose href includes the /CaWeb path segment.
        /// CapacityAnalyzer_23Page.EquipmentLink instead matches
        /// /EquipmentPartConversionMatrix.aspx without that segment. Each property matches only
        /// links written with its own path.
        /// </summary>
        public class CapacityAnalyzer_26Page : HtmlElementContainer {
            
            public CapacityAnalyzer_26Page(Find find) : 
                    base(find) {
            }
            
            public HtmlAnchor EquipmentLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/CaWeb/EquipmentPartConversionMatrix.aspx",
                                "tagname=a"});
                }
            }
        }
        
        /// <summary>
        /// Locators for a page with a tabbed equipment grid. They cover two download links picked
        /// by index inside the grid, header cells and a span matched by their text, a span by id,
        /// and the html root element.
        /// </summary>
        public class CapacityAnalyzer_27Page : HtmlElementContainer {
            
            public CapacityAnalyzer_27Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// A chained lookup inside the element with id ctl00_cpMain_Tabs_Panel2_gvEquipment,
            /// where a:1 is the second anchor because indexes start at 0. Any anchor rendered
            /// before it in that grid shifts the result to a different link.
            /// </summary>
            public HtmlAnchor DownloadLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "id=ctl00_cpMain_Tabs_Panel2_gvEquipment",
                                "|",
                                "tagIndex=a:1"});
                }
            }
            
            /// <summary>
            /// Found by the generated id of a label inside tab panel 2. That id depends on the tab
            /// and panel nesting, so reordering the tabs changes it.
            /// </summary>
            public HtmlSpan CpMainTabsPanel2Label1Span {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "id=ctl00_cpMain_Tabs_Panel2_Label1",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// The caret makes this a starts-with match, and the trailing space belongs to the
            /// prefix. The header text must therefore begin with Equipment/Part followed by a
            /// space; Equipment/Parts would not match.
            /// </summary>
            public HtmlTableCell EquipmentPartTableHeader {
                get {
                    return base.Get<HtmlTableCell>( new string[] {
                                "TextContent=^Equipment/Part ",
                                "tagname=th"});
                }
            }
            
            /// <summary>
            /// An exact whole-text match on a th element, unlike the prefix match on the header
            /// above.
            /// </summary>
            public HtmlTableCell UploadedDateTableHeader {
                get {
                    return base.Get<HtmlTableCell>( new string[] {
                                "TextContent=Uploaded Date",
                                "tagname=th"});
                }
            }
            
            /// <summary>
            /// Same prefix expression as EquipmentSpan in CapacityAnalyzer_6Page, _7Page and
            /// _24Page. It has no id or index, so if a page holds several spans starting with this
            /// text, only the one Get returns is reachable through this property.
            /// </summary>
            public HtmlSpan EquipmentSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Equipment / Par",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// Index 0, the first anchor in the same grid that DownloadLink searches with index 1.
            /// The _0 suffix marks the lower index, not a different grid.
            /// </summary>
            public HtmlAnchor DownloadLink_0 {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "id=ctl00_cpMain_Tabs_Panel2_gvEquipment",
                                "|",
                                "tagIndex=a:0"});
                }
            }
            
            /// <summary>
            /// Selects the first html element, the document root, as a plain HtmlControl. This
            /// gives a handle on the whole page, not on any single control.
            /// </summary>
            public HtmlControl HtmlTag {
                get {
                    return base.Get<HtmlControl>( new string[] {
                                "TagIndex=html:0"});
                }
            }
        }
        
        /// <summary>
        /// Both locators match input elements by their name attribute, which must equal the given
        /// value exactly.
        /// </summary>
        public class GooglePage : HtmlElementContainer {
            
            public GooglePage(Find find) : 
                    base(find) {
            }
            
            public HtmlInputText QText {
                get {
                    return base.Get<HtmlInputText>( new string[] {
                                "name=q",
                                "tagname=input"});
                }
            }
            
            public HtmlInputSubmit BtnGSubmit {
                get {
                    return base.Get<HtmlInputSubmit>( new string[] {
                                "name=btnG",
                                "tagname=input"});
                }
            }
        }
        
        /// <summary>
        /// Holds only the query box, found by position inside an element with id tsf rather than by
        /// name.
        /// </summary>
        public class TelerikGoogleSearchPage : HtmlElementContainer {
            
            public TelerikGoogleSearchPage(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// Finds the element with id tsf, then the fourth input inside it (index 3, counting
            /// from 0). Hidden inputs placed earlier inside that element also count toward the
            /// index, so a change in their number moves the match to a different input.
            /// </summary>
            public HtmlInputText QText {
                get {
                    return base.Get<HtmlInputText>( new string[] {
                                "id=tsf",
                                "|",
                                "tagIndex=input:3"});
                }
            }
        }
        
        /// <summary>
        /// Locators for a landing page. It has a link by id, a span and a heading matched by their
        /// text, and a link matched by leading text.
        /// </summary>
        public class CapacityAnalyzer_1Page : HtmlElementContainer {
            
            public CapacityAnalyzer_1Page(Find find) : 
                    base(find) {
            }
            
            public HtmlAnchor HyperLink2Link {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "id=ctl00_HyperLink2",
                                "tagname=a"});
                }
            }
            
            /// <summary>
            /// The whole text must equal Home. A breadcrumb reading Home Page would not match.
            /// </summary>
            public HtmlSpan HomeSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=Home",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// A prefix match on an h3 element, returned as a generic HtmlControl. Any h3 whose
            /// text begins with these characters matches, whatever follows.
            /// </summary>
            public HtmlControl DesignedByH3Tag {
                get {
                    return base.Get<HtmlControl>( new string[] {
                                "TextContent=^Designed By JALTANIX",
                                "tagname=h3"});
                }
            }
            
            /// <summary>
            /// Finds its anchor by leading text instead of href. A change to the link's wording
            /// breaks this locator, while a change to its target does not.
            /// </summary>
            public HtmlAnchor ManageLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "TextContent=^Manage Revision",
                                "tagname=a"});
                }
            }
        }
        
        /// <summary>
        /// Holds one check, on an i element whose text starts with the given prefix. The prefix is
        /// cut short, so it still matches however the rest of the heading reads.
        /// </summary>
        public class DirectoryListingLogsPage : HtmlElementContainer {
            
            public DirectoryListingLogsPage(Find find) : 
                    base(find) {
            }
            
            public HtmlControl DirectoryITag {
                get {
                    return base.Get<HtmlControl>( new string[] {
                                "TextContent=^Directory Listi",
                                "tagname=i"});
                }
            }
        }
        
        public class CapacityAnalyzer_2Page : HtmlElementContainer {
            
            public CapacityAnalyzer_2Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// An exact match, so the span must read Volume and nothing more. A span reading Volume
            /// Data would not be found.
            /// </summary>
            public HtmlSpan VolumeSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=Volume",
                                "tagname=span"});
                }
            }
        }
        
        public class CapacityAnalyzer_3Page : HtmlElementContainer {
            
            public CapacityAnalyzer_3Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// This link and the span below carry the same label but are found differently: the
            /// link by its href, the span by its exact text. Either one can change without
            /// affecting the other.
            /// </summary>
            public HtmlAnchor PDEAssumptionsLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManagePDEAssumptions.aspx",
                                "tagname=a"});
                }
            }
            
            public HtmlSpan PDEAssumptionsSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=PDE Assumptions",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// Targets /ManagePlantAssumptions.aspx. CapacityAnalyzer_4Page.PlantSpan is the span
            /// named for that page.
            /// </summary>
            public HtmlAnchor PlantLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManagePlantAssumptions.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_4Page : HtmlElementContainer {
            
            public CapacityAnalyzer_4Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// A positional lookup that takes the fifth span (index 4) inside ctl00_SiteMapPath1.
            /// The same expression appears as ManMachineSpan, CapacityAnalyzer_9Page.EquipmentSpan
            /// and CopyPlantSpan. The property name only records which page the test expects; the
            /// element returned is whatever fifth span the current page has, and a trail with fewer
            /// than five spans gives no match.
            /// </summary>
            public HtmlSpan PlantSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "id=ctl00_SiteMapPath1",
                                "|",
                                "tagIndex=span:4"});
                }
            }
            
            public HtmlAnchor ManMachineLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManageManMachineRate.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_5Page : HtmlElementContainer {
            
            public CapacityAnalyzer_5Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// Identical expression to CapacityAnalyzer_4Page.PlantSpan; only the page the test
            /// expects differs.
            /// </summary>
            public HtmlSpan ManMachineSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "id=ctl00_SiteMapPath1",
                                "|",
                                "tagIndex=span:4"});
                }
            }
            
            /// <summary>
            /// Targets /ManageEquipment.aspx. The EquipmentLink in _7Page points to
            /// /ManageEquipmentRnM.aspx and the one in _8Page to /ManageEquipandPartInventory.aspx,
            /// so the shared name hides three different targets.
            /// </summary>
            public HtmlAnchor EquipmentLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManageEquipment.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_6Page : HtmlElementContainer {
            
            public CapacityAnalyzer_6Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// This class holds only this span, with the same prefix expression as
            /// _7Page.EquipmentSpan, so the two classes locate the same element on any page.
            /// </summary>
            public HtmlSpan EquipmentSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Equipment / Par",
                                "tagname=span"});
                }
            }
        }
        
        public class CapacityAnalyzer_7Page : HtmlElementContainer {
            
            public CapacityAnalyzer_7Page(Find find) : 
                    base(find) {
            }
            
            public HtmlSpan EquipmentSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Equipment / Par",
                                "tagname=span"});
                }
            }
            
            public HtmlAnchor EquipmentLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManageEquipmentRnM.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_8Page : HtmlElementContainer {
            
            public CapacityAnalyzer_8Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// A prefix match whose string continues after Equipment R with the characters &amp;amp
            /// exactly as written here. The element's text content is compared against those
            /// characters.
            /// </summary>
            public HtmlSpan EquipmentSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Equipment R&amp",
                                "tagname=span"});
                }
            }
            
            public HtmlAnchor EquipmentLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManageEquipandPartInventory.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_9Page : HtmlElementContainer {
            
            public CapacityAnalyzer_9Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// Positional breadcrumb lookup again; see CapacityAnalyzer_4Page.PlantSpan for how the
            /// index is counted.
            /// </summary>
            public HtmlSpan EquipmentSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "id=ctl00_SiteMapPath1",
                                "|",
                                "tagIndex=span:4"});
                }
            }
            
            public HtmlAnchor ProductRoadLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManageProduct.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_10Page : HtmlElementContainer {
            
            public CapacityAnalyzer_10Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// A prefix match, so the span only has to start with these characters, and the rest of
            /// the label may change freely.
            /// </summary>
            public HtmlSpan ProductRoadSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Product Road Ma",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// Admin pages carry the /Admin/ path segment in their href. The exact match needs that
            /// segment, so /ManageWorkFlow.aspx alone would not match.
            /// </summary>
            public HtmlAnchor WorkFlowLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/Admin/ManageWorkFlow.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_11Page : HtmlElementContainer {
            
            public CapacityAnalyzer_11Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// The whole text must equal Work Flow with its space. A span reading Workflow would
            /// not be found.
            /// </summary>
            public HtmlSpan WorkFlowSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=Work Flow",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// Another /Admin/ href. Like the other admin links below, it must match the full
            /// relative path exactly.
            /// </summary>
            public HtmlAnchor ProcessRouteLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/Admin/ManageProcessRoute.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_12Page : HtmlElementContainer {
            
            public CapacityAnalyzer_12Page(Find find) : 
                    base(find) {
            }
            
            public HtmlSpan ProcessRouteSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=Process Route",
                                "tagname=span"});
                }
            }
            
            public HtmlAnchor FacilityLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/Admin/ManageFacility.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_13Page : HtmlElementContainer {
            
            public CapacityAnalyzer_13Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// An exact match on Facility alone, so a span such as Facility List would not be found
            /// here.
            /// </summary>
            public HtmlSpan FacilitySpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=Facility",
                                "tagname=span"});
                }
            }
            
            public HtmlAnchor AssumptionLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/Admin/ManageAssumption.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_14Page : HtmlElementContainer {
            
            public CapacityAnalyzer_14Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// An exact match on Assumption, so it does not pick up spans like PDE Assumptions,
            /// whose whole text is different.
            /// </summary>
            public HtmlSpan AssumptionSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=Assumption",
                                "tagname=span"});
                }
            }
            
            public HtmlAnchor MarketSegmentLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/Admin/ManageMarketSegment.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_15Page : HtmlElementContainer {
            
            public CapacityAnalyzer_15Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// The whole text must equal Market Segment, with that spacing and case.
            /// </summary>
            public HtmlSpan MarketSegmentSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=Market Segment",
                                "tagname=span"});
                }
            }
            
            public HtmlAnchor OwnerTypeLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/Admin/ManageOwnerType.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_16Page : HtmlElementContainer {
            
            public CapacityAnalyzer_16Page(Find find) : 
                    base(find) {
            }
            
            public HtmlSpan OwnerTypeSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=Owner Type",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// Same expression as CapacityAnalyzerPage.CreateUpdateLink, so the two properties are
            /// interchangeable on any page that shows this link.
            /// </summary>
            public HtmlAnchor CreateUpdateLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManagePlantSplitRevision.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_17Page : HtmlElementContainer {
            
            public CapacityAnalyzer_17Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// Named for a copy page, but located by breadcrumb position rather than by text; see
            /// CapacityAnalyzer_4Page.PlantSpan.
            /// </summary>
            public HtmlSpan CopyPlantSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "id=ctl00_SiteMapPath1",
                                "|",
                                "tagIndex=span:4"});
                }
            }
            
            public HtmlAnchor WeeklyLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/CapacityPlanning.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_18Page : HtmlElementContainer {
            
            public CapacityAnalyzer_18Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// A prefix match, so the rest of the span's text after Weekly Capacity may vary.
            /// </summary>
            public HtmlSpan WeeklySpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Weekly Capacity",
                                "tagname=span"});
                }
            }
            
            public HtmlAnchor PlantSplitLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/PlantSplitOptimization.aspx",
                                "tagname=a"});
                }
            }
        }
        
        /// <summary>
        /// Holds no link, only the span check. Nothing in this class leads on to another page.
        /// </summary>
        public class CapacityAnalyzer_19Page : HtmlElementContainer {
            
            public CapacityAnalyzer_19Page(Find find) : 
                    base(find) {
            }
            
            public HtmlSpan PlantSplitSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Plant Split Opt",
                                "tagname=span"});
                }
            }
        }
        
        public class CapacityAnalyzer_20Page : HtmlElementContainer {
            
            public CapacityAnalyzer_20Page(Find find) : 
                    base(find) {
            }
            
            public HtmlAnchor UnitCostLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/CalculateUnitCost.aspx",
                                "tagname=a"});
                }
            }
            
            public HtmlSpan UnitCostSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Unit Cost Calcu",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// This CreateUpdateLink points to /ManageRampPlan.aspx, while the ones in
            /// CapacityAnalyzerPage and _16Page point to /ManagePlantSplitRevision.aspx. One name
            /// covers two targets.
            /// </summary>
            public HtmlAnchor CreateUpdateLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManageRampPlan.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_21Page : HtmlElementContainer {
            
            public CapacityAnalyzer_21Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// The prefix Create/Update R keeps this locator apart from the exact Create/Update
            /// span in CapacityAnalyzer_0Page. A span reading just Create/Update does not start
            /// with it, so it is not matched here.
            /// </summary>
            public HtmlSpan CreateUpdateSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Create/Update R",
                                "tagname=span"});
                }
            }
            
            public HtmlAnchor ExecuteRampLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ManageRampOptimization.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_22Page : HtmlElementContainer {
            
            public CapacityAnalyzer_22Page(Find find) : 
                    base(find) {
            }
            
            public HtmlSpan ExecuteRampSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Execute Ramp Op",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// Matched by the exact href /ArchiveManagement.aspx. The span in
            /// CapacityAnalyzer_23Page matches that page's title by prefix.
            /// </summary>
            public HtmlAnchor ArchiveLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/ArchiveManagement.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_23Page : HtmlElementContainer {
            
            public CapacityAnalyzer_23Page(Find find) : 
                    base(find) {
            }
            
            public HtmlSpan ArchiveSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Archive Managem",
                                "tagname=span"});
                }
            }
            
            /// <summary>
            /// Same file name as CapacityAnalyzer_26Page.EquipmentLink but without the /CaWeb
            /// segment, so each property finds a different link.
            /// </summary>
            public HtmlAnchor EquipmentLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/EquipmentPartConversionMatrix.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_24Page : HtmlElementContainer {
            
            public CapacityAnalyzer_24Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// The fourth class with this prefix expression; see
            /// CapacityAnalyzer_27Page.EquipmentSpan for what happens when several spans share the
            /// prefix.
            /// </summary>
            public HtmlSpan EquipmentSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=^Equipment / Par",
                                "tagname=span"});
                }
            }
            
            public HtmlAnchor ViewReportsLink {
                get {
                    return base.Get<HtmlAnchor>( new string[] {
                                "href=/CapacityReport.aspx",
                                "tagname=a"});
                }
            }
        }
        
        public class CapacityAnalyzer_25Page : HtmlElementContainer {
            
            public CapacityAnalyzer_25Page(Find find) : 
                    base(find) {
            }
            
            /// <summary>
            /// This class has no outgoing link, only an exact match on the View Reports span, so
            /// the span must carry exactly that text.
            /// </summary>
            public HtmlSpan ViewReportsSpan {
                get {
                    return base.Get<HtmlSpan>( new string[] {
                                "TextContent=View Reports",
                                "tagname=span"});
                }
            }
        }
    }
}
