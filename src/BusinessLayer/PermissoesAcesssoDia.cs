/*
 * Gives DLPermissoesAcesssoDia a parameterless constructor that passes Server.Database to the
 * base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermissoesAcesssoDia : QuabeLor.SIGEv2.Entitys.DLPermissoesAcesssoDia
    {
        public PermissoesAcesssoDia()
            : base(Server.Database)
        {
        }
    }
}
