// Stand-in for the Capacity Analyzer web site (an ASP.NET site with a master page, a site-map
// breadcrumb and a content placeholder, hence the ctl00_ ids) and for the public search page that
// the sample test opens. One HttpListener on port 2436 answers each request by its host: the
// search page for www.google.com, the site for any other; the fixtures reach it through
// http_proxy. It serves markup only, no scripts, and keeps what it is sent in memory.
namespace CapacityAnalyzerSite
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    
    public static class Program {
        
        /// <summary>
        /// The site map. Every page sits two levels under Home, in a section, so the breadcrumb's
        /// fifth span is the page's own node. Titles are markup, as the site renders them.
        /// </summary>
        private static readonly (string Path, string Section, string Title)[] SiteMap = {
            ("/ManageVolume.aspx", "Input Data", "Volume"),
            ("/ManagePDEAssumptions.aspx", "Input Data", "PDE Assumptions"),
            ("/ManagePlantAssumptions.aspx", "Input Data", "Plant Assumptions"),
            ("/ManageManMachineRate.aspx", "Input Data", "Man Machine Rate"),
            ("/ManageEquipment.aspx", "Input Data", "Equipment / Parts(Mass Upload)"),
            ("/EquipmentManagement.aspx", "Input Data", "Equipment / Parts"),
            ("/ManageEquipmentRnM.aspx", "Input Data", "Equipment R&amp;M"),
            ("/ManageEquipandPartInventory.aspx", "Input Data", "Equipment and Part Inventory"),
            ("/ManageProduct.aspx", "Input Data", "Product Road Map"),
            ("/EquipmentPartConversionMatrix.aspx", "Input Data", "Equipment / Part Conversion"),
            ("/Admin/ManageWorkFlow.aspx", "Admin", "Work Flow"),
            ("/Admin/ManageProcessRoute.aspx", "Admin", "Process Route"),
            ("/Admin/ManageFacility.aspx", "Admin", "Facility"),
            ("/Admin/ManageAssumption.aspx", "Admin", "Assumption"),
            ("/Admin/ManageMarketSegment.aspx", "Admin", "Market Segment"),
            ("/Admin/ManageOwnerType.aspx", "Admin", "Owner Type"),
            ("/ManagePlantSplitRevision.aspx", "Plant Split", "Create/Update"),
            ("/CopyPlantSplitData.aspx", "Plant Split", "Copy Plant Split Data"),
            ("/CapacityPlanning.aspx", "Plant Split", "Weekly Capacity Model"),
            ("/PlantSplitOptimization.aspx", "Plant Split", "Plant Split Optimization"),
            ("/CalculateUnitCost.aspx", "Ramp Plan", "Unit Cost Calculation"),
            ("/ManageRampPlan.aspx", "Ramp Plan", "Create/Update Ramp Plan"),
            ("/ManageRampOptimization.aspx", "Ramp Plan", "Execute Ramp Optimization"),
            ("/ArchiveManagement.aspx", "Reports", "Archive Management"),
            ("/CapacityReport.aspx", "Reports", "View Reports"),
        };
        
        /// <summary>
        /// The input areas of a plant split revision, each shown by a status image.
        /// </summary>
        private static readonly string[] InputAreas = {
            "Volume", "EquipmentPart", "RouteAssignment", "EquipmentAssignment", "PlantAssumption",
            "PDEAssumption", "ManMachineRate", "EquipmentRnM", "AvailableSpace" };
        
        /// <summary>
        /// The uploaded conversion files: each row converts one equipment/part to another by a
        /// factor.
        /// </summary>
        private static readonly (string Name, string Uploaded, string[] Rows)[] Conversions = {
            ("Press Line", "2026-10-05", new string[] { "PRS-110\tPRS-210\t1.00", "PRS-120\tPRS-220\t0.80" }),
            ("Weld Cell", "2026-11-16", new string[] { "WLD-300\tWLD-320\t0.85", "WLD-310\tWLD-330\t1.20" }),
        };
        
        private static readonly List<(string Name, string Type, string Note)> Revisions = new List<(string Name, string Type, string Note)>();
        
        public static void Main() {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:2436/");
            listener.Start();
            Console.WriteLine("Listening on http://*:2436/");
            while (true) {
                HttpListenerContext context = listener.GetContext();
                try {
                    Answer(context.Request, context.Response);
                }
                catch (Exception e) {
                    Console.Error.WriteLine(context.Request.Url + ": " + e);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }
        
        private static void Answer(HttpListenerRequest request, HttpListenerResponse response) {
            string path = request.Url.AbsolutePath;
            // A site in a virtual directory renders its app-relative links with the directory's
            // prefix.
            string root = path.StartsWith("/CaWeb/", StringComparison.OrdinalIgnoreCase) ? "/CaWeb" : "";
            path = path.Substring(root.Length);
            string download = request.QueryString["download"];
            string html;
            if (request.Url.Host == "www.google.com") {
                html = Search(path, request.QueryString["q"]);
            }
            else if (path == "/" || path.Equals("/ca/", StringComparison.OrdinalIgnoreCase)) {
                html = Layout(root, null, null, "<a href=\"" + root + "/ManagePlantSplitRevision.aspx\">Manage Revisions</a>");
            }
            else if (path.Equals("/Logs/", StringComparison.OrdinalIgnoreCase)) {
                html = Listing(root);
            }
            else if (path.Equals("/EquipmentPartConversionMatrix.aspx", StringComparison.OrdinalIgnoreCase) && download != null) {
                var file = Conversions[int.Parse(download)];
                response.AddHeader("Content-Disposition", "attachment; filename=\"" + file.Name + ".xls\"");
                Send(response, "application/vnd.ms-excel", "From\tTo\tFactor\n" + string.Join("\n", file.Rows) + "\n");
                return;
            }
            else {
                var page = SiteMap.FirstOrDefault(p => p.Path.Equals(path, StringComparison.OrdinalIgnoreCase));
                html = page.Path == null ? null : Layout(root, page.Section, page.Title, Content(page.Path, root, request));
            }
            if (html == null) {
                response.StatusCode = 404;
                html = "<html><body>Not found</body></html>";
            }
            Send(response, "text/html; charset=utf-8", html);
        }
        
        private static void Send(HttpListenerResponse response, string contentType, string body) {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
        
        /// <summary>
        /// The master page: the two master links, a menu of every page, the breadcrumb (Home
        /// alone on the home page, each node and separator a span), the content and the footer.
        /// </summary>
        private static string Layout(string root, string section, string title, string content) {
            StringBuilder html = new StringBuilder("<html><head><title>Capacity Analyzer</title></head><body>");
            html.Append("<a id=\"ctl00_HyperLink1\" href=\"" + root + "/\">Home</a> <a id=\"ctl00_HyperLink2\" href=\"" + root + "/Logs/\">Logs</a><ul>");
            foreach (var page in SiteMap) {
                html.Append("<li><a href=\"" + root + page.Path + "\">" + page.Title + "</a></li>");
            }
            html.Append("</ul><span id=\"ctl00_SiteMapPath1\">");
            html.Append(title == null ? "<span>Home</span>" : "<span><a href=\"" + root + "/\">Home</a></span><span> &gt; </span><span>"
                + section + "</span><span> &gt; </span><span>" + title + "</span>");
            html.Append("</span><div>" + content + "</div><h3>Designed By JALTANIX</h3></body></html>");
            return html.ToString();
        }
        
        /// <summary>
        /// The content area of the pages that have one; the others show the breadcrumb alone.
        /// </summary>
        private static string Content(string path, string root, HttpListenerRequest request) {
            if (path == "/ManagePlantSplitRevision.aspx") {
                return PlantSplitRevision(request);
            }
            if (path == "/EquipmentPartConversionMatrix.aspx") {
                return "<span id=\"ctl00_cpMain_Tabs_Panel2_Label1\">Download Equipment Conversions:</span>"
                    + "<table id=\"ctl00_cpMain_Tabs_Panel2_gvEquipment\"><tr><th>Equipment/Part Name</th><th>Uploaded Date</th></tr>"
                    + string.Concat(Conversions.Select((c, i) => "<tr><td><a href=\"" + root + "/EquipmentPartConversionMatrix.aspx?download=" + i + "\">"
                        + WebUtility.HtmlEncode(c.Name) + "</a></td><td>" + c.Uploaded + "</td></tr>"))
                    + "</table>";
            }
            return "";
        }
        
        /// <summary>
        /// The form posts back to the page. A post creates the revision and shows its status, one
        /// image per input area.
        /// </summary>
        private static string PlantSplitRevision(HttpListenerRequest request) {
            string status = "";
            if (request.HttpMethod == "POST") {
                Dictionary<string, string> form = ReadForm(request);
                var revision = (Name: form["ctl00$cpMain$PlantSplitRevisionName"], Type: form["ctl00$cpMain$ddlType"], Note: form["ctl00$cpMain$txtBoxRevisionNote"]);
                Revisions.Add(revision);
                // A new revision has no data in any input area yet.
                status = "<table><caption>Revision " + Revisions.Count + ": " + WebUtility.HtmlEncode(revision.Name) + " ("
                    + WebUtility.HtmlEncode(revision.Type) + ")</caption>"
                    + string.Concat(InputAreas.Select(a => "<tr><td>" + a + "</td><td><img id=\"ctl00_cpMain_" + a
                        + "Status\" src=\"Content/Images/cross.png\" alt=\"No data\"/></td></tr>"))
                    + "</table>";
            }
            return "<form method=\"post\" action=\"ManagePlantSplitRevision.aspx\"><div id=\"ctl00_cpMain_PlantSplitCreatePanel\"><table>"
                + "<tr><td>Revision Name</td><td><input type=\"text\" id=\"ctl00_cpMain_PlantSplitRevisionName\" name=\"ctl00$cpMain$PlantSplitRevisionName\"/></td></tr>"
                + "<tr><td>Type</td><td><select id=\"ctl00_cpMain_ddlType\" name=\"ctl00$cpMain$ddlType\"><option value=\"BPC\">BPC</option>"
                + "<option value=\"BPC_TestIn\">BPC_TestIn</option><option value=\"BPC_TestOut\">BPC_TestOut</option></select></td></tr>"
                + "<tr><td>Note</td><td><textarea id=\"ctl00_cpMain_txtBoxRevisionNote\" name=\"ctl00$cpMain$txtBoxRevisionNote\"></textarea></td></tr>"
                + "<tr><td></td><td><input type=\"submit\" id=\"ctl00_cpMain_btnCreatePlantSplitRevision\" name=\"ctl00$cpMain$btnCreatePlantSplitRevision\" value=\"Create\"/></td></tr>"
                + "</table></div></form>" + status;
        }
        
        private static Dictionary<string, string> ReadForm(HttpListenerRequest request) {
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8)) {
                return reader.ReadToEnd().Split('&').Select(f => f.Split(new char[] { '=' }, 2))
                    .ToDictionary(f => WebUtility.UrlDecode(f[0]), f => f.Length > 1 ? WebUtility.UrlDecode(f[1]) : "");
            }
        }
        
        /// <summary>
        /// A directory listing of the Logs folder beside the server.
        /// </summary>
        private static string Listing(string root) {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
            return "<html><body><i>Directory Listing -- " + root + "/Logs/</i><pre>"
                + string.Concat(files.Select(f => WebUtility.HtmlEncode(Path.GetFileName(f)) + "\n")) + "</pre></body></html>";
        }
        
        /// <summary>
        /// The search page stand-in: a form whose fourth input is the query, and a results page
        /// that shows the query it was given. It has no index to search.
        /// </summary>
        private static string Search(string path, string query) {
            if (path == "/") {
                return "<html><body><form id=\"tsf\" action=\"/search\" method=\"get\"><input type=\"hidden\" name=\"source\" value=\"home\"/>"
                    + "<input type=\"hidden\" name=\"lang\" value=\"en\"/><input type=\"hidden\" name=\"safe\" value=\"off\"/>"
                    + "<input type=\"text\" name=\"q\"/><input type=\"submit\" name=\"btnG\" value=\"Search\"/></form></body></html>";
            }
            if (path == "/search") {
                return "<html><body><p>Results for <b>" + WebUtility.HtmlEncode(query) + "</b></p><p>No pages found.</p></body></html>";
            }
            return null;
        }
    }
}
