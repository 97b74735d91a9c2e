/*
 * Gives DLPermitPorteiro a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitPorteiro : QuabeLor.SIGEv2.Entitys.DLPermitPorteiro
    {
        public PermitPorteiro()
            : base(Server.Database)
        {
        }
    }
}
