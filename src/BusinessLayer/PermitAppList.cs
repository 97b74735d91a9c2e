/*
 * Specializes DLPermitAppList for PermitApp items; PermitApp.IsOperador creates one per call.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitAppList : QuabeLor.SIGEv2.EntityLists.DLPermitAppList<PermitApp>
    {
        public PermitAppList()
            : base(Server.Database)
        {
        }
    }
}
