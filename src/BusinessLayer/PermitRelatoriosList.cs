/*
 * Specializes DLPermitRelatoriosList to hold PermitRelatorios items and passes Server.Database to
 * its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitRelatoriosList : QuabeLor.SIGEv2.EntityLists.DLPermitRelatoriosList<PermitRelatorios>
    {
        public PermitRelatoriosList()
            : base(Server.Database)
        {
        }
    }
}
