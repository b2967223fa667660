/*
 * Reads the pdfName request parameter on every load: a module name opens that module's PDF from
 * the HelpManual folder in a sized popup through a startup script, while the value Download binds
 * the ugrv_list grid to that folder's files instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using UserPortal.Common;
using System.Collections.Generic;
using SISbdLib.UserPortal.Provider.SC;
using System.Xml.Xsl;
using System.IO;
using System.Xml.XPath;

public partial class Files_ManualHelp : System.Web.UI.Page
{

   
    protected void Page_Load(object sender, EventArgs e)
    {
        SwitchPdfFile();
    }

    protected void SwitchPdfFile()
    {
        // With no "pdfName" parameter the page renders with no popup and no list.
        string path = Request.Params["pdfName"];
        if (path == null) return;
        if (path != "Download")
        {
            // For pdfName Login this gives ../Files/HelpManual/ManualValidLogin, and the script
            // below appends .pdf.
            path = "../Files/HelpManual/ManualValid" + path;
            // JavaScriptStringEncode escapes quotes and backslashes so the request value stays
            // inside the quoted string passed to window.open.
            ClientScript.RegisterStartupScript(this.GetType(), "keyFile", "<script>window.open('" + HttpUtility.JavaScriptStringEncode(path) + ".pdf', 'PDF', 'fullscreen=0,menubar=0,status=0,scrollbars=0,resizable=1,toolbar=0,width=1024,height=768')</script>");
        }
        else
        {
            BindListAllModul();
        }
    }

    protected void BindListAllModul()
    {
        // MapPath resolves HelpManual relative to this page's folder, and GetFiles returns only
        // files directly inside it, not subfolders.
        DirectoryInfo directory = new DirectoryInfo(Server.MapPath("HelpManual"));
        List<FileInfo> files = new List<FileInfo>();

        foreach (FileInfo file in directory.GetFiles())
        {
            files.Add(file);
        }
        
        ugrv_list.DataSource = files;
        ugrv_list.DataBind();
    }
}
