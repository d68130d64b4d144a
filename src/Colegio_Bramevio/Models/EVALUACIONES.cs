/*
 * One NOTA, stored as a double, for the ALUMNOS row ID_ALUMNO on the PRUEBAS row ID_PRUEBA, with
 * navigation to both rows.
 */
namespace Colegio_Bramevio.Models
{
    public partial class EVALUACIONES
    {
        public int ID_EVALUACION { get; set; }
        public int ID_PRUEBA { get; set; }
        public int ID_ALUMNO { get; set; }
        public double NOTA { get; set; }
    
        public virtual ALUMNOS ALUMNOS { get; set; }
        public virtual PRUEBAS PRUEBAS { get; set; }
    }
}
