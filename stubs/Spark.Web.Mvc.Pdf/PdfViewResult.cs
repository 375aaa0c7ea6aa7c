// Stand-in for the Spark view engine's PdfViewResult, which no package registry serves. It renders the
// action's own view through MVC's view engines with its ViewData, and sends each line that the view
// wrote as a paragraph of a PDF, written by the iTextSharp.LGPLv2.Core package.
using System;
using System.IO;
using System.Web.Mvc;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Spark.Web.Mvc.Pdf
{
    public class PdfViewResult : ViewResult
    {
        public override void ExecuteResult(ControllerContext context)
        {
            if (String.IsNullOrEmpty(ViewName))
                ViewName = context.RouteData.GetRequiredString("action");
            var view = FindView(context).View;
            var text = new StringWriter();
            view.Render(new ViewContext(context, view, ViewData, TempData, text), text);

            var pdf = new MemoryStream();
            var document = new Document();
            PdfWriter.GetInstance(document, pdf);
            document.Open();
            foreach (var line in text.ToString().Split('\n'))
            {
                var paragraph = line.Trim();
                if (paragraph.Length > 0)
                    document.Add(new Paragraph(paragraph));
            }
            document.Close();

            context.HttpContext.Response.ContentType = "application/pdf";
            context.HttpContext.Response.BinaryWrite(pdf.ToArray());
        }
    }
}
