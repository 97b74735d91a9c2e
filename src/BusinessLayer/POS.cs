/*
 * Gives DLPOS a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class POS : QuabeLor.SIGEv2.Entitys.DLPOS
    {
        public POS()
            : base(Server.Database)
        {
        }
    }
}
