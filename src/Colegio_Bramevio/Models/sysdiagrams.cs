namespace Colegio_Bramevio.Models
{
    public partial class sysdiagrams
    {
    }
}
