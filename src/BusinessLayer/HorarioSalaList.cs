/*
 * Specializes DLHorarioSalaList to hold HorarioSala items and passes Server.Database to its base.
 */
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioSalaList : QuabeLor.SIGEv2.EntityLists.DLHorarioSalaList<HorarioSala>
    {
        public HorarioSalaList()
            : base(Server.Database)
        {
        }
    }
}
