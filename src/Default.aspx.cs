/*
 * Lists products from BAL in ListView1 and handles the list's edit, cancel, update, delete and
 * insert events. Each data handler copies values from row controls into the page's single BAL
 * field, passes that same object to a reg_ method, then rebinds through FillListView.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class _Default : System.Web.UI.Page
{
    BAL b = new BAL();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding happens only on the first request; after that, each handler rebinds once it has
        // changed data or edit state.
        if (!Page.IsPostBack) FillListView();
    }
    public void FillListView()
    {
        ListView1.DataSource = b.reg_getData();
        ListView1.DataBind();
    }
    protected void ListView1_ItemEditing(object sender, ListViewEditEventArgs e)
    {
        // Setting EditIndex alone doesn't redraw the list; rebinding shows the chosen row in its
        // edit template.
        ListView1.EditIndex = e.NewEditIndex;
        FillListView();
    }
    protected void ListView1_ItemCanceling(object sender, ListViewCancelEventArgs e)
    {
        // An EditIndex of -1 leaves no row in edit mode.
        ListView1.EditIndex = -1;
        FillListView();
    }

    protected void ListView1_ItemUpdating(object sender, ListViewUpdateEventArgs e)
    {



        Label lblid = (Label)ListView1.Items[e.ItemIndex].FindControl("lblid");
        TextBox txtname = (TextBox)ListView1.Items[e.ItemIndex].FindControl("txtname");
        TextBox txtprice = (TextBox)ListView1.Items[e.ItemIndex].FindControl("txtprice");
        // Convert.ToInt32 throws FormatException on non-integer text such as "12.5".
        b.ProductId = Convert.ToInt32(lblid.Text);
        b.ProductNAME = txtname.Text;
        b.Price = Convert.ToInt32(txtprice.Text);
        b.reg_Update(b);
        ListView1.EditIndex = -1;
        FillListView();



    
    }
    protected void ListView1_ItemDeleting(object sender, ListViewDeleteEventArgs e)
    {
        Label lblid = (Label)ListView1.Items[e.ItemIndex].FindControl("lblid");

        b.ProductId = Convert.ToInt32(lblid.Text);
        b.reg_Delete(b);
        FillListView();
    }
    protected void ListView1_ItemInserting(object sender, ListViewInsertEventArgs e)
    {

      
        TextBox txtid = (TextBox)e.Item.FindControl("tXTid");
        TextBox txtname = (TextBox)e.Item.FindControl("txtname");
        TextBox txtprice = (TextBox)e.Item.FindControl("txtprice");
        // On insert, the id comes from user input, while update and delete read it from a label.
        b.ProductId = Convert.ToInt32(txtid.Text);
        b.ProductNAME = txtname.Text;
        b.Price = Convert.ToInt32(txtprice.Text);
        b.reg_Insert(b);
        FillListView();

    } 
}
