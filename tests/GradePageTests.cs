/*
 * Drives the grade page end to end against the shared site. Each test wipes and seeds the database
 * with SQL, loads the page, then posts choices and clicks as a browser would. Results are checked
 * in two places: in the rendered markup (lists, labels and the FpSpread1 table), and directly in
 * the database through Rows. That way the saved grade ranges and the grades written to Mark_Entry
 * are verified along with what the page shows. All tests share one site and database, so each one
 * starts from Open, which clears every table first.
 */
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

/// <summary>
/// Puts the class in the xUnit collection that shares one Site, so these tests run one after
/// another against the same server and database.
/// </summary>
[Collection("site")]
public class GradePageTests
{
    /// <summary>
    /// Only R3's Nov 2025 mark has more than one attempt, so it is the single Arrear row here. The
    /// other marks make Apr 2025, Nov 2025 and May 2024 Regular choices spread over three branches.
    /// </summary>
    const string Filters = @"
        insert into Degree values (1, 'B.E', 'CSE', 8), (2, 'B.E', 'ECE', 8), (3, 'MBA', 'Finance', 4);
        insert into Registration values ('R1', 'REG001', 'Asha', 2024, 1, 1), ('R2', 'REG002', 'Bala', 2024, 2, 1),
            ('R3', 'REG003', 'Chitra', 2023, 3, 3);
        insert into Subject values (10, 'CS101', 'Programming', 'Theory', 40, 100), (11, 'CS102', 'Lab', 'Practical', 50, 100),
            (12, 'EC101', 'Circuits', 'Theory', 40, 100), (13, 'MB101', 'Accounts', 'Theory', 40, 100);
        insert into Mark_Entry (Roll_No, Subject_No, Exam_Year, Exam_Month, Internal_Mark, External_Mark, Attempts) values
            ('R1', 10, 2025, 11, 20, 30, 1), ('R1', 11, 2025, 11, 30, 40, 1), ('R2', 12, 2025, 11, 25, 35, 1),
            ('R3', 13, 2025, 11, 10, 20, 2), ('R1', 10, 2025, 4, 20, 30, 1), ('R3', 13, 2024, 5, 30, 30, 1);";

    // One subject, pass mark 40 and maximum 100, and five students of batch 2024 in branch 1.
    const string Subject = @"
        insert into Degree values (1, 'B.E', 'CSE', 8);
        insert into Registration values ('R1', 'REG001', 'Asha', 2024, 1, 1), ('R2', 'REG002', 'Bala', 2024, 1, 1),
            ('R3', 'REG003', 'Chitra', 2024, 1, 1), ('R4', 'REG004', 'Deepak', 2024, 1, 1), ('R5', 'REG005', 'Esha', 2024, 1, 1);
        insert into Subject values (20, 'MA101', 'Maths', 'Theory', 40, 100);
        insert into Mark_Entry (Roll_No, Subject_No, Exam_Year, Exam_Month, Internal_Mark, External_Mark, Attempts, Grade, Result) values ";

    // DESIGN.md's example: Regular totals 50, 60 and 70 in Nov 2025.
    const string Example = Subject + "('R1', 20, 2025, 11, 20, 30, 1, null, null), ('R2', 20, 2025, 11, 25, 35, 1, null, null),"
        + " ('R3', 20, 2025, 11, 30, 40, 1, null, null);";

    readonly Site site;

    /// <summary>
    /// xUnit creates the Site once for the collection and passes the same instance to every test
    /// class in it.
    /// </summary>
    public GradePageTests(Site site)
    {
        this.site = site;
    }

    /// <summary>
    /// The database is wiped and reseeded before the first request, so the page's initial fill of
    /// its lists sees only these rows.
    /// </summary>
    WebPage Open(string rows)
    {
        site.Load(rows);
        return new WebPage(site.Url + "Choice Based Grade System.aspx");
    }

    string Rows(string sql)
    {
        // Fields are joined by spaces and rows by commas. A null field therefore becomes empty
        // text, as in 'R1 ' for an ungraded mark.
        return string.Join(",", site.Query(sql).Rows.Cast<DataRow>().Select(row => string.Join(" ", row.ItemArray)));
    }

    static void AssertViewHidden(WebPage page)
    {
        // A view counts as hidden when its controls are not rendered at all, since Shows only
        // looks for their id in the markup.
        foreach (string id in new[] { "FpSpread1", "lblrptname", "txtexcelname", "btnxl", "btnmasterprint" })
            Assert.False(page.Shows(id), id);
    }

