/*
 * Gives DLLogImport a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class LogImport : QuabeLor.SIGEv2.Entitys.DLLogImport
    {
        public LogImport()
            : base(Server.Database)
        {
        }
    }
}
