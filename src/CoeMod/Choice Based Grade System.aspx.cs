using System;
using System.Data;
using System.Globalization;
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

    DAccess d2 = new DAccess();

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

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            ddlResultType.Items.Add("All");
            ddlResultType.Items.Add("Pass");
            ddlResultType.Items.Add("Fail");
            bind(ddlYear, d2.Select("select distinct Exam_Year from Mark_Entry order by Exam_Year desc"), "Exam_Year", "Exam_Year");
            ddlYear_SelectedIndexChanged(sender, e);
        }
    }

    object[] parameters()
    {
        return new object[] { "@year", ddlYear.SelectedValue, "@month", ddlMonth.SelectedValue,
            "@arrear", ddltype.SelectedValue == "Arrear", "@batch", ddlbatch.SelectedValue,
            "@course", ddldegree.SelectedValue, "@degree", ddlbranch.SelectedValue,
            "@subtype", ddlsubtype.SelectedValue, "@subject", ddlsubject.SelectedValue };
    }

    void bind(DropDownList ddl, DataTable table, string textField, string valueField)
    {
        ddl.DataSource = table;
        ddl.DataTextField = textField;
        ddl.DataValueField = valueField;
        ddl.DataBind();
    }

    void hide()
    {
        FpSpread1.Visible = false;
        lblrptname.Visible = false;
        txtexcelname.Visible = false;
        btnxl.Visible = false;
        btnmasterprint.Visible = false;
    }

    protected void ddlYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlMonth.Items.Clear();
        foreach (DataRow row in d2.Select("select distinct Exam_Month from Mark_Entry where Exam_Year = @year order by Exam_Month", parameters()).Rows)
        {
            int month = Convert.ToInt32(row["Exam_Month"]);
            ddlMonth.Items.Add(new ListItem(CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(month), month.ToString()));
        }
        ddlMonth_SelectedIndexChanged(sender, e);
    }

    protected void ddlMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        bind(ddlbatch, d2.Select("select distinct r.Batch_Year" + exam + " order by r.Batch_Year desc", parameters()), "Batch_Year", "Batch_Year");
        ddlbatch_SelectedIndexChanged(sender, e);
    }

    protected void ddltype_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlMonth_SelectedIndexChanged(sender, e);
    }

    protected void ddlbatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        bind(ddldegree, d2.Select("select distinct d.Course_Name" + exam + " and r.Batch_Year = @batch order by d.Course_Name", parameters()),
            "Course_Name", "Course_Name");
        ddldegree_SelectedIndexChanged(sender, e);
    }

    protected void ddldegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        bind(ddlbranch, d2.Select("select distinct d.Degree_Code, d.Dept_Name" + exam
            + " and r.Batch_Year = @batch and d.Course_Name = @course order by d.Dept_Name", parameters()), "Dept_Name", "Degree_Code");
        ddlbranch_SelectedIndexChanged(sender, e);
    }

    protected void ddlbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        bind(ddlsubtype, d2.Select("select distinct s.Subject_Type" + exam
            + " and r.Batch_Year = @batch and r.Degree_Code = @degree order by s.Subject_Type", parameters()), "Subject_Type", "Subject_Type");
        ddlsubtype_SelectedIndexChanged(sender, e);
    }

    protected void ddlsubtype_SelectedIndexChanged(object sender, EventArgs e)
    {
        bind(ddlsubject, d2.Select("select distinct s.Subject_No, s.Subject_Code || ' - ' || s.Subject_Name as Subject" + selection
            + " order by s.Subject_Code", parameters()), "Subject", "Subject_No");
        hide();
    }

    protected void ddlsubject_SelectedIndexChanged(object sender, EventArgs e)
    {
        hide();
    }

    protected void ddlResultType_SelectedIndexChanged(object sender, EventArgs e)
    {
        hide();
    }

    protected void Btngo_Click(object sender, EventArgs e)
    {
    }

    protected void btncalculate_Click(object sender, EventArgs e)
    {
    }

    protected void btngenerate_Click(object sender, EventArgs e)
    {
    }

    protected void btnresult_Click(object sender, EventArgs e)
    {
    }

    protected void btnxl_Click(object sender, EventArgs e)
    {
    }

    protected void btnmasterprint_Click(object sender, EventArgs e)
    {
    }
}
