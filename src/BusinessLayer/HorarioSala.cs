/*
 * Gives DLHorarioSala a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioSala : QuabeLor.SIGEv2.Entitys.DLHorarioSala
    {
        public HorarioSala()
            : base(Server.Database)
        {
        }
    }
}
