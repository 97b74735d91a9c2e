/*
 * Gives DLPermissoesop a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Permissoesop : QuabeLor.SIGEv2.Entitys.DLPermissoesop
    {
        public Permissoesop()
            : base(Server.Database)
        {
        }
    }
}
