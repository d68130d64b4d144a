/*
 * Link row that pairs one CURSOS with one PROFESORES through their ids, with a separate ID of its
 * own.
 */
namespace Colegio_Bramevio.Models
{
    public partial class PROFESORES_POR_CURSO
    {
        public int ID_CURSO { get; set; }
        public int ID_PROFESOR { get; set; }
        public int ID { get; set; }
    
        public virtual CURSOS CURSOS { get; set; }
        public virtual PROFESORES PROFESORES { get; set; }
    }
}
