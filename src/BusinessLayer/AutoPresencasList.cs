/*
 * Specializes DLAutoPresencasList to hold AutoPresencas items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoPresencasList : QuabeLor.SIGEv2.EntityLists.DLAutoPresencasList<AutoPresencas>
    {
        public AutoPresencasList()
            : base(Server.Database)
        {
        }
    }
}
