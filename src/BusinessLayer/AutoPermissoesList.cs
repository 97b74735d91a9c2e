/*
 * Specializes DLAutoPermissoesList to hold AutoPermissoes items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoPermissoesList : QuabeLor.SIGEv2.EntityLists.DLAutoPermissoesList<AutoPermissoes>
    {
        public AutoPermissoesList()
            : base(Server.Database)
        {
        }
    }
}
