/*
 * Entity for a PROFESORES row with a NOMBRE. Its links to CURSOS go through PROFESORES_POR_CURSO,
 * a set the constructor starts empty so it is never null.
 */
namespace Colegio_Bramevio.Models
{
    using System.Collections.Generic;
    
    public partial class PROFESORES
    {
        public PROFESORES()
        {
            this.PROFESORES_POR_CURSO = new HashSet<PROFESORES_POR_CURSO>();
        }
    
        public int ID_PROFESOR { get; set; }
        public string NOMBRE { get; set; }
    
        public virtual ICollection<PROFESORES_POR_CURSO> PROFESORES_POR_CURSO { get; set; }
    }
}
