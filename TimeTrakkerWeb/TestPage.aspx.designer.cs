namespace TimeTrakkerWeb
{
    public partial class TestPage
    {
        protected global::System.Web.UI.WebControls.Panel panel;
        protected global::System.Web.UI.WebControls.TextBox txtCompany;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.TextBox txtTotal;
        protected global::System.Web.UI.WebControls.CheckBox chkIsChecked;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}
