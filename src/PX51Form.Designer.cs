namespace GALSARIA
{
    public partial class PX51Form
    {
    }
}
