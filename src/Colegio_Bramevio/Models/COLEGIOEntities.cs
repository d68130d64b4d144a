/*
 * Entity Framework context that exposes one DbSet per mapped table or view; the controllers use it
 * for all their reads and writes.
 */
namespace Colegio_Bramevio.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class COLEGIOEntities : DbContext
    {
        /// <summary>
        /// With the name= form, Entity Framework takes the connection string named COLEGIOEntities
        /// from the application's config and reports an error when it is absent.
        /// </summary>
        public COLEGIOEntities()
            : base("name=COLEGIOEntities")
        {
        }
    
        /// <summary>
        /// Throwing here rejects Code First model building, so the mapping has to come from the
        /// model metadata named in the connection string.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<ALUMNOS> ALUMNOS { get; set; }
        public virtual DbSet<ALUMNOS_POR_CURSO> ALUMNOS_POR_CURSO { get; set; }
        public virtual DbSet<COLEGIOS> COLEGIOS { get; set; }
        public virtual DbSet<CURSOS> CURSOS { get; set; }
        public virtual DbSet<EVALUACIONES> EVALUACIONES { get; set; }
        public virtual DbSet<PROFESORES> PROFESORES { get; set; }
        public virtual DbSet<PROFESORES_POR_CURSO> PROFESORES_POR_CURSO { get; set; }
        public virtual DbSet<PRUEBAS> PRUEBAS { get; set; }
        public virtual DbSet<sysdiagrams> sysdiagrams { get; set; }
        /// <summary>
        /// These two sets have no key or relations in their classes; ALUMNOSController only reads
        /// them, sorted by NOMBRE.
        /// </summary>
        public virtual DbSet<ALUMNOS_PROMEDIO_ROJO> ALUMNOS_PROMEDIO_ROJO { get; set; }
        public virtual DbSet<PROMEDIOS_ALUMNOS> PROMEDIOS_ALUMNOS { get; set; }
    }
}
