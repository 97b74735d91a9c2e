/*
 * Gives DLHorarioEntrada a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioEntrada : QuabeLor.SIGEv2.Entitys.DLHorarioEntrada
    {
        public HorarioEntrada()
            : base(Server.Database)
        {
        }
    }
}
