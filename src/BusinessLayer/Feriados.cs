/*
 * Gives DLFeriados a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Feriados : QuabeLor.SIGEv2.Entitys.DLFeriados
    {
        public Feriados()
            : base(Server.Database)
        {
        }
    }
}
