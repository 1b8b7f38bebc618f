namespace TimeTrakkerWeb
{
    public partial class LinqDataSource
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox txtCompany;
        protected global::System.Web.UI.WebControls.GridView grdCustomers;
        protected global::System.Web.UI.WebControls.LinqDataSource datCustomerQuery;
    }
}
