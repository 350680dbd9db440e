/*
 * Lists the students of a batch, branch and current semester, with a Code 128 barcode of each Reg
 * No drawn as a PNG in the grid. The four lists form a cascade. Each change handler refills the
 * lists after it, each fill reading the selection of the list just refilled before it. Each
 * handler also hides the grid and the no-records label, so no result stays beside changed filters.
 * The first request runs the same fills in the same order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread;
using ZXing;
using ZXing.Common;

public partial class Reg_no_wise_Barcode : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label lblhead;
    protected Label lblbatch;
    protected DropDownList ddlbatch;
    protected Label lbldegree;
    protected DropDownList ddldegree;
    protected Label lblbranch;
    protected DropDownList ddlbranch;
    protected Label lblduration;
    protected DropDownList ddlduration;
    protected Button btnGo;
    protected Label lblnorec;
    protected FpSpread FpSpread1;

    DAccess db = new DAccess();

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            bindbatch();
            binddegree();
            bindbranch();
            bindsem();
            hide();
        }
    }

    void bind(DropDownList ddl, DataTable table, string textField, string valueField)
    {
        ddl.DataSource = table;
        ddl.DataTextField = textField;
        ddl.DataValueField = valueField;
        ddl.DataBind();
    }

    void bindbatch()
    {
        bind(ddlbatch, db.Select("select distinct Batch_Year from Registration order by Batch_Year desc"), "Batch_Year", "Batch_Year");
    }

    void binddegree()
    {
        bind(ddldegree, db.Select("select distinct d.Course_Name from Degree d join Registration r on r.Degree_Code = d.Degree_Code"
            + " where r.Batch_Year = @batch order by d.Course_Name", "@batch", ddlbatch.SelectedValue), "Course_Name", "Course_Name");
    }

    void bindbranch()
    {
        bind(ddlbranch, db.Select("select distinct d.Degree_Code, d.Dept_Name from Degree d join Registration r on r.Degree_Code = d.Degree_Code"
            + " where r.Batch_Year = @batch and d.Course_Name = @course order by d.Dept_Name",
            "@batch", ddlbatch.SelectedValue, "@course", ddldegree.SelectedValue), "Dept_Name", "Degree_Code");
    }

    /// <summary>
    /// Semesters run from 1 to the selected branch's Duration: a degree with duration 4 gives 1 to
    /// 4, and no selected branch gives an empty list.
    /// </summary>
    void bindsem()
    {
        ddlduration.Items.Clear();
        DataTable degree = db.Select("select Duration from Degree where Degree_Code = @degree", "@degree", ddlbranch.SelectedValue);
        int duration = degree.Rows.Count > 0 ? Convert.ToInt32(degree.Rows[0]["Duration"]) : 0;
        for (int sem = 1; sem <= duration; sem++)
            ddlduration.Items.Add(sem.ToString());
    }

    void hide()
    {
        FpSpread1.Visible = false;
        lblnorec.Visible = false;
    }

    protected void ddlbatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        binddegree();
        bindbranch();
        bindsem();
        hide();
    }

    protected void ddldegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        bindbranch();
        bindsem();
        hide();
    }

    protected void ddlbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        bindsem();
        hide();
    }

    protected void ddlduration_SelectedIndexChanged(object sender, EventArgs e)
    {
        hide();
    }

    protected void btnGo_Click(object sender, EventArgs e)
    {
        // Only students whose current semester is the chosen one are listed, ordered by Reg No.
        DataTable students = db.Select("select Reg_No, Stud_Name from Registration where Batch_Year = @batch and Degree_Code = @degree"
            + " and Current_Semester = @sem order by Reg_No",
            "@batch", ddlbatch.SelectedValue, "@degree", ddlbranch.SelectedValue, "@sem", ddlduration.SelectedValue);
        // Exactly one of the grid and the no-records label is shown.
        FpSpread1.Visible = students.Rows.Count > 0;
        lblnorec.Visible = students.Rows.Count == 0;
        SheetView sheet = FpSpread1.Sheets[0];
        // The size is set even when there are no students, so the hidden grid keeps no rows from
        // an earlier search.
        sheet.RowCount = students.Rows.Count;
        sheet.ColumnCount = 4;
        sheet.ColumnHeader.Cells[0, 0].Text = "S.No";
        sheet.ColumnHeader.Cells[0, 1].Text = "Reg No";
        sheet.ColumnHeader.Cells[0, 2].Text = "Student Name";
        sheet.ColumnHeader.Cells[0, 3].Text = "Barcode";
        // One writer serves every row: Code 128, 250 by 60 pixels.
        BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.CODE_128, Options = new EncodingOptions { Width = 250, Height = 60 } };
        for (int row = 0; row < students.Rows.Count; row++)
        {
            // Convert.ToString turns a null Reg No into an empty string, which the check below
            // skips.
            string regNo = Convert.ToString(students.Rows[row]["Reg_No"]);
            sheet.Cells[row, 0].Text = (row + 1).ToString();
            sheet.Cells[row, 1].Text = regNo;
            sheet.Cells[row, 2].Text = Convert.ToString(students.Rows[row]["Stud_Name"]);
            // A student with no Reg No yet has nothing to encode, and the cell keeps no earlier barcode.
            sheet.Cells[row, 3].CellType = null;
            if (regNo == "")
                continue;
            // The bitmap and the stream are disposed for each row. Only the PNG's bytes stay, as a
            // base64 data URI in the cell's value, which the image cell uses as its source.
            using (Bitmap barcode = writer.Write(regNo))
            using (MemoryStream png = new MemoryStream())
            {
                barcode.Save(png, ImageFormat.Png);
                sheet.Cells[row, 3].CellType = new ImageCellType();
                sheet.Cells[row, 3].Value = "data:image/png;base64," + Convert.ToBase64String(png.ToArray());
            }
        }
    }
}
