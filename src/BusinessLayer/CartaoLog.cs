/*
 * Gives DLCartaoLog a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class CartaoLog : QuabeLor.SIGEv2.Entitys.DLCartaoLog
    {
        public CartaoLog()
            : base(Server.Database)
        {
        }
    }
}
