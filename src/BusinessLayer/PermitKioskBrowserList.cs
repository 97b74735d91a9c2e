/*
 * Specializes DLPermitKioskBrowserList to hold PermitKioskBrowser items and passes Server.Database
 * to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitKioskBrowserList : QuabeLor.SIGEv2.EntityLists.DLPermitKioskBrowserList<PermitKioskBrowser>
    {
        public PermitKioskBrowserList()
            : base(Server.Database)
        {
        }
    }
}
