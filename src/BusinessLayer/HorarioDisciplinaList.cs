/*
 * Specializes DLHorarioDisciplinaList to hold HorarioDisciplina items and passes Server.Database
 * to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioDisciplinaList : QuabeLor.SIGEv2.EntityLists.DLHorarioDisciplinaList<HorarioDisciplina>
    {
        public HorarioDisciplinaList()
            : base(Server.Database)
        {
        }
    }
}
