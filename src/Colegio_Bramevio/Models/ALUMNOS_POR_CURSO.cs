/*
 * Link row that pairs one CURSOS with one ALUMNOS through their ids, with its own ID value beside
 * the two foreign keys.
 */
namespace Colegio_Bramevio.Models
{
    public partial class ALUMNOS_POR_CURSO
    {
        public int ID_CURSO { get; set; }
        public int ID_ALUMNO { get; set; }
        public int ID { get; set; }
    
        public virtual ALUMNOS ALUMNOS { get; set; }
        public virtual CURSOS CURSOS { get; set; }
    }
}
