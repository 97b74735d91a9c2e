/*
 * Specializes DLHorarioDesigList to hold HorarioDesig items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioDesigList : QuabeLor.SIGEv2.EntityLists.DLHorarioDesigList<HorarioDesig>
    {
        public HorarioDesigList()
            : base(Server.Database)
        {
        }
    }
}
