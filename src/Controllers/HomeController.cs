/*
 * Serves a home page, two static pages, a partial view built around an empty User model, and a
 * JSON endpoint that filters a hard-coded list of users. The JSON endpoint answers GET requests
 * and caps every answer at 50 entries.
 */
using KendoUIPOC.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;

namespace KendoUIPOC.Controllers
{
    public class HomeController : Controller
    {
        public JsonResult GetUserList(string userFilter)
        {
            var items = new System.Collections.Generic.List<SelectListItem>();
            items.Add(new SelectListItem { Value = "Carrie", Text = "Carrie" });
            // The list holds 62 entries in order: Carrie, then John 1 to John 60, then Jane.
            for (var i = 1; i <= 60; i++)
            {
                items.Add(new SelectListItem { Value = i.ToString(), Text = "John " + i.ToString() });
            }
            items.Add(new SelectListItem { Value = "Jane", Text = "Jane" });
            // The match is a case-sensitive substring test on Text. For example, "John" matches 60
            // entries, which Take trims to John 1 through John 50.
            if (!String.IsNullOrEmpty(userFilter))
                return Json(items.Where(i => i.Text.Contains(userFilter)).Take(50), JsonRequestBehavior.AllowGet);

            // With no filter only the first 50 entries come back: Carrie and John 1 to John 49, so
            // Jane is never returned.
            return Json(items.Take(50), JsonRequestBehavior.AllowGet);
        }

        [HttpGet]
        public ActionResult AssignByGroup(string id)
        {
            // The id argument is ignored, and the partial view always gets a new User with
            // AssignTaskAssignedTo left null.
            var user = new User();
            return PartialView(user);
        }

        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";
            return View();
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your app description page.";
            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";
            return View();
        }
    }
}
