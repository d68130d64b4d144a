/*
 * ASP.NET MVC controller for creating, listing, viewing, editing and deleting evaluation records
 * through one Entity Framework context owned by the controller instance. GET actions load an
 * entity or select lists for the views. POST actions check model state, save and redirect to
 * Index. On invalid input they rebuild the student and test dropdowns and show the form again. The
 * context is released when MVC disposes the controller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
using System.Web;
using System.Web.Mvc;
using Colegio_Bramevio.Models;

namespace Colegio_Bramevio.Controllers
{
    public class EVALUACIONESController : Controller
    {
        /// <summary>
        /// Shared by every action on this controller instance and disposed in Dispose, so tracked
        /// entities live no longer than the controller.
        /// </summary>
        private COLEGIOEntities db = new COLEGIOEntities();

        // GET: EVALUACIONES
        public async Task<ActionResult> Index()
        {
            // Include eager-loads the related student and test in the same query, so the list view
            // can show them without a separate lookup per row.
            var eVALUACIONES = db.EVALUACIONES.Include(e => e.ALUMNOS).Include(e => e.PRUEBAS);
            return View(await eVALUACIONES.ToListAsync());
        }

        // GET: EVALUACIONES/Details/5
        public async Task<ActionResult> Details(int? id)
        {
            // A missing id is answered with 400 before any database access; a well-formed id with
            // no matching row gets 404 below.
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            // FindAsync looks up by primary key and can return an entity the context already
            // tracks without querying.
            EVALUACIONES eVALUACIONES = await db.EVALUACIONES.FindAsync(id);
            if (eVALUACIONES == null)
            {
                return HttpNotFound();
            }
            return View(eVALUACIONES);
        }

        // GET: EVALUACIONES/Create
        public ActionResult Create()
        {
            // Each list uses the key column as the option value and a text column as the label;
            // the ViewBag keys match the foreign key property names so the view's dropdowns post
            // into those fields.
            ViewBag.ID_ALUMNO = new SelectList(db.ALUMNOS, "ID_ALUMNO", "NOMBRE");
            ViewBag.ID_PRUEBA = new SelectList(db.PRUEBAS, "ID_PRUEBA", "DESCRIPCION");
            return View();
        }

        // POST: EVALUACIONES/Create
        // Para protegerse de ataques de publicación excesiva, habilite las propiedades específicas a las que desea enlazarse. Para obtener 
        // más detalles, vea https://go.microsoft.com/fwlink/?LinkId=317598.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> Create([Bind(Include = "ID_EVALUACION,ID_PRUEBA,ID_ALUMNO,NOTA")] EVALUACIONES eVALUACIONES)
        {
            if (ModelState.IsValid)
            {
                db.EVALUACIONES.Add(eVALUACIONES);
                await db.SaveChangesAsync();
                return RedirectToAction("Index");
            }

            // ViewBag does not survive the POST, so the lists are rebuilt, with the fourth
            // argument preselecting the values the user submitted.
            ViewBag.ID_ALUMNO = new SelectList(db.ALUMNOS, "ID_ALUMNO", "NOMBRE", eVALUACIONES.ID_ALUMNO);
            ViewBag.ID_PRUEBA = new SelectList(db.PRUEBAS, "ID_PRUEBA", "DESCRIPCION", eVALUACIONES.ID_PRUEBA);
            return View(eVALUACIONES);
        }

        // GET: EVALUACIONES/Edit/5
        public async Task<ActionResult> Edit(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            EVALUACIONES eVALUACIONES = await db.EVALUACIONES.FindAsync(id);
            if (eVALUACIONES == null)
            {
                return HttpNotFound();
            }
            ViewBag.ID_ALUMNO = new SelectList(db.ALUMNOS, "ID_ALUMNO", "NOMBRE", eVALUACIONES.ID_ALUMNO);
            ViewBag.ID_PRUEBA = new SelectList(db.PRUEBAS, "ID_PRUEBA", "DESCRIPCION", eVALUACIONES.ID_PRUEBA);
            return View(eVALUACIONES);
        }

        // POST: EVALUACIONES/Edit/5
        // Para protegerse de ataques de publicación excesiva, habilite las propiedades específicas a las que desea enlazarse. Para obtener 
        // más detalles, vea https://go.microsoft.com/fwlink/?LinkId=317598.
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> Edit([Bind(Include = "ID_EVALUACION,ID_PRUEBA,ID_ALUMNO,NOTA")] EVALUACIONES eVALUACIONES)
        {
            if (ModelState.IsValid)
            {
                // The posted object was never loaded, so marking it Modified makes SaveChanges
                // write all its mapped columns for the row matching ID_EVALUACION.
                db.Entry(eVALUACIONES).State = EntityState.Modified;
                await db.SaveChangesAsync();
                return RedirectToAction("Index");
            }
            ViewBag.ID_ALUMNO = new SelectList(db.ALUMNOS, "ID_ALUMNO", "NOMBRE", eVALUACIONES.ID_ALUMNO);
            ViewBag.ID_PRUEBA = new SelectList(db.PRUEBAS, "ID_PRUEBA", "DESCRIPCION", eVALUACIONES.ID_PRUEBA);
            return View(eVALUACIONES);
        }

        // GET: EVALUACIONES/Delete/5
        public async Task<ActionResult> Delete(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            EVALUACIONES eVALUACIONES = await db.EVALUACIONES.FindAsync(id);
            if (eVALUACIONES == null)
            {
                return HttpNotFound();
            }
            return View(eVALUACIONES);
        }

        // POST: EVALUACIONES/Delete/5
        [HttpPost, ActionName("Delete")]
        [ValidateAntiForgeryToken]
        public async Task<ActionResult> DeleteConfirmed(int id)
        {
            // ActionName maps this POST to the Delete URL; the record is fetched again by id, then
            // Remove and SaveChanges delete it.
            EVALUACIONES eVALUACIONES = await db.EVALUACIONES.FindAsync(id);
            db.EVALUACIONES.Remove(eVALUACIONES);
            await db.SaveChangesAsync();
            return RedirectToAction("Index");
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, the case where the managed
            // context should be released.
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
