/*
 * Code-behind for a page whose grid of customers is bound to a LINQ data source, and whose only
 * active logic handles failed row updates. The error message is encoded and written out, and the
 * row stays editable so the user can correct it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using TimeTrakker;

namespace TimeTrakkerWeb
{
    public partial class LinqDataSource : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            CustomerEntity obj = new CustomerEntity();
        }
        protected void grdCustomers_RowUpdated(object sender, GridViewUpdatedEventArgs e)
        {
            if(e.Exception!=null)
            {
                Response.Write(HttpUtility.HtmlEncode(e.Exception.Message));
                // Marking the exception handled stops ASP.NET from rethrowing it after this event,
                // which would otherwise end the request with an error page.
                e.ExceptionHandled = true;
                // Keeps the grid in edit mode for this row, so the entered values stay on screen
                // for another try.
                e.KeepInEditMode = true;
            }
        }

        protected void grdCustomers_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {

        }
        protected void datCustomerQuery_Selecting(object sender, LinqDataSourceSelectEventArgs e)
        {
        }
    }
}
