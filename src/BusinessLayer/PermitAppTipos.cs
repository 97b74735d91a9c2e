/*
 * Gives DLPermitAppTipos a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitAppTipos : QuabeLor.SIGEv2.Entitys.DLPermitAppTipos
    {
        public PermitAppTipos()
            : base(Server.Database)
        {
        }
    }
}
