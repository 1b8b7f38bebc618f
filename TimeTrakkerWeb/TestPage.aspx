<%@ Page Language="C#" CodeBehind="TestPage.aspx.cs" Inherits="TimeTrakkerWeb.TestPage" %>
<form runat="server">
<asp:Panel ID="panel" runat="server">
<asp:TextBox ID="txtCompany" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtTotal" runat="server" />
<asp:CheckBox ID="chkIsChecked" runat="server" />
<asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
</asp:Panel>
</form>