    [Fact]
    public void OpensWithItsFiltersFilled()
    {
        WebPage page = Open(Filters);

        // Year 2025 comes first and is chosen, and its first month is Apr, whose only mark is R1's
        // subject 10. That is why every later list holds just one entry.
        Assert.Equal(new[] { "2025", "2024" }, page.Values("ddlYear"));
        Assert.Equal(new[] { "Apr", "Nov" }, page.Texts("ddlMonth"));
        Assert.Equal(new[] { "4", "11" }, page.Values("ddlMonth"));
        Assert.Equal(new[] { "2024" }, page.Values("ddlbatch"));
        Assert.Equal(new[] { "B.E" }, page.Values("ddldegree"));
        Assert.Equal(new[] { "1" }, page.Values("ddlbranch"));
        Assert.Equal(new[] { "CSE" }, page.Texts("ddlbranch"));
        Assert.Equal(new[] { "Theory" }, page.Values("ddlsubtype"));
        Assert.Equal(new[] { "10" }, page.Values("ddlsubject"));
        Assert.Equal(new[] { "CS101 - Programming" }, page.Texts("ddlsubject"));
        Assert.Equal(new[] { "All", "Pass", "Fail" }, page.Values("ddlResultType"));
        AssertViewHidden(page);
    }

    [Fact]
    public void EachFilterRefillsTheOnesAfterIt()
    {
        WebPage page = Open(Filters);

        // Nov 2025 has Regular marks in branches 1 and 2, so both branches appear. Practical sorts
        // before Theory and is chosen first, which gives subject 11.
        page.Select("ddlMonth", "11");
        Assert.Equal(new[] { "CSE", "ECE" }, page.Texts("ddlbranch"));
        Assert.Equal(new[] { "Practical", "Theory" }, page.Values("ddlsubtype"));
        Assert.Equal(new[] { "11" }, page.Values("ddlsubject"));

        page.Select("ddlsubtype", "Theory");
        Assert.Equal(new[] { "10" }, page.Values("ddlsubject"));

        page.Click("btngo");
        Assert.True(page.Shows("FpSpread1"));
        // Changing the branch after Go must drop the shown grid along with the export and print
        // controls.
        page.Select("ddlbranch", "2");
        AssertViewHidden(page);
        Assert.Equal(new[] { "Theory" }, page.Values("ddlsubtype"));
        Assert.Equal(new[] { "12" }, page.Values("ddlsubject"));

        // R3's Nov 2025 mark, with two attempts, is the only Arrear row, so batch, degree, branch
        // and subject all follow it.
        page.Select("ddltype", "Arrear");
        Assert.Equal(new[] { "2023" }, page.Values("ddlbatch"));
        Assert.Equal(new[] { "MBA" }, page.Values("ddldegree"));
        Assert.Equal(new[] { "3" }, page.Values("ddlbranch"));
        Assert.Equal(new[] { "13" }, page.Values("ddlsubject"));

        // May 2024 holds only a first-attempt mark, so under Arrear no batch is left.
        page.Select("ddlYear", "2024");
        Assert.Equal(new[] { "5" }, page.Values("ddlMonth"));
        Assert.Empty(page.Values("ddlbatch"));

        page.Select("ddltype", "Regular");
        Assert.Equal(new[] { "2023" }, page.Values("ddlbatch"));
        Assert.Equal(new[] { "13" }, page.Values("ddlsubject"));
        AssertViewHidden(page);
    }

    [Fact]
    public void GoShowsEachSubjectsStatistics()
    {
        // Totals 50, 60 and 70 give a mean of 60. The deviation is taken over the whole
        // population: sqrt((100 + 0 + 100) / 3) = 8.16.
        WebPage page = Open(Example).Click("btngo");

        Assert.Equal(new[] { "S.No", "Subject Code", "Subject Name", "Students", "Mean", "Std Dev" }, page.Grid()[0]);
        Assert.Equal(new[] { "1", "MA101", "Maths", "3", "60.00", "8.16" }, page.Grid()[1]);
        Assert.True(page.Shows("lblrptname") && page.Shows("txtexcelname") && page.Shows("btnxl") && page.Shows("btnmasterprint"));
    }

