/*
 * Hands requests for the default page to ASP.NET MVC by rewriting the path to the application
 * root, letting an MvcHttpHandler process the request, then restoring the original path.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CodeCampDemo
{
    public class _Default : System.Web.UI.Page
    {

        public void Page_Load(object sender, EventArgs e)
        {

            //yield to MVC...

            string orig = Request.Path;
            HttpContext.Current.RewritePath(Request.ApplicationPath, false);

            IHttpHandler mvc = new System.Web.Mvc.MvcHttpHandler();
            mvc.ProcessRequest(HttpContext.Current);

            // Restore 
            HttpContext.Current.RewritePath(orig, false);
        }
    }
}
