/*
 * On submit, posted form values are copied into a typed DataRow, and the page echoes either the
 * converted values or an HTML list of conversion errors. Customer is a separate property bag with
 * non-null defaults that the submit handler does not read.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Westwind.Tools;

namespace TimeTrakkerWeb
{
public partial class TestPage : System.Web.UI.Page
{
    protected Customer Customer = new Customer();

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        // The column types set what each posted value must convert to: Total must be a decimal and
        // IsChecked a bool.
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("Company",typeof(string) ));
        dt.Columns.Add(new DataColumn("Total", typeof(decimal)));
        dt.Columns.Add(new DataColumn("IsChecked", typeof(bool)));

        // The row takes the table's schema but is never added to dt; it only carries the converted
        // values.
        DataRow dr = dt.NewRow();

        Dictionary<string, string> errors = new Dictionary<string, string>();
        // Form variables with the "txt" or "chk" prefixes are mapped onto matching columns; a
        // false result means at least one value failed conversion, with details placed in errors.
        bool Result = wwWebUtils.FormVarsToDataRow(dr, "txt|chk",errors);

        if (!Result)
        {
            string errorList = "";
            foreach (KeyValuePair<string, string> error in errors)
            {
                // Both the field name and the message are encoded because either may echo posted
                // input.
                errorList += "<li>" + Server.HtmlEncode(error.Key) + ": " + Server.HtmlEncode(error.Value) + "</li>\r\n";
            }

            Response.Write(errorList);

        }

        else
            Response.Write(Server.HtmlEncode(dr["Company"].ToString() + " " + dr["Total"].ToString() + " " + dr["IsChecked"].ToString()));
    }
}

public class Customer
{

    /// <summary>
    /// Strings start as empty rather than null, so reading Company or Name on a new instance never
    /// yields null.
    /// </summary>
    private string _Company = "";

    public string Company
    {
        get { return _Company; }
        set { _Company = value; }
    }
    private string _Name = "";

    public string Name
    {
        get { return _Name; }
        set { _Name = value; }
    }

    private decimal _Total = 0.00M;

    public decimal Total
    {
        get { return _Total; }
        set { _Total = value; }
    }

    private bool _IsChecked = false;

    public bool IsChecked
    {
        get { return _IsChecked; }
        set { _IsChecked= value; }
    }

}
}
