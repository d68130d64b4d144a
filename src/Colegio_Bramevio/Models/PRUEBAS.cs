/*
 * Entity for a PRUEBAS row that belongs to one CURSOS through ID_CURSO, with a DESCRIPCION and the
 * EVALUACIONES recorded against it. The constructor starts that set empty, so it is never null.
 */
namespace Colegio_Bramevio.Models
{
    using System.Collections.Generic;
    
    public partial class PRUEBAS
    {
        public PRUEBAS()
        {
            this.EVALUACIONES = new HashSet<EVALUACIONES>();
        }
    
        public int ID_PRUEBA { get; set; }
        public int ID_CURSO { get; set; }
        public string DESCRIPCION { get; set; }
    
        public virtual CURSOS CURSOS { get; set; }
        public virtual ICollection<EVALUACIONES> EVALUACIONES { get; set; }
    }
}
