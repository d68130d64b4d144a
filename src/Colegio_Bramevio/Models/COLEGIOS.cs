/*
 * Entity for a COLEGIOS row, holding the CURSOS that reference it through ID_COLEGIO. The
 * constructor starts that set empty, so it is never null.
 */
namespace Colegio_Bramevio.Models
{
    using System.Collections.Generic;
    
    public partial class COLEGIOS
    {
        public COLEGIOS()
        {
            this.CURSOS = new HashSet<CURSOS>();
        }
    
        public int ID_COLEGIO { get; set; }
        public string NOMBRE { get; set; }
    
        public virtual ICollection<CURSOS> CURSOS { get; set; }
    }
}
