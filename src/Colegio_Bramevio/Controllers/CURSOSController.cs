/*
 * Serves the MVC pages for CURSOS records, each tied to one COLEGIOS row through ID_COLEGIO. The
 * actions follow the same pattern as ALUMNOSController: 400 for a missing id, 404 for an unknown
 * one, and save then redirect to Index on a valid post. Create and Edit also fill
 * ViewBag.ID_COLEGIO with a list of COLEGIOS to choose from. They do this on the first GET and
 * again whenever a POST fails validation, because ViewBag content does not survive from one
 * request to the next.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using Colegio_Bramevio.Models;

namespace Colegio_Bramevio.Controllers
{
    public class CURSOSController : Controller
    {
        private COLEGIOEntities db = new COLEGIOEntities();

        // GET: CURSOS
        public async Task<ActionResult> Index()
        {
            // Include loads each course's COLEGIOS in the same query, so reading it in the list
            // does not start one lazy query per course.
            var cURSOS = db.CURSOS.Include(c => c.COLEGIOS);
            return View(await cURSOS.ToListAsync());
        }

        // GET: CURSOS/Details/5
        public async Task<ActionResult> Details(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            CURSOS cURSOS = await db.CURSOS.FindAsync(id);
            if (cURSOS == null)
            {
                return HttpNotFound();
            }
            return View(cURSOS);
        }

        // GET: CURSOS/Create
        public ActionResult Create()
        {
            // Each option uses ID_COLEGIO as its value and NOMBRE as its text. The key has the
            // same name as the bound field, so a dropdown helper named ID_COLEGIO can find the
            // list.
            ViewBag.ID_COLEGIO = new SelectList(db.COLEGIOS, "ID_COLEGIO", "NOMBRE");
            return View();
        }

        // POST: CURSOS/Create
        // To protect from overposting attacks, enable the specific properties you want to bind to, for 
        // more details see https://go.microsoft.com/fwlink/?LinkId=317598.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> Create([Bind(Include = "ID_CURSO,DESCRIPCION,ID_COLEGIO")] CURSOS cURSOS)
        {
            if (ModelState.IsValid)
            {
                db.CURSOS.Add(cURSOS);
                await db.SaveChangesAsync();
                return RedirectToAction("Index");
            }

            // The fourth argument preselects the posted college, so the form keeps the user's
            // choice; for example, a post with ID_COLEGIO 3 reopens with option 3 selected.
            ViewBag.ID_COLEGIO = new SelectList(db.COLEGIOS, "ID_COLEGIO", "NOMBRE", cURSOS.ID_COLEGIO);
            return View(cURSOS);
        }

        // GET: CURSOS/Edit/5
        public async Task<ActionResult> Edit(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            CURSOS cURSOS = await db.CURSOS.FindAsync(id);
            if (cURSOS == null)
            {
                return HttpNotFound();
            }
            // Preselects the college stored on the course, so the edit form opens with its current
            // value.
            ViewBag.ID_COLEGIO = new SelectList(db.COLEGIOS, "ID_COLEGIO", "NOMBRE", cURSOS.ID_COLEGIO);
            return View(cURSOS);
        }

        // POST: CURSOS/Edit/5
        // To protect from overposting attacks, enable the specific properties you want to bind to, for 
        // more details see https://go.microsoft.com/fwlink/?LinkId=317598.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> Edit([Bind(Include = "ID_CURSO,DESCRIPCION,ID_COLEGIO")] CURSOS cURSOS)
        {
            if (ModelState.IsValid)
            {
                // Marks every scalar column as changed, so the update writes DESCRIPCION and
                // ID_COLEGIO as posted to the row keyed by ID_CURSO.
                db.Entry(cURSOS).State = EntityState.Modified;
                await db.SaveChangesAsync();
                return RedirectToAction("Index");
            }
            ViewBag.ID_COLEGIO = new SelectList(db.COLEGIOS, "ID_COLEGIO", "NOMBRE", cURSOS.ID_COLEGIO);
            return View(cURSOS);
        }

        // GET: CURSOS/Delete/5
        public async Task<ActionResult> Delete(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            CURSOS cURSOS = await db.CURSOS.FindAsync(id);
            if (cURSOS == null)
            {
                return HttpNotFound();
            }
            return View(cURSOS);
        }

        // POST: CURSOS/Delete/5
        [HttpPost, ActionName("Delete")]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> DeleteConfirmed(int id)
        {
            // Reached by a POST to Delete through ActionName; the GET Delete action only shows the
            // confirmation page.
            CURSOS cURSOS = await db.CURSOS.FindAsync(id);
            db.CURSOS.Remove(cURSOS);
            await db.SaveChangesAsync();
            return RedirectToAction("Index");
        }

        /// <summary>
        /// Releases the controller's context when MVC disposes the controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
