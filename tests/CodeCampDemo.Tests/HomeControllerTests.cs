using System.Collections.Generic;
using System.Web.Mvc;
using DonutsRUs_Final.Controllers;
using Xunit;

namespace CodeCampDemo.Tests
{
    public class HomeControllerTests
    {
        readonly HomeController controller = new HomeController();

        [Fact]
        public void IndexGivesEveryStyleSorted()
        {
            var result = (ViewResult)controller.Index();
            Assert.Equal(new[] { "Giant", "Hole", "Liquid", "Long", "Round", "Wearable", "Wimpy" },
                (List<string>)result.ViewData.Model);
        }
    }
}
