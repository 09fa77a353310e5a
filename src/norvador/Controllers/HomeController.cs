/*
 * Builds the landing page from the first row of four content tables, and records visitor comments
 * before sending the visitor back to it.
 */
using norvador.Models;
using System.Linq;
using System.Web.Mvc;

namespace norvador.Controllers
{
    public class HomeController : Controller
    {
        DataClasses1DataContext db = new DataClasses1DataContext();
        public ActionResult Index()
        {
            // First throws when a table is empty, so HomePages, navbars, Services and Teams each
            // need at least one row.
            HomePage hp = db.HomePages.First();
            ViewBag.logo = hp;
            navbar n = db.navbars.First();
            ViewBag.home = n;
            Service s = db.Services.First();
            ViewBag.heading = s;

            Team t = db.Teams.First();
            ViewBag.team = t;
            return View();
        }
        public ActionResult comments(WebsiteComment e)
        {
            // The form-bound comment is inserted without any session check.
            db.WebsiteComments.InsertOnSubmit(e);
            db.SubmitChanges();

            return RedirectToAction("/Index","Home");
        }
    }
}
