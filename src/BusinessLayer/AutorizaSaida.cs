/*
 * Gives DLAutorizaSaida a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutorizaSaida : QuabeLor.SIGEv2.Entitys.DLAutorizaSaida
    {
        public AutorizaSaida()
            : base(Server.Database)
        {
        }
    }
}
