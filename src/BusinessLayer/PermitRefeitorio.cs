/*
 * Gives DLPermitRefeitorio a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitRefeitorio : QuabeLor.SIGEv2.Entitys.DLPermitRefeitorio
    {
        public PermitRefeitorio()
            : base(Server.Database)
        {
        }
    }
}
