/*
 * Gives DLAutoPermissoes a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoPermissoes : QuabeLor.SIGEv2.Entitys.DLAutoPermissoes
    {
        public AutoPermissoes()
            : base(Server.Database)
        {
        }
    }
}
