<%@ Page Language="C#" CodeBehind="LinqDataSource.aspx.cs" Inherits="TimeTrakkerWeb.LinqDataSource" %>
<form id="form1" runat="server">
<asp:TextBox ID="txtCompany" runat="server" />
<asp:GridView ID="grdCustomers" runat="server" DataSourceID="datCustomerQuery" DataKeyNames="Pk" AutoGenerateEditButton="true" OnRowUpdated="grdCustomers_RowUpdated" OnRowUpdating="grdCustomers_RowUpdating" />
<asp:LinqDataSource ID="datCustomerQuery" runat="server" ContextTypeName="TimeTrakker.TimeTrakkerContext" TableName="Customers" EnableUpdate="true" OnSelecting="datCustomerQuery_Selecting" Where="Company.StartsWith(@Company)">
<WhereParameters>
<asp:ControlParameter Name="Company" ControlID="txtCompany" PropertyName="Text" ConvertEmptyStringToNull="false" />
</WhereParameters>
</asp:LinqDataSource>
</form>
