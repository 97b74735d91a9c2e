/*
 * Gives DLErrorLog a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class ErrorLog : QuabeLor.SIGEv2.Entitys.DLErrorLog
    {
        public ErrorLog()
            : base(Server.Database)
        {
        }
    }
}
