/*
 * Grades each subject's marks in an exam on a curve. Calculate turns the mean and the population
 * standard deviation of every subject's totals into grade ranges and saves them in Grade_Range.
 * Generate refuses to run until every subject of the selection has saved ranges, then writes a
 * grade and a result into each mark entry. The drop-down lists form a cascade: each change handler
 * refills the next list from the mark entries and calls that list's handler, so one change refills
 * every list after it. Every query reads all the selections at once through parameters(), and
 * every report goes to the grid through show, from where it can be exported or printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using FarPoint.Web.Spread;

public partial class Choice_Based_Grade_System : System.Web.UI.Page
{
    protected UpdatePanel UpdatePanel2;
    protected ScriptManager ScriptManager1;
    protected Label Label4;
    protected Label lblexamyear;
    protected DropDownList ddlYear;
    protected Label lblexammonth;
    protected DropDownList ddlMonth;
    protected Label lbltype;
    protected DropDownList ddltype;
    protected Label lblbatch;
    protected DropDownList ddlbatch;
    protected Label lbldegree;
    protected DropDownList ddldegree;
    protected Label lblbranch;
    protected DropDownList ddlbranch;
    protected Label lblsubtye;
    protected DropDownList ddlsubtype;
    protected CheckBox chkviewgrade;
    protected Button btngo;
    protected Label lblsubject;
    protected DropDownList ddlsubject;
    protected Button btnresult;
    protected DropDownList ddlResultType;
    protected Label lblerror;
    protected Button btncalculate;
    protected Button btngenerate;
    protected FpSpread FpSpread1;
    protected Label lblrptname;
    protected TextBox txtexcelname;
    protected FilteredTextBoxExtender Filterspace;
    protected Button btnxl;
    protected Button btnmasterprint;
    protected ASP.usercontrols_printmaster_ascx Printcontrol;

    // The mark entries of the chosen exam and type (Regular: first attempt; Arrear: a later one).
    const string exam = " from Mark_Entry m join Registration r on r.Roll_No = m.Roll_No"
        + " join Degree d on d.Degree_Code = r.Degree_Code join Subject s on s.Subject_No = m.Subject_No"
        + " where m.Exam_Year = @year and m.Exam_Month = @month and (m.Attempts > 1) = @arrear";
    // ... of the chosen batch, branch and subject type.
    const string selection = exam + " and r.Batch_Year = @batch and r.Degree_Code = @degree and s.Subject_Type = @subtype";
    // The saved grade ranges of subject @no for the chosen exam and type.
    const string savedRanges = " from Grade_Range where Subject_No = @no and Exam_Year = @year and Exam_Month = @month and Exam_Type = @type";

    // The grades, highest first, and where the lower bound of O to C lies: the mean plus this many
    // standard deviations.
    static readonly string[] grades = { "O", "A+", "A", "B+", "B", "C", "P", "F" };
    /// <summary>
    /// deviations[i] belongs to grades[i], so only O to C get one; P starts at the subject's
    /// Min_Total and F at 0. With mean 60 and deviation 10, O starts at 75, A+ at 70, A at 65, B+
    /// at 60, B at 55 and C at 50.
    /// </summary>
    static readonly double[] deviations = { 1.5, 1, 0.5, 0, -0.5, -1 };

    /// <summary>
    /// Each Select and Execute of DAccess opens and closes its own connection, so each of
    /// Generate's row-by-row updates commits on its own.
    /// </summary>
    DAccess db = new DAccess();

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // Mono's UpdatePanel looks for the ScriptManager before it instantiates its template, and
        // ScriptManager1 is inside UpdatePanel2's template: the master page (which builds
        // UpdatePanel2) is applied now, and the template instantiated at once.
        if (Master != null)
        {
            UpdatePanel2.ContentTemplate.InstantiateIn(UpdatePanel2.ContentTemplateContainer);
            UpdatePanel2.ContentTemplate = null;
        }
    }

    /// <summary>
    /// Only the first request fills the lists; on a postback they come back from view state with
    /// their selections.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            ddlResultType.Items.Add("All");
            ddlResultType.Items.Add("Pass");
            ddlResultType.Items.Add("Fail");
            bind(ddlYear, db.Select("select distinct Exam_Year from Mark_Entry order by Exam_Year desc"), "Exam_Year", "Exam_Year");
            // Starts the cascade by hand: years are listed newest first and the first one is
            // selected, so month through subject are filled for the newest exam year.
            ddlYear_SelectedIndexChanged(sender, e);
        }
    }

    object[] parameters()
    {
        return new object[] { "@year", ddlYear.SelectedValue, "@month", ddlMonth.SelectedValue,
            "@arrear", ddltype.SelectedValue == "Arrear", "@batch", ddlbatch.SelectedValue,
            "@course", ddldegree.SelectedValue, "@degree", ddlbranch.SelectedValue,
            "@subtype", ddlsubtype.SelectedValue, "@subject", ddlsubject.SelectedValue,
            "@type", ddltype.SelectedValue, "@result", ddlResultType.SelectedValue };
    }

    /// <summary>
    /// Replaces the list's items with the table's rows. A drop-down list that has items always has
    /// one selected, the first after a fresh bind, and that is the value the next handler in the
    /// cascade reads.
    /// </summary>
    void bind(DropDownList ddl, DataTable table, string textField, string valueField)
    {
        ddl.DataSource = table;
        ddl.DataTextField = textField;
        ddl.DataValueField = valueField;
        ddl.DataBind();
    }

    /// <summary>
    /// Hides the grid and the export and print controls whenever the selection changes, so no
    /// report stays beside filters it does not belong to. lblerror keeps its text.
    /// </summary>
    void hide()
    {
        FpSpread1.Visible = lblrptname.Visible = txtexcelname.Visible = btnxl.Visible = btnmasterprint.Visible = false;
    }

    protected void ddlYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlMonth.Items.Clear();
        foreach (DataRow row in db.Select("select distinct Exam_Month from Mark_Entry where Exam_Year = @year order by Exam_Month", parameters()).Rows)
        {
            int month = Convert.ToInt32(row["Exam_Month"]);
            // Months are kept as numbers and shown by their invariant abbreviated name: 11 is
            // listed as Nov, with the value 11.
            ddlMonth.Items.Add(new ListItem(CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(month), month.ToString()));
        }
        ddlMonth_SelectedIndexChanged(sender, e);
    }

    protected void ddlMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        // exam already filters on year, month and type, so only batches with entries in that exam
        // are listed.
        bind(ddlbatch, db.Select("select distinct r.Batch_Year" + exam + " order by r.Batch_Year desc", parameters()), "Batch_Year", "Batch_Year");
        ddlbatch_SelectedIndexChanged(sender, e);
    }

    protected void ddltype_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The type is part of every cascade query, so changing it refills the batches and
        // everything after them, the same as a new month does.
        ddlMonth_SelectedIndexChanged(sender, e);
    }

    protected void ddlbatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        bind(ddldegree, db.Select("select distinct d.Course_Name" + exam + " and r.Batch_Year = @batch order by d.Course_Name", parameters()),
            "Course_Name", "Course_Name");
        ddldegree_SelectedIndexChanged(sender, e);
    }

    protected void ddldegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The branch list shows Dept_Name but holds Degree_Code, the key that selection filters
        // on.
        bind(ddlbranch, db.Select("select distinct d.Degree_Code, d.Dept_Name" + exam
            + " and r.Batch_Year = @batch and d.Course_Name = @course order by d.Dept_Name", parameters()), "Dept_Name", "Degree_Code");
        ddlbranch_SelectedIndexChanged(sender, e);
    }

    protected void ddlbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        bind(ddlsubtype, db.Select("select distinct s.Subject_Type" + exam
            + " and r.Batch_Year = @batch and r.Degree_Code = @degree order by s.Subject_Type", parameters()), "Subject_Type", "Subject_Type");
        ddlsubtype_SelectedIndexChanged(sender, e);
    }

    protected void ddlsubtype_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Ends the cascade. SQLite's || joins each subject's code and name into the shown text,
        // while the value stays Subject_No. The report is hidden here; the subject's own handler
        // is not called.
        bind(ddlsubject, db.Select("select distinct s.Subject_No, s.Subject_Code || ' - ' || s.Subject_Name as Subject" + selection
            + " order by s.Subject_Code", parameters()), "Subject", "Subject_No");
        hide();
    }

    // Shows the rows in the grid with the report controls, or says that there are none.
    void show(List<string[]> rows, params string[] header)
    {
        if (rows.Count == 0)
        {
            hide();
            lblerror.Text = "No Records Found";
            return;
        }
        SheetView sheet = FpSpread1.Sheets[0];
        // The header decides the column count, so every row must hold at least that many texts.
        // These sizes replace the previous report's, so cells beyond them are no longer shown.
        sheet.RowCount = rows.Count;
        sheet.ColumnCount = header.Length;
        for (int column = 0; column < header.Length; column++)
        {
            sheet.ColumnHeader.Cells[0, column].Text = header[column];
            for (int row = 0; row < rows.Count; row++)
                sheet.Cells[row, column].Text = rows[row][column];
        }
        lblerror.Text = "";
        FpSpread1.Visible = lblrptname.Visible = txtexcelname.Visible = btnxl.Visible = btnmasterprint.Visible = true;
    }

    // The mark entries of the selection, with their subject and student, a subject's rows together.
    DataTable marks(string filter)
    {
        // rowid is SQLite's own row key, which Generate uses to update exactly this entry. Total
        // is the internal mark plus the external mark. filter is appended after selection's
        // conditions, so it must be empty or start with " and".
        return db.Select("select m.rowid as Id, s.Subject_No, s.Subject_Code, s.Subject_Name, s.Min_Total, s.Max_Total, r.Reg_No,"
            + " r.Stud_Name, m.Internal_Mark, m.External_Mark, m.Internal_Mark + m.External_Mark as Total, m.Grade, m.Result"
            + selection + filter + " order by s.Subject_Code, s.Subject_No, r.Reg_No", parameters());
    }

    /// <summary>
    /// GroupBy keeps the order in which subjects first appear, so subjects come in Subject_Code
    /// order and each one's rows in Reg_No order. Every group has at least one row, so subject[0]
    /// can supply the subject's own columns.
    /// </summary>
    static List<DataRow[]> subjects(DataTable marks)
    {
        return marks.Rows.Cast<DataRow>().GroupBy(row => row["Subject_No"]).Select(subject => subject.ToArray()).ToList();
    }

    // The mean and the population standard deviation of the subject's totals.
    static double[] statistics(DataRow[] subject)
    {
        // Divides by the count, not by the count minus one: totals of 50, 60 and 70 give mean 60
        // and a deviation of sqrt(200 / 3), about 8.16. A group is never empty, so Average does
        // not throw.
        double mean = subject.Average(row => Convert.ToDouble(row["Total"]));
        return new[] { mean, Math.Sqrt(subject.Average(row => Math.Pow(Convert.ToDouble(row["Total"]) - mean, 2))) };
    }

    static string number(object value)
    {
        // Two decimals: a value of 8.164 shows as 8.16.
        return Convert.ToDouble(value).ToString("0.00");
    }

    /// <summary>
    /// Lists each subject of the selection with its number of students and the mean and deviation
    /// that Calculate would use, without saving anything.
    /// </summary>
    protected void Btngo_Click(object sender, EventArgs e)
    {
        List<string[]> rows = new List<string[]>();
        foreach (DataRow[] subject in subjects(marks("")))
        {
            double[] statistic = statistics(subject);
            rows.Add(new[] { (rows.Count + 1).ToString(), subject[0]["Subject_Code"].ToString(), subject[0]["Subject_Name"].ToString(),
                subject.Length.ToString(), number(statistic[0]), number(statistic[1]) });
        }
        show(rows, "S.No", "Subject Code", "Subject Name", "Students", "Mean", "Std Dev");
    }

    /// <summary>
    /// Computes and saves the eight ranges of every subject of the selection, then shows them with
    /// one column per grade.
    /// </summary>
    protected void btncalculate_Click(object sender, EventArgs e)
    {
        List<string[]> rows = new List<string[]>();
        foreach (DataRow[] subject in subjects(marks("")))
        {
            double[] statistic = statistics(subject);
            double min = Convert.ToDouble(subject[0]["Min_Total"]), max = Convert.ToDouble(subject[0]["Max_Total"]);
            object[] saved = parameters().Concat(new object[] { "@no", subject[0]["Subject_No"] }).ToArray();
            // The old ranges of this subject, exam and type are removed first, so recalculating
            // replaces them instead of adding a second set.
            db.Execute("delete" + savedRanges, saved);
            List<string> row = new List<string> { (rows.Count + 1).ToString(), subject[0]["Subject_Code"].ToString(),
                subject[0]["Subject_Name"].ToString(), number(statistic[0]), number(statistic[1]) };
            // Ranges chain downwards: each grade's upper end is the lower end of the grade above,
            // and O's upper end is Max_Total. With mean 60, deviation 10, Min_Total 40 and
            // Max_Total 100, the ranges are O 75-100, A+ 70-75, A 65-70, B+ 60-65, B 55-60, C
            // 50-55, P 40-50 and F 0-40.
            double to = max;
            for (int grade = 0; grade < grades.Length; grade++)
            {
                // O to C are clamped into Min_Total..Max_Total. With mean 90 and deviation 10, O's
                // 105 becomes 100, so O reads 100.00 - 100.00. A range can therefore be empty, but
                // the lower ends of O to P never rise from one grade to the next.
                double from = grade < deviations.Length ? Math.Min(max, Math.Max(min, statistic[0] + deviations[grade] * statistic[1]))
                    : grades[grade] == "P" ? min : 0;
                // The lower end is rounded to two places, away from zero, before it is saved and
                // reused as the next grade's upper end.
                from = Math.Round(from, 2, MidpointRounding.AwayFromZero);
                // The insert is positional, so Grade_Range's columns must be in the order subject,
                // year, month, type, grade, from, to; the last two are read back as Frange and
                // Trange.
                db.Execute("insert into Grade_Range values (@no, @year, @month, @type, @grade, @from, @to)",
                    saved.Concat(new object[] { "@grade", grades[grade], "@from", from, "@to", to }).ToArray());
                row.Add(number(from) + " - " + number(to));
                to = from;
            }
            rows.Add(row.ToArray());
        }
        // Five fixed columns, then one per grade: 13 in all, matching each row's length.
        show(rows, new[] { "S.No", "Subject Code", "Subject Name", "Mean", "Std Dev" }.Concat(grades).ToArray());
    }

    // The saved lower bounds of the subject's grades for the exam and type, highest grade first;
    // null when none are saved.
    double[] ranges(object subjectNo)
    {
        // Reads with the current type, so ranges saved under one exam type are not used for the
        // other.
        DataTable saved = db.Select("select Grade, Frange" + savedRanges, parameters().Concat(new object[] { "@no", subjectNo }).ToArray());
        if (saved.Rows.Count == 0)
            return null;
        // Indexed by each grade's place in grades, so the order of the saved rows does not matter.
        double[] from = new double[grades.Length];
        foreach (DataRow row in saved.Rows)
            from[Array.IndexOf(grades, row["Grade"].ToString())] = Convert.ToDouble(row["Frange"]);
        return from;
    }

    protected void btngenerate_Click(object sender, EventArgs e)
    {
        // All subjects' ranges are read before anything is written, so a subject without ranges
        // stops Generate before any entry changes.
        List<DataRow[]> all = subjects(marks(""));
        List<double[]> saved = all.Select(subject => ranges(subject[0]["Subject_No"])).ToList();
        hide();
        if (all.Count == 0)
            lblerror.Text = "No Records Found";
        else if (saved.Contains(null))
            lblerror.Text = "Please Calculate Grade Range Before Generate";
        else
        {
            for (int subject = 0; subject < all.Count; subject++)
                foreach (DataRow row in all[subject])
                {
                    // The highest grade whose lower bound the total reaches.
                    string grade = grades[Array.FindIndex(saved[subject], from => from <= Convert.ToDouble(row["Total"]))];
                    // With the ranges of Calculate's example, a total of 68 is below 75 and 70 and
                    // reaches A's 65, so it becomes A and Pass. A total of 35 reaches only F's 0
                    // and becomes Fail. Only F gives Fail, so P counts as a pass.
                    db.Execute("update Mark_Entry set Grade = @grade, Result = @result where rowid = @id",
                        "@grade", grade, "@result", grade == "F" ? "Fail" : "Pass", "@id", row["Id"]);
                }
            lblerror.Text = "Grade Generated Successfully";
        }
    }

    /// <summary>
    /// With View Grade checked, picking a subject shows its saved ranges for the chosen exam and
    /// type; otherwise the pick only hides the report.
    /// </summary>
    protected void ddlsubject_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!chkviewgrade.Checked)
        {
            hide();
            return;
        }
        DataTable saved = db.Select("select Grade, Frange, Trange" + savedRanges, parameters().Concat(new object[] { "@no", ddlsubject.SelectedValue }).ToArray());
        // The query sets no order, so rows are sorted by their grade's place, O first. A subject
        // with no saved ranges gives No Records Found.
        show(saved.Rows.Cast<DataRow>().OrderBy(row => Array.IndexOf(grades, row["Grade"].ToString()))
            .Select(row => new[] { row["Grade"].ToString(), number(row["Frange"]), number(row["Trange"]) }).ToList(), "Grade", "From", "To");
    }

    /// <summary>
    /// Lists the selected subject's entries with the grade and result that Generate wrote.
    /// </summary>
    protected void btnresult_Click(object sender, EventArgs e)
    {
        List<string[]> rows = new List<string[]>();
        // The result filter is added only for Pass or Fail, whose values match the Result texts
        // that Generate writes.
        foreach (DataRow row in marks(" and m.Subject_No = @subject" + (ddlResultType.SelectedValue == "All" ? "" : " and m.Result = @result")).Rows)
            rows.Add(new[] { (rows.Count + 1).ToString(), row["Reg_No"].ToString(), row["Stud_Name"].ToString(), row["Internal_Mark"].ToString(),
                row["External_Mark"].ToString(), row["Total"].ToString(), row["Grade"].ToString(), row["Result"].ToString() });
        show(rows, "S.No", "Reg No", "Student Name", "Internal", "External", "Total", "Grade", "Result");
    }

    /// <summary>
    /// The shown list no longer matches the chosen result type, so it is hidden until Result is
    /// pressed again.
    /// </summary>
    protected void ddlResultType_SelectedIndexChanged(object sender, EventArgs e)
    {
        hide();
    }

    protected void btnxl_Click(object sender, EventArgs e)
    {
        string name = txtexcelname.Text.Trim();
        if (name == "")
        {
            lblerror.Text = "Please Enter Your Report Name";
            return;
        }
        // Clear drops any page output so far, and End stops the request after the workbook, so the
        // download holds only the .xls bytes, named after the report name.
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + name + ".xls\"");
        FpSpread1.SaveExcel(Response.OutputStream);
        Response.End();
    }

    protected void btnmasterprint_Click(object sender, EventArgs e)
    {
        string name = txtexcelname.Text.Trim();
        // Prints the grid's active sheet under the report name, or under Label4's text when no
        // name is given.
        Printcontrol.loadspreaddetails(FpSpread1, name != "" ? name : Label4.Text);
    }
}
