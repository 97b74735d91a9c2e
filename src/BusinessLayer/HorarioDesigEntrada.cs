/*
 * Gives DLHorarioDesigEntrada a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioDesigEntrada : QuabeLor.SIGEv2.Entitys.DLHorarioDesigEntrada
    {
        public HorarioDesigEntrada()
            : base(Server.Database)
        {
        }
    }
}
