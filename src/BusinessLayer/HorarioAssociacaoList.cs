/*
 * Specializes DLHorarioAssociacaoList to hold HorarioAssociacao items and passes Server.Database
 * to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioAssociacaoList : QuabeLor.SIGEv2.EntityLists.DLHorarioAssociacaoList<HorarioAssociacao>
    {
        public HorarioAssociacaoList()
            : base(Server.Database)
        {
        }
    }
}
