/*
 * Gives DLPermitKioskBrowser a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitKioskBrowser : QuabeLor.SIGEv2.Entitys.DLPermitKioskBrowser
    {
        public PermitKioskBrowser()
            : base(Server.Database)
        {
        }
    }
}
