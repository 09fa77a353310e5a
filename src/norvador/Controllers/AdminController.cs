/*
 * Handles logins, account creation and admin edits of worker records, all through one LINQ to SQL
 * data context per controller instance. The admin action checks the posted user and pass against
 * the admins table and then the users table, and stores the matching row in Session["admin"] or
 * Session["user"]. The worker actions elec, plum, carp, DeleteWorker and UpdateSubmit write only
 * when Session["admin"] is set, so an admin login must come first in the same session. Plumber and
 * carpenter forms are copied into Electrition rows that are told apart by their type text, which
 * ServicesController filters on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using norvador.Models;
namespace norvador.Controllers
{
    public class AdminController : Controller
    {
        /// <summary>
        /// Rows read through this context are tracked, so changing their properties and then
        /// calling SubmitChanges writes those changes back.
        /// </summary>
        DataClasses1DataContext db = new DataClasses1DataContext();
        // GET: Admin
        public ActionResult login()
        {
            return View();
        }
        public ActionResult admin1()
        {
            return View();
        }
        public ActionResult admin()
        {
            String u = Request["user"];
            String p = Request["pass"];
            admin a = new admin();
            user s = new user();
            try
            {
                // First throws when no row matches, and the empty catch then leaves a as the blank
                // admin made above, with its fields still null.
                a = (from x in db.admins where (x.admin1.Equals(u) && x.password.Equals(p)) select x).First();
            }
            catch(Exception e)
            {

            }
            try
            {
                // The same lookup runs against users even when an admin already matched, and s
                // stays blank if nothing matches.
                s = (from y in db.users where (y.username.Equals(u) && y.password.Equals(p)) select y).First();

            }
            catch(Exception e)
            {

            }
            // A match shows up as non-null fields, and admins are tested first, so credentials
            // found in both tables log in as admin.
            if (a.admin1 != null || a.password != null)
            {
                Session["admin"] = a;
                return RedirectToAction("/admin1","Admin");
            }
            else if (s.username != null || s.password != null)
            {
                Session["user"] = s;
                return RedirectToAction("/Index", "Home");
            }
            return RedirectToAction("/login","Admin");
            
        }
        public ActionResult Signup()
        {
            return View();
        }
        public ActionResult SignupForm()
        {
            String currentUser = Request["curentUsername"];
            String newUser = Request["newUsername"];
            String currentpassword = Request["currentPassword"];
            String newPassword = Request["newPassword"];
            String confirmPassword = Request["confirmPassword"];
            admin a = new admin();
            try
            {
                // The old name and password must match an existing admin row; otherwise First
                // throws and the catch returns to the signup page.
                a = (from x in db.admins where (x.admin1.Equals(currentUser) && x.password.Equals(currentpassword)) select x).First();


            }
            catch(Exception e)
            {

                return RedirectToAction("/signup", "Admin");
            }
            // The tracked row is renamed in place and saved only when the new and confirmed
            // passwords are equal.
            if (newPassword.Equals(confirmPassword))
            {
                a.admin1 = newUser;
                a.password = newPassword;
                db.SubmitChanges();

            }
            else
            {
                return RedirectToAction("/signup", "Admin");
            }
            if (a != null)
            {
                return View();
            }
            return RedirectToAction("/signup", "Admin");
        }
        public ActionResult Signin(int id=0)
        {
            // id 1 comes from the SigninForm rejection redirect, and any other id, including the
            // default 0, clears the message.
            if (id == 1)
            {
                ViewBag.message = "Username already Exists...!";

            }
            else
            {
                ViewBag.message = "";
            }
            return View();
        }
        public ActionResult SigninForm(user u)
        {
            string confirmPass = Request["confirmPass"];
            // The name is refused if it is taken in either the admins or the users table, or if
            // the two passwords differ; both cases redirect with id 1.
            if(db.admins.Select(x=>x.admin1).Contains(u.username) || db.users.Select(x => x.username).Contains(u.username) || u.password != confirmPass)
            {
                return RedirectToAction("/Signin/1", "Admin");
            }
            db.users.InsertOnSubmit(u);
            db.SubmitChanges();
            return RedirectToAction("/Index", "Home");
        }
        public ActionResult logout()
        {
            Session["admin"] = null;
            Session["user"] = null;
            return RedirectToAction("/Index", "Home");
        }
        public ActionResult elec(Electrition e)
        {
            if ( Session["admin"] != null)
            {
                // Path.GetFileName drops any client directory, so an upload named C:\pics\a.jpg is
                // saved as ~/Content/Workers/a.jpg.
                HttpPostedFileBase pic = Request.Files["pic"];
                pic.SaveAs(Server.MapPath("~/Content/Workers/"+ Path.GetFileName(pic.FileName)));
                // The stored pic text here uses ~ and backslashes, unlike plum, which stores
                // ../../Content/Workers/ with forward slashes.
                e.pic = "~\\Content\\Workers\\" + Path.GetFileName(pic.FileName);
                // The bound Electrition keeps whatever type the form posted, and the Services
                // lists match that text against Electrition, Plumber or Carpenter.
                db.Electritions.InsertOnSubmit(e);
                db.SubmitChanges();
            }
            return RedirectToAction("/admin1", "Admin");
        }
        public ActionResult plum(Plumber e)
        {
            if (Session["admin"] != null)
            {
                HttpPostedFileBase pic = Request.Files["pic"];
                pic.SaveAs(Server.MapPath("~/Content/Workers/" + Path.GetFileName(pic.FileName)));
                e.pic = "../../Content/Workers/" + Path.GetFileName(pic.FileName);
                // Plumbers have no table of their own: name, age and picture are copied into a new
                // Electrition row with type Plumber.
                db.Electritions.InsertOnSubmit(new Electrition { Name = e.Name, Age = e.Age, pic = e.pic, type = "Plumber" });
                db.SubmitChanges();
            }
            return RedirectToAction("/admin1", "Admin");
        }
        public ActionResult carp(Carpenter e)
        {
            if (Session["admin"] != null)
            {
                HttpPostedFileBase pic = Request.Files["pic"];
                pic.SaveAs(Server.MapPath("~/Content/Workers/" + Path.GetFileName(pic.FileName)));
                e.pic = "~\\Content\\Workers\\" + Path.GetFileName(pic.FileName);
                // This is the same copy as plum, but with type Carpenter and the ~ backslash
                // picture path.
                db.Electritions.InsertOnSubmit(new Electrition { Name = e.Name, Age = e.Age, pic = e.pic, type = "Carpenter" });
                db.SubmitChanges();
            }
            return RedirectToAction("/admin1", "Admin");
        }
        public ActionResult AllWorkers()
        {
            // Lists workers of every type, with no session check.
            List<Electrition> w = db.Electritions.ToList();
            return View(w);
        }
        public ActionResult DeleteWorker(int id)
        {
            if (Session["admin"] != null)
            {
                // First throws if no row has this id, so an unknown id fails instead of
                // redirecting.
                db.Electritions.DeleteOnSubmit(db.Electritions.Where(x => x.Id == id).First());
                db.SubmitChanges();
            }
            return RedirectToAction("/AllWorkers","Admin");
        }
        public ActionResult UpdateWorker(int id)
        {
            Electrition w = db.Electritions.Where(x => x.Id == id).First();

            return View(w);
        }
        public ActionResult UpdateSubmit(Electrition e)
        {
            if (Session["admin"] != null)
            {
                // Only Name and Age are copied onto the tracked row, so type and pic keep their
                // stored values.
                Electrition w = db.Electritions.Where(x => x.Id == e.Id).First();
                w.Name = e.Name;
                w.Age = e.Age;
                db.SubmitChanges();
            }

            return RedirectToAction("/AllWorkers", "Admin");
        }
    }
}
