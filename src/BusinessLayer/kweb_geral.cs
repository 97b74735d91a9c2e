/*
 * Gives DLkweb_geral a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class kweb_geral : QuabeLor.SIGEv2.Entitys.DLkweb_geral
    {
        public kweb_geral() : base(Server.Database)
        {
        }
    }
}
