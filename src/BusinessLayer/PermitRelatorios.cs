/*
 * Gives DLPermitRelatorios a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitRelatorios : QuabeLor.SIGEv2.Entitys.DLPermitRelatorios
    {
        public PermitRelatorios()
            : base(Server.Database)
        {
        }
    }
}
