using System.Windows.Forms;

namespace ISORhino1221552019
{
    ///<summary>The panel that the ISORhino dock bar holds.</summary>
    public class ISORhinoCsWinFormPanel : UserControl
    {
    }
}
