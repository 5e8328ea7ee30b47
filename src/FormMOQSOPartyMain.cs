using System.Windows.Forms;

namespace QSOMO
{
    // The calling program's main form; the watch list uses nothing of it.
    public class FormMOQSOPartyMain : Form
    {
    }
}