    [Fact]
    public void CalculateSavesAndShowsTheGradeRanges()
    {
        // Calculate is clicked twice and the stored ranges are then expected as exactly eight
        // rows, so a second run must not add duplicates.
        WebPage page = Open(Example).Click("btncalculate").Click("btncalculate");

        Assert.Equal(new[] { "S.No", "Subject Code", "Subject Name", "Mean", "Std Dev", "O", "A+", "A", "B+", "B", "C", "P", "F" }, page.Grid()[0]);
        // The top bound of O is the maximum 100. Each lower start steps down by half a deviation
        // from mean + 1.5 × 8.165 = 72.25 until B+ starts at the mean 60. P runs from the pass
        // mark 40 and F from 0.
        Assert.Equal(new[] { "1", "MA101", "Maths", "60.00", "8.16", "72.25 - 100.00", "68.16 - 72.25", "64.08 - 68.16", "60.00 - 64.08",
            "55.92 - 60.00", "51.84 - 55.92", "40.00 - 51.84", "0.00 - 40.00" }, page.Grid()[1]);
        // The bounds come back as stored numbers, so 60 and 40 print without the grid's two
        // decimal places.
        Assert.Equal("O 72.25 100,A+ 68.16 72.25,A 64.08 68.16,B+ 60 64.08,B 55.92 60,C 51.84 55.92,P 40 51.84,F 0 40",
            Rows("select Grade, Frange, Trange from Grade_Range where Subject_No = 20 and Exam_Year = 2025 and Exam_Month = 11"
                + " and Exam_Type = 'Regular' order by Frange desc"));
    }

    [Fact]
    public void GenerateGivesEachMarkItsGradeAndResult()
    {
        WebPage page = Open(Example).Click("btncalculate").Click("btngenerate");

        Assert.Equal("Grade Generated Successfully", page.Text("lblerror"));
        // Total 50 falls in P (40 to 51.84) and 70 in A+ (68.16 to 72.25). Total 60 equals both
        // B's top and B+'s bottom, and it takes the higher grade, B+.
        Assert.Equal("R1 P Pass,R2 B+ Pass,R3 A+ Pass", Rows("select Roll_No, Grade, Result from Mark_Entry order by Roll_No"));
    }

    [Fact]
    public void ViewGradeShowsTheSubjectsSavedRanges()
    {
        WebPage page = Open(Example).Click("btncalculate").Check("chkviewgrade", true);

        var grid = page.Grid();
        Assert.Equal(new[] { "Grade", "From", "To" }, grid[0]);
        Assert.Equal(new[] { "O", "72.25", "100.00" }, grid[1]);
        // Row 0 is the header, so the eight grades fill rows 1 to 8 from O down to F.
        Assert.Equal(new[] { "P", "40.00", "51.84" }, grid[7]);
        Assert.Equal(new[] { "F", "0.00", "40.00" }, grid[8]);

        // Unticking the box posts back and must remove the shown ranges again.
        AssertViewHidden(page.Check("chkviewgrade", false));
    }

    [Fact]
    public void ViewResultShowsTheSubjectsMarksByResultType()
    {
        // R1's mark is Pass and R2's is Fail, so All lists a header and two rows.
        WebPage page = Open(Subject + "('R1', 20, 2025, 11, 20, 30, 1, 'P', 'Pass'), ('R2', 20, 2025, 11, 10, 15, 1, 'F', 'Fail');")
            .Click("btnresult");

        Assert.Equal(new[] { "S.No", "Reg No", "Student Name", "Internal", "External", "Total", "Grade", "Result" }, page.Grid()[0]);
        Assert.Equal(new[] { "1", "REG001", "Asha", "20", "30", "50", "P", "Pass" }, page.Grid()[1]);
        Assert.Equal(3, page.Grid().Count);

        // Type only changes the posted value; the button then lists just the failing mark.
        page.Type("ddlResultType", "Fail").Click("btnresult");
        Assert.Equal(new[] { "1", "REG002", "Bala", "10", "15", "25", "F", "Fail" }, page.Grid()[1]);
        Assert.Equal(2, page.Grid().Count);

        // Changing the result type by postback hides the listed marks.
        AssertViewHidden(page.Select("ddlResultType", "Pass"));
    }

    [Fact]
    public void BoundsAreClippedAndTotalsOnOrUnderThemGraded()
    {
        // Totals 10 and 90, maximum 95: mean 50, deviation 40; O is clipped to 95, B and C to the pass mark.
        Open(Subject.Replace("40, 100", "40, 95") + "('R1', 20, 2025, 11, 5, 5, 1, null, null), ('R2', 20, 2025, 11, 40, 50, 1, null, null);")
            .Click("btncalculate").Click("btngenerate");

        // Here mean + 1.5 × 40 = 110 is cut to the maximum 95. B's start of 50 − 20 = 30 and C's
        // start of 50 − 40 = 10 are raised to 40.
        Assert.Equal("B 40,C 40,O 95", Rows("select Grade, Frange from Grade_Range where Grade in ('O', 'B', 'C') order by Grade"));
        // Total 10 is under the pass mark and fails. Total 90 equals A+'s lower bound of 50 + 40,
        // so it is graded A+.
        Assert.Equal("R1 F Fail,R2 A+ Pass", Rows("select Roll_No, Grade, Result from Mark_Entry order by Roll_No"));
    }

