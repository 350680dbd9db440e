/*
 * Drives the barcode page over HTTP against a database loaded with four degrees and four students.
 * It checks the cascade of filters, the grid's rows, and that each barcode decodes back to its Reg
 * No. Degree rows give code, course, branch and duration. Registration rows give, after a first
 * key, the Reg No, name, batch, Degree_Code and current semester.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;
using ZXing;

/// <summary>
/// Tests in one xUnit collection do not run in parallel with each other.
/// </summary>
[Collection("site")]
public class BarcodePageTests
{
    const string Rows = @"
        insert into Degree values (1, 'B.E', 'CSE', 8), (2, 'B.E', 'ECE', 4), (3, 'MBA', 'Finance', 2), (4, 'B.Sc', 'Physics', 6);
        insert into Registration values ('R1', 'REG001', 'Asha', 2024, 1, 1), ('R2', 'REG002', 'Bala', 2024, 2, 1),
            ('R3', 'REG003', 'Chitra', 2023, 3, 3), ('R4', 'REG004', 'Deepak', 2024, 4, 1);";

    readonly Site site;

    /// <summary>
    /// xUnit builds a new instance for each test, so the rows are loaded before every test.
    /// </summary>
    public BarcodePageTests(Site site)
    {
        this.site = site;
        site.Load(Rows);
    }

    WebPage Open()
    {
        return new WebPage(site.Url + "Reg_no_wise_Barcode.aspx");
    }

    [Fact]
    public void OpensWithItsFiltersFilled()
    {
        WebPage page = Open();

        // 2024 comes first because batches are listed newest first. B.E is selected, then CSE with
        // Degree_Code 1 and duration 8, hence semesters 1 to 8.
        Assert.Equal(new[] { "2024", "2023" }, page.Values("ddlbatch"));
        Assert.Equal(new[] { "B.E", "B.Sc" }, page.Texts("ddldegree"));
        Assert.Equal(new[] { "CSE", "ECE" }, page.Texts("ddlbranch"));
        Assert.Equal(new[] { "1", "2" }, page.Values("ddlbranch"));
        Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, page.Values("ddlduration"));
        Assert.False(page.Shows("FpSpread1"));
        Assert.False(page.Shows("lblnorec"));
        // The database and the build output are not served.
        foreach (string file in new[] { "../App_Data/coe.db", "../bin/Coe.dll" })
            Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)Assert.Throws<WebException>(() => new WebClient().DownloadData(site.Url + file)).Response).StatusCode);
    }

    [Fact]
    public void EachFilterRefillsTheOnesAfterIt()
    {
        WebPage page = Open();

        page.Select("ddlbranch", "2");
        Assert.Equal(new[] { "1", "2", "3", "4" }, page.Values("ddlduration"));

        page.Select("ddldegree", "B.Sc");
        Assert.Equal(new[] { "4" }, page.Values("ddlbranch"));
        Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, page.Values("ddlduration"));

        page.Select("ddlbatch", "2023");
        Assert.Equal(new[] { "MBA" }, page.Texts("ddldegree"));
        Assert.Equal(new[] { "Finance" }, page.Texts("ddlbranch"));
        Assert.Equal(new[] { "1", "2" }, page.Values("ddlduration"));

        // Each new value differs from the one selected, because a list raises its change event
        // only when the posted value changes. Every change must hide the previous result.
        foreach (string[] change in new[] { new[] { "ddlbatch", "2024" }, new[] { "ddlbranch", "2" }, new[] { "ddldegree", "B.Sc" },
            new[] { "ddlduration", "3" } })
        {
            page.Click("btnGo");
            Assert.True(page.Shows("FpSpread1") || page.Shows("lblnorec"));
            page.Select(change[0], change[1]);
            Assert.False(page.Shows("FpSpread1") || page.Shows("lblnorec"), change[0]);
        }
    }

    [Fact]
    public void GoListsTheStudentsWithABarcodeOfEachRegNo()
    {
        // Esha's REG000 sorts before REG001, and Farah is in semester 3, so the grid holds a
        // header and two rows.
        site.Execute("insert into Registration values ('R5', 'REG000', 'Esha', 2024, 1, 1), ('R6', 'REG009', 'Farah', 2024, 1, 3);");

        WebPage page = Open().Click("btnGo");

        var grid = page.Grid();
        Assert.Equal(new[] { "S.No", "Reg No", "Student Name", "Barcode" }, grid[0]);
        Assert.Equal(new[] { "1", "REG000", "Esha" }, grid[1].Take(3));
        Assert.Equal(new[] { "2", "REG001", "Asha" }, grid[2].Take(3));
        Assert.Equal(3, grid.Count);
        foreach (string[] row in grid.Skip(1))
        {
            Assert.StartsWith("data:image/png;base64,", row[3]);
            // Substring(22) drops the 22 characters of "data:image/png;base64,".
            using (Bitmap barcode = new Bitmap(new MemoryStream(Convert.FromBase64String(row[3].Substring(22)))))
                Assert.Equal(row[1], new BarcodeReader().Decode(barcode).Text);
        }
        Assert.False(page.Shows("lblnorec"));
    }

    [Fact]
    public void GoGivesAStudentWithNoRegNoYetNoBarcode()
    {
        WebPage page = Open().Click("btnGo");
        // The first Go leaves a barcode in row 0. The new student with a null Reg No sorts first
        // in SQLite, so the second Go must clear that cell instead of keeping REG001's barcode.
        site.Execute("insert into Registration values ('R5', null, 'Esha', 2024, 1, 1);");

        var grid = page.Click("btnGo").Grid();
        Assert.Equal(new[] { "1", "", "Esha", "" }, grid[1]);
        Assert.Equal("REG001", grid[2][1]);
        Assert.StartsWith("data:image/png;base64,", grid[2][3]);
    }

    [Fact]
    public void GoWithNoStudentsSaysSo()
    {
        // No 2024 CSE student is in semester 2.
        WebPage page = Open().Select("ddlduration", "2").Click("btnGo");

        Assert.Equal("No Record(s) Found", page.Text("lblnorec"));
        Assert.False(page.Shows("FpSpread1"));
    }
}
