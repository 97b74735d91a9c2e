/*
 * Gives DLPermitGestor a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitGestor : QuabeLor.SIGEv2.Entitys.DLPermitGestor
    {
        public PermitGestor()
            : base(Server.Database)
        {
        }
    }
}
