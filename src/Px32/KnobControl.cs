/*
 * Declares an empty internal class that has only a parameterless constructor.
 */
using System.Windows.Forms;
namespace Px32
{
    class KnobControl
    {
        public KnobControl()
        {
        }
    }
}
