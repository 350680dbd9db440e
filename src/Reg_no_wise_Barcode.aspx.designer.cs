namespace ASP {
    
    
    /// <summary>
    /// coemod_reg_no_wise_barcode_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class coemod_reg_no_wise_barcode_aspx : global::Reg_no_wise_Barcode, global::System.Web.IHttpHandler {
        
        #region Fields
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        #endregion Fields
        #region Construction
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public coemod_reg_no_wise_barcode_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CoeMod/Reg_no_wise_Barcode.aspx";
            if ((global::ASP.coemod_reg_no_wise_barcode_aspx.@__initialized == false)) {
                global::ASP.coemod_reg_no_wise_barcode_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/CoeMod/Reg_no_wise_Barcode.aspx";
                dependencies[1] = "~/CoeMod/COESubSiteMaster.master";
                dependencies[2] = "~/CoeMod/COESubSiteMaster.master.cs";
                dependencies[3] = "~/CoeMod/Reg_no_wise_Barcode.aspx.cs";
                global::ASP.coemod_reg_no_wise_barcode_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.coemod_reg_no_wise_barcode_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        #endregion Construction
        
        #region Control Tree Construction
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
<style type=""text/css"">
        .txt
        {
            top: 123px;
            left: 118px;
            position: absolute;
            height: 18px;
            width: 80px;
            right: 797px;
        }
        </style>
"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblhead() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblhead = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblhead";
            @__ctrl.Text = "Barcode Generation";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblbatch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlbatch() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlbatch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlbatch";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(61D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlbatch_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbldegree() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddldegree() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddldegree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddldegree";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddldegree_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblbranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlbranch() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlbranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlbranch";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlbranch_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblduration() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblduration = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblduration";
            @__ctrl.Text = "Sem";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlduration() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlduration = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlduration";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlduration_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnGo() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnGo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnGo";
            @__ctrl.Text = "Go";
            @__ctrl.Attributes.Add("style", "font-weight: 700");
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(27D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(36D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click += new global::System.EventHandler(this.btnGo_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblnorec() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblnorec = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblnorec";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "No Record(s) Found";
            @__ctrl.CssClass = "style2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::FarPoint.Web.Spread.CommandBarInfo @__ctrl) {
            @__ctrl.BackColor = System.Drawing.SystemColors.Control;
            @__ctrl.ButtonFaceColor = System.Drawing.SystemColors.Control;
            @__ctrl.ButtonHighlightColor = System.Drawing.SystemColors.ControlLightLight;
            @__ctrl.ButtonShadowColor = System.Drawing.SystemColors.ControlDark;
            @__ctrl.ButtonType = FarPoint.Web.Spread.ButtonType.PushButton;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FarPoint.Web.Spread.SheetView @__BuildControl__control4() {
            FarPoint.Web.Spread.SheetView @__ctrl = new FarPoint.Web.Spread.SheetView();
            @__ctrl.SheetName = "Sheet1";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::FarPoint.Web.Spread.SheetViewCollection @__ctrl) {
            global::FarPoint.Web.Spread.SheetView @__ctrl1 = @__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::FarPoint.Web.Spread.FpSpread @__BuildControlFpSpread1() {
            global::FarPoint.Web.Spread.FpSpread @__ctrl;
            @__ctrl = new global::FarPoint.Web.Spread.FpSpread();
            this.FpSpread1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FpSpread1";
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control2(@__ctrl.CommandBar);
            this.@__BuildControl__control3(@__ctrl.Sheets);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
            global::System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n   <br /><center>\r\n                      "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"</center>
                      
                   
 <br /><center>
   <table style=""width:700px; height:70px; background-color:#0CA6CA;""
>
                 <tr>
                     <td >
                    
                         "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblbatch();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                         </td>
                         <td>
                  "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddlbatch();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                     </td>\r\n                     <td >\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllbldegree();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                         </td>\r\n                         <td>\r\n                         "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl6 = this.@__BuildControlddldegree();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                     </td>\r\n                     <td >\r\n             "));
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblbranch();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n             </td>\r\n                  <td>   \r\n                         "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControlddlbranch();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                     </td>\r\n                     <td>\r\n              "));
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblduration();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n               </td>\r\n                    <td>\r\n                         "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl10 = this.@__BuildControlddlduration();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                     </td>\r\n                     <td>\r\n                 "));
            global::System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControlbtnGo();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td></td>\r\n                 </tr>\r\n\r\n                 </table></center>\r\n                 <br />\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllblnorec();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n  <br />\r\n    "));
            global::FarPoint.Web.Spread.FpSpread @__ctrl13 = this.@__BuildControlFpSpread1();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.coemod_reg_no_wise_barcode_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/CoeMod/COESubSiteMaster.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("head", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        #endregion Control Tree Construction
        
        #region Source String and File Dependencies
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.coemod_reg_no_wise_barcode_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.coemod_reg_no_wise_barcode_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -2011547121;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #endregion Source String and File Dependencies
    }
}
