/*
 * Read-only row holding a NOMBRE and a nullable count in CURSOS_CON_PROMEDIO_ROJO.
 */
namespace Colegio_Bramevio.Models
{
    using System;
    
    public partial class ALUMNOS_PROMEDIO_ROJO
    {
        public string NOMBRE { get; set; }
        public Nullable<int> CURSOS_CON_PROMEDIO_ROJO { get; set; }
    }
}
