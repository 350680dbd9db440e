/*
 * Mimics a browser on one ASP.NET page by keeping the form fields that the last HTML response
 * would post back. Receive parses every HTML reply into Html and rebuilds that form. Select,
 * Check, Click and AsyncClick post the form with the event target or button a browser would send.
 * Type only edits a field for the next post. Values, Texts, Shows, Text and Grid read the current
 * Html with regular expressions.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

// One of the site's pages as a browser holds it: its last response and the form it posts back.
public class WebPage
{
    /// <summary>
    /// Control names inside the content region carry this prefix, while their client ids use
    /// ctl00_MainContent_ instead.
    /// </summary>
    const string Prefix = "ctl00$MainContent$";
    readonly string url;
    /// <summary>
    /// Holds the field values for the next post, rebuilt from each HTML response.
    /// </summary>
    readonly NameValueCollection form = new NameValueCollection();

    public WebPage(string url)
    {
        this.url = url;
        // The first GET passes no headers, so its body is always parsed as HTML.
        Receive(new WebClient().DownloadData(url), null);
    }

    public string Html { get; private set; }

    public byte[] Body { get; private set; }

    public WebHeaderCollection Headers { get; private set; }

    // Chooses a value in a list with AutoPostBack, or ticks a check box, as the browser posts it.
    public WebPage Select(string id, string value)
    {
        form[Prefix + id] = value;
        return Post(Prefix + id, null);
    }

    public WebPage Check(string id, bool on)
    {
        // An unticked box is left out of the post, as a browser does.
        if (on)
            form[Prefix + id] = "on";
        else
            form.Remove(Prefix + id);
        return Post(Prefix + id, null);
    }

    public WebPage Type(string id, string text)
    {
        // No request is made here; the value goes out with the next Select, Check or Click.
        form[Prefix + id] = text;
        return this;
    }

    public WebPage Click(string id)
    {
        // A button posts with an empty event target and its own name among the values.
        return Post("", Prefix + id);
    }

    // Clicks a button as the UpdatePanel's partial update posts it: Html is then the update.
    public WebPage AsyncClick(string id)
    {
        // Names the panel and the button as the async target. Together with the X-MicrosoftAjax
        // header, this marks the request as a partial update.
        form[Prefix + "ScriptManager1"] = Prefix + "UpdatePanel2|" + Prefix + id;
        form["__ASYNCPOST"] = "true";
        return Post("", Prefix + id, "Delta=true");
    }

    public string[] Values(string id)
    {
        return Options(id).Select(option => Attribute(option.Groups[1].Value, "value")).ToArray();
    }

    public string[] Texts(string id)
    {
        return Options(id).Select(option => WebUtility.HtmlDecode(option.Groups[2].Value)).ToArray();
    }

    public bool Shows(string id)
    {
        // True when an element with that client id is in the markup. A control hidden on the
        // server renders nothing, so its id is absent.
        return Html.Contains("id=\"ctl00_MainContent_" + id + "\"");
    }

    public string Text(string id)
    {
        // Returns null when no such span exists, and otherwise its decoded inner text.
        Match span = Regex.Match(Html, "<span id=\"ctl00_MainContent_" + id + "\"[^>]*>(.*?)</span>");
        return span.Success ? WebUtility.HtmlDecode(span.Groups[1].Value) : null;
    }

    // The grid's rows, header first: each cell's text, or an image cell's source.
    public List<string[]> Grid()
    {
        Match table = Regex.Match(Html, "<table id=\"ctl00_MainContent_FpSpread1\".*?</table>", RegexOptions.Singleline);
        // Only rows written as a bare <tr> and cells as a bare <th> or <td> are matched.
        return Regex.Matches(table.Value, "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
            .Select(row => Regex.Matches(row.Groups[1].Value, "<t[hd]>(.*?)</t[hd]>", RegexOptions.Singleline).Cast<Match>()
                .Select(cell => cell.Value.Contains("<img") ? Attribute(cell.Value, "src") : WebUtility.HtmlDecode(cell.Groups[1].Value))
                .ToArray())
            .ToList();
    }

    WebPage Post(string target, string button, string delta = null)
    {
        // Posts a copy, so the event target and the clicked button are not kept for the next
        // request.
        NameValueCollection posted = new NameValueCollection(form);
        posted["__EVENTTARGET"] = target;
        if (button != null)
            posted[button] = "clicked";
        WebClient client = new WebClient();
        if (delta != null)
            client.Headers["X-MicrosoftAjax"] = delta;
        Receive(client.UploadValues(url, posted), client.ResponseHeaders);
        return this;
    }

    void Receive(byte[] body, WebHeaderCollection headers)
    {
        Body = body;
        Headers = headers;
        // A non-HTML reply, such as a download, updates Body and Headers but keeps Html and the
        // form from the last page.
        if (headers != null && !(headers[HttpResponseHeader.ContentType] ?? "").StartsWith("text/html"))
            return;
        Html = Encoding.UTF8.GetString(body);
        form.Clear();
        foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
        {
            string type = Attribute(input.Value, "type");
            // Hidden and text inputs post their value, or empty text if they have none. A checkbox
            // posts "on" only when it is checked.
            if (type == "hidden" || type == "text" || type == "checkbox" && input.Value.Contains("checked=\"checked\""))
                form[Attribute(input.Value, "name")] = type == "checkbox" ? "on" : Attribute(input.Value, "value") ?? "";
        }
        foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]*)\".*?</select>", RegexOptions.Singleline))
        {
            List<Match> options = Regex.Matches(select.Value, "<option([^>]*)>").Cast<Match>().ToList();
            // A list without a selected option posts its first one; an empty list posts nothing.
            Match chosen = options.FirstOrDefault(option => option.Value.Contains("selected=\"selected\"")) ?? options.FirstOrDefault();
            if (chosen != null)
                form[select.Groups[1].Value] = Attribute(chosen.Value, "value");
        }
    }

    IEnumerable<Match> Options(string id)
    {
        // Finds the list only when name is its first attribute.
        Match select = Regex.Match(Html, "<select name=\"" + Regex.Escape(Prefix + id) + "\".*?</select>", RegexOptions.Singleline);
        return Regex.Matches(select.Value, "<option([^>]*)>(.*?)</option>").Cast<Match>();
    }

    static string Attribute(string tag, string name)
    {
        // Returns the decoded value of the attribute, or null when the tag lacks it.
        Match attribute = Regex.Match(tag, "\\b" + name + "=\"([^\"]*)\"");
        return attribute.Success ? WebUtility.HtmlDecode(attribute.Groups[1].Value) : null;
    }
}