    [Fact]
    public void ArrearMarksAreKeptApartFromRegularOnes()
    {
        // R4 and R5 have 2 and 3 attempts, so only they form the Arrear group. Their totals of 30
        // and 90 give a mean of 60 and a deviation of 30.
        WebPage page = Open(Example.TrimEnd(';') + ", ('R4', 20, 2025, 11, 10, 20, 2, null, null), ('R5', 20, 2025, 11, 40, 50, 3, null, null);")
            .Click("btncalculate").Select("ddltype", "Arrear").Click("btngo");
        Assert.Equal(new[] { "1", "MA101", "Maths", "2", "60.00", "30.00" }, page.Grid()[1]);

        page.Click("btncalculate").Click("btngenerate");

        // Each exam type keeps its own ranges. Arrear's O would start at 60 + 45 = 105 and is cut
        // to 100.
        Assert.Equal("Arrear 100,Regular 72.25", Rows("select Exam_Type, Frange from Grade_Range where Grade = 'O' order by Exam_Type"));
        // Generating under Arrear grades only R4 (total 30, under the pass mark) and R5 (total 90,
        // A+'s lower bound). The Regular marks stay null and print empty.
        Assert.Equal("R1 ,R2 ,R3 ,R4 F,R5 A+", Rows("select Roll_No, Grade from Mark_Entry order by Roll_No"));
    }

    [Fact]
    public void GenerateBeforeCalculateWritesNothing()
    {
        // Subject 20 already has one stored F range but subject 21 has none. The test expects the
        // message and no graded mark for either subject.
        WebPage page = Open(Example + @"insert into Subject values (21, 'MA102', 'Stats', 'Theory', 40, 100);
            insert into Mark_Entry (Roll_No, Subject_No, Exam_Year, Exam_Month, Internal_Mark, External_Mark, Attempts) values ('R1', 21, 2025, 11, 20, 30, 1);
            insert into Grade_Range values (20, 2025, 11, 'Regular', 'F', 0, 40);").Click("btngenerate");

        Assert.Equal("Please Calculate Grade Range Before Generate", page.Text("lblerror"));
        Assert.Equal("0", Rows("select count(*) from Mark_Entry where Grade is not null"));
    }

    [Fact]
    public void ExportSendsTheGridAsAnExcelFile()
    {
        WebPage page = Open(Example).Click("btncalculate");
        var grid = page.Grid();

        page.Type("txtexcelname", "Maths Ranges").Click("btnxl");

        // Body and Headers hold the download, and NPOI reads the xls workbook from those bytes.
        Assert.Equal("attachment; filename=\"Maths Ranges.xls\"", page.Headers["Content-Disposition"]);
        ISheet sheet = new HSSFWorkbook(new MemoryStream(page.Body)).GetSheet("Sheet1");
        // LastRowNum is zero-based, hence the + 1. The sheet must hold exactly the grid's rows,
        // header included, with the same text in each cell.
        Assert.Equal(grid.Count, sheet.LastRowNum + 1);
        for (int row = 0; row < grid.Count; row++)
            Assert.Equal(grid[row], sheet.GetRow(row).Cells.Select(cell => cell.StringCellValue));
    }

    [Fact]
    public void ExportWithABlankNameSendsNoFile()
    {
        // A name made only of spaces counts as blank. The reply stays an HTML page carrying the
        // message instead of an attachment.
        WebPage page = Open(Example).Click("btngo").Type("txtexcelname", "  ").Click("btnxl");

        Assert.Equal("Please Enter Your Report Name", page.Text("lblerror"));
        Assert.StartsWith("text/html", page.Headers["Content-Type"]);
    }

    [Fact]
    public void ReportNameFilterHoldsAfterAPartialUpdate()
    {
        WebPage page = Open(Example).AsyncClick("btnresult");

        // The partial response is expected to carry a startup script that addresses the report
        // name box by its client id.
        Assert.Contains("|scriptStartupBlock|ScriptContentNoTags|document.getElementById('ctl00_MainContent_txtexcelname')", page.Html);
    }

    [Fact]
    public void PrintRendersTheReportWithItsTitleAndRows()
    {
        // With no report name typed, the printed heading falls back to the page's title.
        WebPage page = Open(Example).Click("btngo").Click("btnmasterprint");
        Assert.Contains("<h2>Choice Based Grade System</h2>", page.Html);

        page.Type("txtexcelname", "Maths Statistics").Click("btnmasterprint");

        // The markup is cut at the named heading so the cells are found inside the printed report
        // rather than elsewhere on the page.
        string report = page.Html.Substring(page.Html.IndexOf("<h2>Maths Statistics</h2>"));
        foreach (string cell in new[] { "<th>Subject Code</th>", "<th>Std Dev</th>", "<td>MA101</td>", "<td>Maths</td>", "<td>8.16</td>", "window.print()" })
            Assert.Contains(cell, report);
    }
}
