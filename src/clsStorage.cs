/*
 * An empty class with only a parameterless constructor and no state.
 */
using System.Windows.Forms;

namespace LPM
{
    class clsStorage
    {
        public clsStorage()
        {
        }

    }
}
