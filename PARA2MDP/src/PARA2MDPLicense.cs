/*
 * Subclasses License and sets its inherited version and key members to fixed values on
 * construction.
 */
using System.Windows.Forms;
using Gui;

namespace PARA2MDP
{
    public class PARA2MDPLicense : License
    {
        public PARA2MDPLicense()
        {
            sC2_SYSVER = "5.5";
            sC2_SYSVER_BASE = "5.5";
            KEY = "md-para";
        }
    }

   
}
