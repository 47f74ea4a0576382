using System.Windows.Forms;
using SimDefinitions;
using SismoFlightSimModules;

namespace AlbatrossService
{
    /// <summary>
    /// Window of one SimCards board, titled with the board and the name it was given.
    /// </summary>
    public class SimCardBoardFrm : Form
    {
        /// <summary>
        /// Shows the window, not modal, for board iID of the board named sDen.
        /// </summary>
        public void Show(IWin32Window oOwner, SimCardBoardID iID, string sDen)
        {
            this.Text = iID + " - " + sDen;
            this.Show(oOwner);
        }
    }

    public class SimCardMotherFrm : SimCardBoardFrm
    {
        private readonly SismoFlightSimModsMger moSismoFlightSimModsMger;

        public SimCardMotherFrm(SismoFlightSimModsMger oSismoFlightSimModsMger)
        {
            this.moSismoFlightSimModsMger = oSismoFlightSimModsMger;
        }

        public void Show(IWin32Window oOwner, string sDen)
        {
            this.Show(oOwner, SimCardBoardID.MotherBoard, sDen);
        }
    }

    public class SImCardInputs64Frm : SimCardBoardFrm
    {
        private readonly SismoFlightSimModsMger moSismoFlightSimModsMger;

        public SImCardInputs64Frm(SismoFlightSimModsMger oSismoFlightSimModsMger)
        {
            this.moSismoFlightSimModsMger = oSismoFlightSimModsMger;
        }
    }

    public class SImCardOutputs64Frm : SimCardBoardFrm
    {
    }

    public class SImCardDisplays32Frm : SimCardBoardFrm
    {
    }
}
