/*
 * Builds the Choice Based Grade System page's control tree on top of the Choice_Based_Grade_System
 * base class, which owns the control fields and event handlers that are wired here.
 * FrameworkInitialize points the page at a shared string resource and then calls
 * __BuildControlTree, which picks the master page and registers a "head" template and a
 * "MainContent" template. MainContent holds one UpdatePanel. That panel's template lays out a
 * three-row filter table of labels, dropdowns, a checkbox and buttons, followed by an FpSpread
 * grid and the report-name, export and print controls. The three static fields are filled once by
 * the first constructor and then read by every instance, and five buttons are registered as
 * full-postback triggers on the panel.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class coemod_choice_based_grade_system_aspx : global::Choice_Based_Grade_System, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page in the application domain. The
        /// first constructor sets it once it has filled the string resource and the dependency
        /// list. No lock surrounds the check, so instances constructed at the same moment may each
        /// run the setup block, and the later assignments replace the earlier ones.
        /// </summary>
        private static bool @__initialized;

        
        /// <summary>
        /// Holds whatever ReadStringResource returned. FrameworkInitialize hands it to
        /// SetStringResourcePointer on every request, which is what lets
        /// CreateResourceBasedLiteralControl in __BuildControlContent1 read its markup slice.
        /// </summary>
        private static object @__stringResource;
        
        
        /// <summary>
        /// Holds the wrapped form of the six virtual paths listed in the constructor. Every
        /// instance adds it through AddWrappedFileDependencies in FrameworkInitialize, so all
        /// instances share one list instead of rebuilding it.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each page instance. Every instance gets its virtual path and the script
        /// timeout, while the resource and dependency statics are filled only on the first pass.
        /// Nothing here builds controls; that happens later in FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public coemod_choice_based_grade_system_aspx() {
            string[] dependencies;
            // Assigned on every instance, outside the one-time block, because it is an instance
            // property that each new page object needs.
            this.AppRelativeVirtualPath = "~/CoeMod/Choice Based Grade System.aspx";
            if ((global::ASP.coemod_choice_based_grade_system_aspx.@__initialized == false)) {
                global::ASP.coemod_choice_based_grade_system_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page, its master page, both code files and the print user control with
                // its code file. Any file that starts feeding this page, such as another user
                // control, would belong in this list.
                dependencies = new string[] {
                        "~/CoeMod/Choice Based Grade System.aspx",
                        "~/CoeMod/COESubSiteMaster.master",
                        "~/CoeMod/COESubSiteMaster.master.cs",
                        "~/CoeMod/Choice Based Grade System.aspx.cs",
                        "~/Usercontrols/PrintMaster.ascx",
                        "~/Usercontrols/PrintMaster.ascx.cs"};
                global::ASP.coemod_choice_based_grade_system_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics are assigned, so an instance that finds
                // it true on the same thread reads populated values.
                global::ASP.coemod_choice_based_grade_system_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds and is set here on every
            // construction, so the value applies to each request this page serves.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// The content template of UpdatePanel2. It does not run when the page is constructed; the
        /// CompiledTemplateBuilder created in __BuildControlUpdatePanel2 calls it when the panel
        /// instantiates its template. Literal HTML and controls are appended alternately in
        /// document order, and that order is both the render order and the table structure. Each
        /// builder it calls also stores its control in the matching base-class field, so those
        /// fields stay null until this method has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            // Goes through IParserAccessor so that the children are added the same way the markup
            // parser adds them, keeping the literal text and the controls in one ordered child
            // list.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // Apart from the one in the master page, this is the only ScriptManager built for the
            // page. It is the ScriptManager that UpdatePanel2 and the FilteredTextBoxExtender
            // depend on, and it sits first inside the panel's own template.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens a centred block for the page heading label, with a line break before and after
            // it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            <center>\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Starts the filter table, 700 by 70 pixels with a coloured background, and opens its
            // first row. Each later literal closes one cell and opens the next, so a label and its
            // dropdown always sit in neighbouring cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </center>\r\n            <br />\r\n            <table style=\"width: 700px;" +
                    " height: 70px; background-color: #0CA6CA;\">\r\n                <tr>\r\n                   " +
                    " <td>\r\n                        "));
            // The first row pairs each label with its dropdown: exam year, exam month, type and
            // batch, in that order.
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblexamyear();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControlddlYear();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblexammonth();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl11 = this.@__BuildControlddlMonth();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    \r\n                    <td>\r\n           " +
                    "             "));
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllbltype();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl15 = this.@__BuildControlddltype();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControllblbatch();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl19 = this.@__BuildControlddlbatch();
            @__parser.AddParsedSubObject(@__ctrl19);
            // Closes the first row and opens the second, which holds degree, branch, subject type,
            // the View Grade checkbox and the Go button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n            " +
                    "        <td>\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl21 = this.@__BuildControllbldegree();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl23 = this.@__BuildControlddldegree();
            @__parser.AddParsedSubObject(@__ctrl23);
            // Opens the branch label's cell straight after the degree dropdown. The markup here is
            // kept exactly as the page defines it, and changing it alters the rendered table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControllblbranch();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                   " +
                    "         "));
            System.Web.UI.WebControls.DropDownList @__ctrl27 = this.@__BuildControlddlbranch();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl29 = this.@__BuildControllblsubtye();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n        " +
                    "                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl31 = this.@__BuildControlddlsubtype();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n        " +
                    "                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl33 = this.@__BuildControlchkviewgrade();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n        " +
                    "                        "));
            System.Web.UI.WebControls.Button @__ctrl35 = this.@__BuildControlbtngo();
            @__parser.AddParsedSubObject(@__ctrl35);
            // Ends the second row and starts the third, which holds the subject label, the subject
            // dropdown, the View Result button and the result-type dropdown.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                </tr>\r\n               " +
                    " <tr>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl37 = this.@__BuildControllblsubject();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl39 = this.@__BuildControlddlsubject();
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                  " +
                    "      "));
            System.Web.UI.WebControls.Button @__ctrl41 = this.@__BuildControlbtnresult();
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                     " +
                    "    "));
            System.Web.UI.WebControls.DropDownList @__ctrl43 = this.@__BuildControlddlResultType();
            @__parser.AddParsedSubObject(@__ctrl43);
            // Closes the table. The remaining controls follow it outside any table: error label,
            // Calculate and Generate buttons, grid, report-name label and textbox, filter
            // extender, export and print buttons, and the print user control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        " +
                    "    "));
            System.Web.UI.WebControls.Label @__ctrl45 = this.@__BuildControllblerror();
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Button @__ctrl47 = this.@__BuildControlbtncalculate();
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Button @__ctrl49 = this.@__BuildControlbtngenerate();
            @__parser.AddParsedSubObject(@__ctrl49);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // The single FpSpread grid is placed between the action buttons and the export and
            // print controls.
            global::FarPoint.Web.Spread.FpSpread @__ctrl51 = this.@__BuildControlFpSpread1();
            @__parser.AddParsedSubObject(@__ctrl51);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl53 = this.@__BuildControllblrptname();
            @__parser.AddParsedSubObject(@__ctrl53);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl55 = this.@__BuildControltxtexcelname();
            @__parser.AddParsedSubObject(@__ctrl55);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // The extender renders no visible element of its own. It finds the textbox through its
            // TargetControlID "txtexcelname", so that ID and the textbox ID must stay equal.
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl57 = this.@__BuildControlFilterspace();
            @__parser.AddParsedSubObject(@__ctrl57);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Button @__ctrl59 = this.@__BuildControlbtnxl();
            @__parser.AddParsedSubObject(@__ctrl59);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Button @__ctrl61 = this.@__BuildControlbtnmasterprint();
            @__parser.AddParsedSubObject(@__ctrl61);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // The print user control is built last inside the panel and starts hidden.
            global::ASP.usercontrols_printmaster_ascx @__ctrl63 = this.@__BuildControlPrintcontrol();
            @__parser.AddParsedSubObject(@__ctrl63);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Builds the ScriptManager, stores it in ScriptManager1 and sets its ID. Unlike the
        /// WebControls below, it has no skin applied, because ScriptManager is not a WebControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            // Sets this page as the control's template owner, which is the context the control
            // uses to resolve relative paths and references.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page heading: bold, green, large Book Antiqua text saying "Choice Based Grade
        /// System".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before any property is set. Values assigned on the
            // following lines therefore win over the theme, and calling it after them would let
            // the theme override them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Choice Based Grade System";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Exam Year" label, bold medium Book Antiqua at 85 pixels wide. The other
        /// labels follow the same pattern with different text and widths.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblexamyear() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblexamyear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblexamyear";
            @__ctrl.Text = "Exam Year";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the year dropdown. No items are added in this builder, so the list is empty as
        /// built and has to be filled at run time before a selection exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlYear() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlYear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlYear";
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Font.Bold = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            // AutoPostBack makes a selection change post the form at once. Because the list sits
            // inside UpdatePanel2 and is not one of its PostBackTriggers, that postback is a
            // partial one, and it raises ddlYear_SelectedIndexChanged on the server.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlYear_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Exam Month" label, 100 pixels wide, in the shared bold Book Antiqua style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblexammonth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblexammonth = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblexammonth";
            @__ctrl.Text = "Exam Month";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the month dropdown. Unlike its neighbours it sets only Bold and Width, with no
        /// font name or size, so its face and size come from the theme or inherited styles. Its
        /// selection changes post back to ddlMonth_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMonth() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMonth = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMonth";
            @__ctrl.Font.Bold = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlMonth_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Type" label. It has no width, so its size follows its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbltype() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbltype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbltype";
            @__ctrl.Text = "Type";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// The first fixed entry of the type list. Only Text is set, and ListItem.Value falls back
        /// to Text when no value is given, so selecting it yields the value "Regular".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Regular";
            return @__ctrl;
        }
        
        /// <summary>
        /// The second fixed entry. For the same reason, picking it makes ddltype.SelectedValue
        /// equal "Arrear".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Arrear";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the type list in order, Regular then Arrear. With no explicit selection, a first
        /// render shows index 0, "Regular".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the type dropdown, 120 pixels wide with the "arrow" CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddltype() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddltype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddltype";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "arrow";
            // ddltype is the only dropdown that is filled here. Because of that it always has a
            // selection on first render, while the other lists start with no items.
            this.@__BuildControl__control3(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddltype_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Batch" label in the shared bold Book Antiqua style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblbatch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblbatch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblbatch";
            @__ctrl.Text = "Batch";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the batch dropdown. It starts empty and posts back on change to
        /// ddlbatch_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlbatch() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlbatch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlbatch";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "arrow";
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlbatch_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Degree" label in the shared style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbldegree() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbldegree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbldegree";
            @__ctrl.Text = "Degree";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the degree dropdown, 90 pixels wide. It starts empty and posts back on change to
        /// ddldegree_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddldegree() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddldegree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddldegree";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "arrow";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddldegree_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Branch" label in the shared style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblbranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblbranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblbranch";
            @__ctrl.Text = "Branch";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the branch dropdown, 150 pixels wide. It starts empty and posts back on change to
        /// ddlbranch_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlbranch() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlbranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlbranch";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "arrow";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlbranch_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Subject Type" label, stored in the field lblsubtye, 100 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblsubtye() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblsubtye = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblsubtye";
            @__ctrl.Text = "Subject Type";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the subject-type dropdown, 150 pixels wide. It starts empty and posts back on
        /// change to ddlsubtype_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlsubtype() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlsubtype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlsubtype";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "arrow";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlsubtype_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "View Grade" checkbox, 125 pixels wide. AutoPostBack makes every tick or
        /// untick post back at once as a partial update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkviewgrade() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkviewgrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkviewgrade";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "View Grade";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            // Checking or unchecking the box runs the same handler as changing the subject
            // dropdown, with the checkbox passed as the sender, so a change to that handler
            // affects both controls.
            @__ctrl.CheckedChanged += new System.EventHandler(this.ddlsubject_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Go button. It has no font settings of its own. Its ID is listed among the
        /// panel's PostBackTriggers, so a click does a full-page postback and then runs
        /// Btngo_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtngo() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btngo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btngo";
            @__ctrl.Text = "Go";
            @__ctrl.Click += new System.EventHandler(this.Btngo_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Subject" label in the shared style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblsubject() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblsubject = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblsubject";
            @__ctrl.Text = "Subject";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the subject dropdown, the widest list at 250 pixels. It starts empty and posts
        /// back on change to ddlsubject_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlsubject() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlsubject = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlsubject";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "arrow";
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlsubject_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the View Result button. Its ID is not among the PostBackTriggers, so under the
        /// UpdatePanel's default child triggers a click is a partial postback that runs
        /// btnresult_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnresult() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnresult = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnresult";
            @__ctrl.Text = "View Result";
            @__ctrl.Click += new System.EventHandler(this.btnresult_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the result-type dropdown, 150 pixels wide. It starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlResultType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlResultType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlResultType";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // With AutoPostBack off, picking an item does not post back.
            // ddlResultType_SelectedIndexChanged runs only on the next postback raised by another
            // control, and only if the selection differs from the one stored in view state.
            @__ctrl.AutoPostBack = false;
            @__ctrl.CssClass = "arrow";
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlResultType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label in bold red. It has no Text, so it renders empty until text is
        /// assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblerror() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblerror = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblerror";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Calculate button with the "fontbold" CSS class. Being a PostBackTrigger, a
        /// click does a full postback and runs btncalculate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtncalculate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btncalculate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btncalculate";
            @__ctrl.CssClass = "fontbold";
            @__ctrl.Text = "Calculate";
            @__ctrl.Click += new System.EventHandler(this.btncalculate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Generate button, styled like Calculate. It is also a PostBackTrigger and runs
        /// btngenerate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtngenerate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btngenerate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btngenerate";
            @__ctrl.CssClass = "fontbold";
            @__ctrl.Text = "Generate";
            @__ctrl.Click += new System.EventHandler(this.btngenerate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the grid's only sheet, named "Sheet1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FarPoint.Web.Spread.SheetView @__BuildControl__control7() {
            FarPoint.Web.Spread.SheetView @__ctrl;
            @__ctrl = new FarPoint.Web.Spread.SheetView();
            @__ctrl.SheetName = "Sheet1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one sheet to the grid's Sheets collection, so the active sheet index 0 set in
        /// __BuildControlFpSpread1 refers to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(FarPoint.Web.Spread.SheetViewCollection @__ctrl) {
            FarPoint.Web.Spread.SheetView @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the FpSpread grid, 1200 by 250 pixels with a black colour and a zero-pixel
        /// border. It holds a single sheet and has no columns or rows defined here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FarPoint.Web.Spread.FpSpread @__BuildControlFpSpread1() {
            global::FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new global::FarPoint.Web.Spread.FpSpread();
            this.FpSpread1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FpSpread1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ActiveSheetViewIndex = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("currentPageIndex", "0");
            // The design string is an XML declaration followed by an empty Spread element, so no
            // layout is loaded from it.
            @__ctrl.DesignString = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Spread />";
            // Client script is turned off for the grid, so it renders without its browser-side
            // scripting.
            @__ctrl.EnableClientScript = false;
            @__ctrl.CssClass = "cursorptr";
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control6(@__ctrl.Sheets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Report Name" label that sits next to the file-name textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblrptname() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblrptname = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblrptname";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "Report Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the textbox for the report name, 180 by 20 pixels in bold Book Antiqua.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtexcelname() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtexcelname = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtexcelname";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-family: \'Book Antiqua\'");
            @__ctrl.Font.Bold = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "display()");
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the key filter for txtexcelname, which filters in the browser as the user types.
        /// The Custom flag is what makes ValidChars count, and the other flags add digits and both
        /// cases of letters. For example, "Grade List (A)" can be typed, while "." or "_" in
        /// "a.b_c" is blocked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilterspace() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            this.Filterspace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Filterspace";
            @__ctrl.TargetControlID = "txtexcelname";
            @__ctrl.FilterType = global::AjaxControlToolkit.FilterTypes.Custom | global::AjaxControlToolkit.FilterTypes.Numbers | global::AjaxControlToolkit.FilterTypes.UppercaseLetters | global::AjaxControlToolkit.FilterTypes.LowercaseLetters;
            // The extra allowed characters are parentheses, braces, square brackets, space, comma
            // and slash. Any other punctuation has to be added here.
            @__ctrl.ValidChars = "()}{][ ,/";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Export Excel" button. Being a PostBackTrigger, its click does a full
        /// postback and runs btnxl_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnxl() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnxl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnxl";
            @__ctrl.Text = "Export Excel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Click += new System.EventHandler(this.btnxl_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Print" button. It is a PostBackTrigger as well and runs
        /// btnmasterprint_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnmasterprint() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnmasterprint = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnmasterprint";
            @__ctrl.Text = "Print";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Click += new System.EventHandler(this.btnmasterprint_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the print user control. It is set up with InitializeAsUserControl instead of
        /// TemplateControl and ApplyStyleSheetSkin, and it starts hidden, so it renders nothing
        /// until Visible is set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrols_printmaster_ascx @__BuildControlPrintcontrol() {
            global::ASP.usercontrols_printmaster_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrols_printmaster_ascx();
            this.Printcontrol = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Printcontrol";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers the Print button as a full-postback trigger. The ControlID has to match the
        /// button's ID "btnmasterprint", or the trigger no longer finds the button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control9() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnmasterprint";
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers the Export Excel button by its ID "btnxl" as a full-postback trigger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control10() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnxl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers the Go button by its ID "btngo" as a full-postback trigger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control11() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btngo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers the Calculate button by its ID "btncalculate" as a full-postback trigger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control12() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btncalculate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers the Generate button by its ID "btngenerate" as a full-postback trigger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control13() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btngenerate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five PostBackTriggers to UpdatePanel2. Any button inside the panel that is not
        /// in this list, such as View Result, and every AutoPostBack control, posts back as a
        /// partial update instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.PostBackTrigger @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.PostBackTrigger @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.PostBackTrigger @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Builds UpdatePanel2. Its ContentTemplate wraps __BuildControl__control2, so the filter
        /// controls are created only when the panel instantiates that template. The triggers are
        /// added straight away, and they refer to the buttons by ID only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel2";
            this.@__BuildControl__control8(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// The MainContent template contains only UpdatePanel2, with whitespace literals around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The head template is a single literal whose text is read from the shared string resource
        /// at the position and length given by the first two arguments. It only works once
        /// SetStringResourcePointer has run in FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(368, 315, true));
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates, then adds two newline
        /// literals to the page itself. The keys "head" and "MainContent" have to match content
        /// placeholders in COESubSiteMaster.master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.coemod_choice_based_grade_system_aspx @__ctrl) {
            @__ctrl.Title = "";
            // The master page file is set here during framework initialization, early enough for
            // the master page to be applied to this request.
            @__ctrl.MasterPageFile = "~/CoeMod/COESubSiteMaster.master";
            @__ctrl.EnableEventValidation = false;
            // Keeps the browser's scroll position across full postbacks.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture initialization runs after the page properties are set and before the content
            // templates are registered.
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the page on every request in a set order. The string resource pointer comes
        /// before the control tree because the head template reads from it, and the file
        /// dependencies and input validation come last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.coemod_choice_based_grade_system_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.coemod_choice_based_grade_system_aspx.@__fileDependencies);
            // Turns on validation of request input, so values the page reads from the request are
            // checked before use.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a constant, so every instance reports the same type hash code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1514601931;
        }
        
        /// <summary>
        /// Hands the request straight to the base page, which runs the normal page life cycle that
        /// builds the tree above and raises the wired events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
