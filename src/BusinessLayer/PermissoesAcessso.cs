/*
 * Gives DLPermissoesAcessso a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermissoesAcessso : QuabeLor.SIGEv2.Entitys.DLPermissoesAcessso
    {
        public PermissoesAcessso()
            : base(Server.Database)
        {
        }
    }
}
