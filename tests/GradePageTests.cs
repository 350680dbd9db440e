using Xunit;

[Collection("site")]
public class GradePageTests
{
    const string Filters = @"
        insert into Degree values (1, 'B.E', 'CSE', 8), (2, 'B.E', 'ECE', 8), (3, 'MBA', 'Finance', 4);
        insert into Registration values ('R1', 'REG001', 'Asha', 2024, 1, 1), ('R2', 'REG002', 'Bala', 2024, 2, 1),
            ('R3', 'REG003', 'Chitra', 2023, 3, 3);
        insert into Subject values (10, 'CS101', 'Programming', 'Theory', 40, 100), (11, 'CS102', 'Lab', 'Practical', 50, 100),
            (12, 'EC101', 'Circuits', 'Theory', 40, 100), (13, 'MB101', 'Accounts', 'Theory', 40, 100);
        insert into Mark_Entry (Roll_No, Subject_No, Exam_Year, Exam_Month, Internal_Mark, External_Mark, Attempts) values
            ('R1', 10, 2025, 11, 20, 30, 1), ('R1', 11, 2025, 11, 30, 40, 1), ('R2', 12, 2025, 11, 25, 35, 1),
            ('R3', 13, 2025, 11, 10, 20, 2), ('R1', 10, 2025, 4, 20, 30, 1), ('R3', 13, 2024, 5, 30, 30, 1);";

    readonly Site site;

    public GradePageTests(Site site)
    {
        this.site = site;
    }

    WebPage Open(string rows)
    {
        site.Load(rows);
        return new WebPage(site.Url + "Choice Based Grade System.aspx");
    }

    static void AssertViewHidden(WebPage page)
    {
        foreach (string id in new[] { "FpSpread1", "lblrptname", "txtexcelname", "btnxl", "btnmasterprint" })
            Assert.False(page.Shows(id), id);
    }

    [Fact]
    public void OpensWithItsFiltersFilled()
    {
        WebPage page = Open(Filters);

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

        page.Select("ddlMonth", "11");
        Assert.Equal(new[] { "CSE", "ECE" }, page.Texts("ddlbranch"));
        Assert.Equal(new[] { "Practical", "Theory" }, page.Values("ddlsubtype"));
        Assert.Equal(new[] { "11" }, page.Values("ddlsubject"));

        page.Select("ddlsubtype", "Theory");
        Assert.Equal(new[] { "10" }, page.Values("ddlsubject"));

        page.Select("ddlbranch", "2");
        Assert.Equal(new[] { "Theory" }, page.Values("ddlsubtype"));
        Assert.Equal(new[] { "12" }, page.Values("ddlsubject"));

        page.Select("ddltype", "Arrear");
        Assert.Equal(new[] { "2023" }, page.Values("ddlbatch"));
        Assert.Equal(new[] { "MBA" }, page.Values("ddldegree"));
        Assert.Equal(new[] { "3" }, page.Values("ddlbranch"));
        Assert.Equal(new[] { "13" }, page.Values("ddlsubject"));

        page.Select("ddlYear", "2024");
        Assert.Equal(new[] { "5" }, page.Values("ddlMonth"));
        Assert.Empty(page.Values("ddlbatch"));

        page.Select("ddltype", "Regular");
        Assert.Equal(new[] { "2023" }, page.Values("ddlbatch"));
        Assert.Equal(new[] { "13" }, page.Values("ddlsubject"));
        AssertViewHidden(page);
    }
}
