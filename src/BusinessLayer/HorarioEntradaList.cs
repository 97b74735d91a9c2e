/*
 * Specializes DLHorarioEntradaList to hold HorarioEntrada items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioEntradaList : QuabeLor.SIGEv2.EntityLists.DLHorarioEntradaList<HorarioEntrada>
    {
        public HorarioEntradaList()
            : base(Server.Database)
        {
        }
    }
}
