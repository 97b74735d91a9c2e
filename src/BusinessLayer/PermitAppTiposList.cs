/*
 * Specializes DLPermitAppTiposList to hold PermitAppTipos items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitAppTiposList : QuabeLor.SIGEv2.EntityLists.DLPermitAppTiposList<PermitAppTipos>
    {
        public PermitAppTiposList()
            : base(Server.Database)
        {
        }
    }
}
