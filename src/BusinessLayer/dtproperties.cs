/*
 * Gives DLdtproperties a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class dtproperties : QuabeLor.SIGEv2.Entitys.DLdtproperties
    {
        public dtproperties()
            : base(Server.Database)
        {
        }
    }
}
