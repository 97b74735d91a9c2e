/*
 * Gives DLParque a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Parque : QuabeLor.SIGEv2.Entitys.DLParque
    {
        public Parque()
            : base(Server.Database)
        {
        }
    }
}
