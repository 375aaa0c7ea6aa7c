/*
 * Tests HomeController's actions by calling them directly, with no request and no rendering. Each
 * test inspects the model or the ViewData entries the action returns, and checks donut names in
 * the order the action sorted them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using DonutsRUs.Models;
using DonutsRUs_Final.Controllers;
using Spark.Web.Mvc.Pdf;
using Xunit;

namespace CodeCampDemo.Tests
{
    public class HomeControllerTests
    {
        /// <summary>
        /// xUnit makes a new test class instance for each fact, so every test starts with a fresh
        /// controller.
        /// </summary>
        readonly HomeController controller = new HomeController();

        /// <summary>
        /// Casts the model to a donut list and keeps its order, so callers can check sorting as
        /// well as content.
        /// </summary>
        static IEnumerable<string> Names(ViewResultBase result)
        {
            return ((List<Donut>)result.ViewData.Model).Select(d => d.Name);
        }

        [Fact]
        public void IndexGivesEveryStyleSorted()
        {
            var result = (ViewResult)controller.Index();
            Assert.Equal(new[] { "Giant", "Hole", "Liquid", "Long", "Round", "Wearable", "Wimpy" },
                (List<string>)result.ViewData.Model);
        }

        [Fact]
        public void StyleGivesItsDonutsByNameAndTheStyle()
        {
            var result = (ViewResult)controller.Style("Hole");
            Assert.Equal("Hole", result.ViewData["style"]);
            Assert.Equal(new[] { "Chocolate Donuthole", "Mouse Donut", "Pumpkin Donuthole" }, Names(result));

            result = (ViewResult)controller.Style("Long");
            Assert.Equal("Long", result.ViewData["style"]);
            // A style from the index list can have no donuts, and then the model is an empty list,
            // not null.
            Assert.Empty(Names(result));
        }

        [Fact]
        public void DetailGivesTheDonutOrNull()
        {
            var donut = (Donut)((ViewResult)controller.Detail(3)).ViewData.Model;
            Assert.Equal("Chocolate Donut Hat", donut.Name);
            Assert.Equal("Wearable", donut.Style);
            Assert.False(donut.IsAvailable);

            // An unknown id gives a view with a null model instead of an error.
            Assert.Null(((ViewResult)new HomeController().Detail(99)).ViewData.Model);
        }

        [Fact]
        public void PrintHandsTheWholeCatalogueByNameToThePdf()
        {
            // The catalogue includes unavailable donuts such as the hat, sorted by name.
            var result = (PdfViewResult)controller.Print();
            Assert.Equal(new[] { "Blue Monster", "Chocolate Donut Hat", "Chocolate Donuthole", "Chocolate Monster",
                "Christmas Donut", "Donut Headband", "Glazed Donut", "Glazed Donut Soda", "Mouse Donut",
                "Pumpkin Donuthole" }, Names(result));
        }
    }
}
