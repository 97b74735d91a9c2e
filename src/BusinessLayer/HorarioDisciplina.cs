/*
 * Gives DLHorarioDisciplina a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioDisciplina : QuabeLor.SIGEv2.Entitys.DLHorarioDisciplina
    {
        public HorarioDisciplina()
            : base(Server.Database)
        {
        }
    }
}
