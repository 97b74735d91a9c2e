/*
 * Gives DLPermitPos a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitPos : QuabeLor.SIGEv2.Entitys.DLPermitPos
    {
        public PermitPos()
            : base(Server.Database)
        {
        }
    }
}
