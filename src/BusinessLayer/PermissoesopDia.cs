/*
 * Gives DLPermissoesopDia a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermissoesopDia : QuabeLor.SIGEv2.Entitys.DLPermissoesopDia
    {
        public PermissoesopDia()
            : base(Server.Database)
        {
        }
    }
}
