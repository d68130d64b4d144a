/*
 * Entity for an ALUMNOS row, keyed by ID_ALUMNO and holding a NOMBRE, linked to its
 * ALUMNOS_POR_CURSO and EVALUACIONES rows.
 */
namespace Colegio_Bramevio.Models
{
    using System.Collections.Generic;
    
    public partial class ALUMNOS
    {
        public ALUMNOS()
        {
            // Starting with empty sets keeps a new instance's collections non-null, so items can
            // be added before saving.
            this.ALUMNOS_POR_CURSO = new HashSet<ALUMNOS_POR_CURSO>();
            this.EVALUACIONES = new HashSet<EVALUACIONES>();
        }
    
        public int ID_ALUMNO { get; set; }
        public string NOMBRE { get; set; }
    
        public virtual ICollection<ALUMNOS_POR_CURSO> ALUMNOS_POR_CURSO { get; set; }
        public virtual ICollection<EVALUACIONES> EVALUACIONES { get; set; }
    }
}
