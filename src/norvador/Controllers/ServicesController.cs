/*
 * Lists workers by trade and shows a single worker, all read from the shared Electrition table,
 * whose type text tells electricians, plumbers and carpenters apart. Each action passes the s
 * request value through to its view as ViewBag.workerID.
 */
using norvador.Models;
using System.Linq;
using System.Web.Mvc;

namespace norvador.Controllers
{
    public class ServicesController : Controller
    {
        DataClasses1DataContext db = new DataClasses1DataContext();

        // GET: Services
        public ActionResult Electrition(string s, Electrition e)
        {
            ViewBag.workerID = s;

            // Only rows whose type text equals Electrition are listed.
            return View(db.Electritions.Where(x => x.type.Equals("Electrition")).ToList());
        }
        public ActionResult Plumber(string s, Electrition e)
        {
            ViewBag.workerID = s;
            return View(db.Electritions.Where(x => x.type.Equals("Plumber")).ToList());
        }
        public ActionResult Carpenter(string s, Electrition e)
        {
            ViewBag.workerID = s;
            return View(db.Electritions.Where(x => x.type.Equals("Carpenter")).ToList());
        }
        public ActionResult Workers(string s, int id)
        {
            // Because of the type filter, a plumber or carpenter id finds no row here, and First
            // throws.
            Electrition e = db.Electritions.First(x => x.Id == id && x.type.Equals("Electrition"));
            ViewBag.workerID = s;
            return View(e);
        }
    }
}
