// Stand-in for Microsoft Visual Basic PowerPacks, which is not on this machine. topsis3 declares a
// ShapeContainer field and imports the Printing namespace; neither is called, so both stay empty.
namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : System.Windows.Forms.Control
    {
    }
}

namespace Microsoft.VisualBasic.PowerPacks.Printing
{
    public class PrintForm : System.ComponentModel.Component
    {
    }
}
