/*
 * Serves the MVC pages for ALUMNOS records: a list, details, create, edit and delete. It also
 * serves two read-only lists from PROMEDIOS_ALUMNOS and ALUMNOS_PROMEDIO_ROJO, both sorted by
 * NOMBRE. Every action works through one COLEGIOEntities context that belongs to the controller
 * instance and is disposed with it. GET actions that take an id answer 400 when the id is missing
 * and 404 when no row matches. POST actions check the anti-forgery token, save and redirect to
 * Index when the model is valid, and otherwise show the form again with the posted values.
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
    public class ALUMNOSController : Controller
    {
        /// <summary>
        /// Created with the controller and released in Dispose, so entities tracked here live no
        /// longer than the controller.
        /// </summary>
        private COLEGIOEntities db = new COLEGIOEntities();

        // GET: ALUMNOS
        public async Task<ActionResult> Index()
        {
            return View(await db.ALUMNOS.ToListAsync());
        }

        // GET: ALUMNOS/Details/5
        public async Task<ActionResult> Details(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            // FindAsync returns an entity this context already tracks without running a query,
            // otherwise loads the row by key, and gives null when none exists.
            ALUMNOS aLUMNOS = await db.ALUMNOS.FindAsync(id);
            if (aLUMNOS == null)
            {
                return HttpNotFound();
            }
            return View(aLUMNOS);
        }

        // GET: ALUMNOS/AlumnosPromedio
        public ActionResult AlumnosPromedio()
        {
            // ToList runs the sorted query here, so the view gets a finished list instead of a
            // live query on the context.
            return View(db.PROMEDIOS_ALUMNOS
                .OrderBy(x => x.NOMBRE).ToList());
        }

        // GET: ALUMNOS/AlumnosPromedioRojo
        public ActionResult AlumnosPromedioRojo()
        {
            return View(db.ALUMNOS_PROMEDIO_ROJO
                .OrderBy(x => x.NOMBRE).ToList());
        }

        // GET: ALUMNOS/Create
        public ActionResult Create()
        {
            return View();
        }

        // POST: ALUMNOS/Create
        // To protect from overposting attacks, enable the specific properties you want to bind to, for 
        // more details see https://go.microsoft.com/fwlink/?LinkId=317598.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> Create([Bind(Include = "ID_ALUMNO,NOMBRE")] ALUMNOS aLUMNOS)
        {
            if (ModelState.IsValid)
            {
                db.ALUMNOS.Add(aLUMNOS);
                await db.SaveChangesAsync();
                // Redirecting after the save means a browser refresh reloads Index instead of
                // posting the form again.
                return RedirectToAction("Index");
            }

            // Invalid input returns the same view with the posted object, so the user's entries
            // and validation messages appear again.
            return View(aLUMNOS);
        }

        // GET: ALUMNOS/Edit/5
        public async Task<ActionResult> Edit(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            ALUMNOS aLUMNOS = await db.ALUMNOS.FindAsync(id);
            if (aLUMNOS == null)
            {
                return HttpNotFound();
            }
            return View(aLUMNOS);
        }

        // POST: ALUMNOS/Edit/5
        // To protect from overposting attacks, enable the specific properties you want to bind to, for 
        // more details see https://go.microsoft.com/fwlink/?LinkId=317598.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> Edit([Bind(Include = "ID_ALUMNO,NOMBRE")] ALUMNOS aLUMNOS)
        {
            if (ModelState.IsValid)
            {
                // Attaching the posted object as Modified makes the save write every scalar
                // column, so the row with this ID_ALUMNO gets NOMBRE exactly as posted.
                db.Entry(aLUMNOS).State = EntityState.Modified;
                await db.SaveChangesAsync();
                return RedirectToAction("Index");
            }
            return View(aLUMNOS);
        }

        // GET: ALUMNOS/Delete/5
        public async Task<ActionResult> Delete(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            ALUMNOS aLUMNOS = await db.ALUMNOS.FindAsync(id);
            if (aLUMNOS == null)
            {
                return HttpNotFound();
            }
            return View(aLUMNOS);
        }

        // POST: ALUMNOS/Delete/5
        [HttpPost, ActionName("Delete")]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> DeleteConfirmed(int id)
        {
            // Reached by a POST to Delete through the ActionName attribute, so the GET
            // confirmation page and this removal share one URL.
            ALUMNOS aLUMNOS = await db.ALUMNOS.FindAsync(id);
            db.ALUMNOS.Remove(aLUMNOS);
            await db.SaveChangesAsync();
            return RedirectToAction("Index");
        }

        /// <summary>
        /// MVC calls this when it disposes the controller, which also releases the context and its
        /// connection resources.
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
