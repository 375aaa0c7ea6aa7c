/*
 * Serves donut pages from a DonutRepository created per controller instance, passing its lists or
 * single donut to the views as the model. One action renders the whole name-sorted list as a PDF
 * through Spark's PdfViewResult instead of a normal view.
 */
using System;
using System.Web;
using DonutsRUs.Models;
using System.Web.Mvc;

namespace DonutsRUs_Final.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        readonly DonutRepository donutRepository;

        public HomeController()
        {
            donutRepository = new DonutRepository();
        }

        public ActionResult Index()
        {

            return View(donutRepository.GetDonutStyles());
        }

        public ActionResult Style(string id)
        {
            // Keeps the requested style available to the view even when no donut matches.
            ViewData["style"] = id;
            return View(donutRepository.GetDonuts(id));
        }

        public ActionResult Detail(int id)
        {
            return View(donutRepository.GetDonut(id));
        }

        public ActionResult Print()
        {
            var donuts = donutRepository.GetDonuts();
            var v = new Spark.Web.Mvc.Pdf.PdfViewResult();
            v.ViewData = new ViewDataDictionary(donuts);

            return v;
        }

        public ActionResult About()
        {
            return View();
        }
    }
}
