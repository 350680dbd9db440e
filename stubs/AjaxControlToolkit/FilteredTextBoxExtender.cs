// Stand-in for AjaxControlToolkit's FilteredTextBoxExtender, which no registry serves: only the
// members the pages use. It registers a short startup script, which runs after an UpdatePanel's
// partial update too, that lets only the allowed keystrokes through to its target text box.
using System;
using System.Text;
using System.Web.UI;

namespace AjaxControlToolkit
{
    [Flags]
    public enum FilterTypes
    {
        Custom = 1,
        Numbers = 2,
        UppercaseLetters = 4,
        LowercaseLetters = 8
    }

    public class FilteredTextBoxExtender : Control
    {
        public string TargetControlID { get; set; }

        public FilterTypes FilterType { get; set; }

        public string ValidChars { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            Control target = NamingContainer.FindControl(TargetControlID);
            if (target == null || !target.Visible)
                return;
            StringBuilder allowed = new StringBuilder();
            if ((FilterType & FilterTypes.Numbers) != 0)
                allowed.Append("0-9");
            if ((FilterType & FilterTypes.UppercaseLetters) != 0)
                allowed.Append("A-Z");
            if ((FilterType & FilterTypes.LowercaseLetters) != 0)
                allowed.Append("a-z");
            if ((FilterType & FilterTypes.Custom) != 0)
                foreach (char c in ValidChars ?? "")
                    allowed.Append("\\u").Append(((int)c).ToString("x4"));
            ScriptManager.RegisterStartupScript(this, GetType(), ClientID, "document.getElementById('" + target.ClientID
                + "').addEventListener('keypress', function (e) { if (e.key.length == 1 && !/^[" + allowed
                + "]$/.test(e.key)) e.preventDefault(); });", true);
        }
    }
}
