<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="_Default" %>
<html>
<body>
<form runat="server">
<asp:ListView ID="ListView1" runat="server" InsertItemPosition="LastItem" OnItemEditing="ListView1_ItemEditing" OnItemCanceling="ListView1_ItemCanceling" OnItemUpdating="ListView1_ItemUpdating" OnItemDeleting="ListView1_ItemDeleting" OnItemInserting="ListView1_ItemInserting">
<LayoutTemplate>
<table>
<tr><th>Id</th><th>Name</th><th>Price</th><th></th></tr>
<tr id="itemPlaceholder" runat="server"></tr>
</table>
</LayoutTemplate>
<ItemTemplate>
<tr>
<td><asp:Label ID="lblid" runat="server" Text='<%# Eval("ProductId") %>' /></td>
<td><%# Eval("ProductNAME") %></td>
<td><%# Eval("Price") %></td>
<td><asp:Button runat="server" CommandName="Edit" Text="Edit" /> <asp:Button runat="server" CommandName="Delete" Text="Delete" /></td>
</tr>
</ItemTemplate>
<EditItemTemplate>
<tr>
<td><asp:Label ID="lblid" runat="server" Text='<%# Eval("ProductId") %>' /></td>
<td><asp:TextBox ID="txtname" runat="server" Text='<%# Eval("ProductNAME") %>' /></td>
<td><asp:TextBox ID="txtprice" runat="server" Text='<%# Eval("Price") %>' /></td>
<td><asp:Button runat="server" CommandName="Update" Text="Update" /> <asp:Button runat="server" CommandName="Cancel" Text="Cancel" /></td>
</tr>
</EditItemTemplate>
<InsertItemTemplate>
<tr>
<td><asp:TextBox ID="tXTid" runat="server" /></td>
<td><asp:TextBox ID="txtname" runat="server" /></td>
<td><asp:TextBox ID="txtprice" runat="server" /></td>
<td><asp:Button runat="server" CommandName="Insert" Text="Insert" /></td>
</tr>
</InsertItemTemplate>
<EmptyDataTemplate>
No products. <asp:Button runat="server" Text="Add" />
</EmptyDataTemplate>
</asp:ListView>
</form>
</body>
</html>
