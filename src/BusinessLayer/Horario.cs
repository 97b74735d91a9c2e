/*
 * Gives DLHorario a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Horario : QuabeLor.SIGEv2.Entitys.DLHorario
    {
        public Horario()
            : base(Server.Database)
        {
        }
    }
}
