/*
 * Specializes DLHorarioDesigEntradaList to hold HorarioDesigEntrada items and passes
 * Server.Database to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioDesigEntradaList : QuabeLor.SIGEv2.EntityLists.DLHorarioDesigEntradaList<HorarioDesigEntrada>
    {
        public HorarioDesigEntradaList()
            : base(Server.Database)
        {
        }
    }
}
