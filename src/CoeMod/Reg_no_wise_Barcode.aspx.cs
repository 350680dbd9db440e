using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using FarPoint.Web.Spread;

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

    DAccess d2 = new DAccess();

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
        bind(ddlbatch, d2.Select("select distinct Batch_Year from Registration order by Batch_Year desc"), "Batch_Year", "Batch_Year");
    }

    void binddegree()
    {
        bind(ddldegree, d2.Select("select distinct d.Course_Name from Degree d join Registration r on r.Degree_Code = d.Degree_Code"
            + " where r.Batch_Year = @batch order by d.Course_Name", "@batch", ddlbatch.SelectedValue), "Course_Name", "Course_Name");
    }

    void bindbranch()
    {
        bind(ddlbranch, d2.Select("select distinct d.Degree_Code, d.Dept_Name from Degree d join Registration r on r.Degree_Code = d.Degree_Code"
            + " where r.Batch_Year = @batch and d.Course_Name = @course order by d.Dept_Name",
            "@batch", ddlbatch.SelectedValue, "@course", ddldegree.SelectedValue), "Dept_Name", "Degree_Code");
    }

    void bindsem()
    {
        ddlduration.Items.Clear();
        DataTable degree = d2.Select("select Duration from Degree where Degree_Code = @degree", "@degree", ddlbranch.SelectedValue);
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
    }
}
