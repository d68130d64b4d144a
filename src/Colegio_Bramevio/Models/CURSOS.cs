/*
 * Entity for a CURSOS row: a DESCRIPCION, its owning COLEGIOS through ID_COLEGIO, and the
 * ALUMNOS_POR_CURSO, PROFESORES_POR_CURSO and PRUEBAS rows that reference it.
 */
namespace Colegio_Bramevio.Models
{
    using System.Collections.Generic;
    
    public partial class CURSOS
    {
        public CURSOS()
        {
            // Empty sets keep a new course's collections non-null, so related rows can be added
            // before the first save.
            this.ALUMNOS_POR_CURSO = new HashSet<ALUMNOS_POR_CURSO>();
            this.PROFESORES_POR_CURSO = new HashSet<PROFESORES_POR_CURSO>();
            this.PRUEBAS = new HashSet<PRUEBAS>();
        }
    
        public int ID_CURSO { get; set; }
        public string DESCRIPCION { get; set; }
        /// <summary>
        /// Holds the key of the COLEGIOS row this course belongs to; CURSOSController binds it from
        /// a list built from db.COLEGIOS.
        /// </summary>
        public int ID_COLEGIO { get; set; }
    
        public virtual ICollection<ALUMNOS_POR_CURSO> ALUMNOS_POR_CURSO { get; set; }
        public virtual COLEGIOS COLEGIOS { get; set; }
        public virtual ICollection<PROFESORES_POR_CURSO> PROFESORES_POR_CURSO { get; set; }
        public virtual ICollection<PRUEBAS> PRUEBAS { get; set; }
    }
}
