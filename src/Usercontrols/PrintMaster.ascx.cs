namespace ASP
{
    // The PrintMaster user control (~/Usercontrols/PrintMaster.ascx) that the grade page holds.
    public class usercontrols_printmaster_ascx : System.Web.UI.UserControl
    {
    }
}
