/*
 * On first load only, the file parameter picks a script written straight into the response that
 * opens a popup: 1 opens the Acrobat Reader installer, 2 opens ManualAplikasi.pdf relative to the
 * pFiles folder, and any other value or a postback writes nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SISbdLib.UserPortal.Provider.SC;
using UserPortal.Common;

public partial class pFiles_Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request.Params["file"] == "1")
            {
                // The server resolves "~" so the popup downloads the installer from Files/.
                Response.Write("<script>newwin=open('" + ResolveUrl("~/Files/AcrobatReader.exe") + "');");

                Response.Write("</script>");
                
                return;
            }
            if (Request.Params["file"] == "2")
            {
                Response.Write("<script>newwin=open('ManualAplikasi.pdf');");

                Response.Write("</script>");
            }
        }
    }
}
