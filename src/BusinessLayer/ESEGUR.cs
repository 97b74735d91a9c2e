/*
 * Gives DLESEGUR a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ESEGUR : QuabeLor.SIGEv2.Entitys.DLESEGUR
    {
        public ESEGUR()
            : base(Server.Database)
        {
        }
    }
}
