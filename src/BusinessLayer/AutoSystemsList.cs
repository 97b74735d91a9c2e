/*
 * Specializes DLAutoSystemsList to hold AutoSystems items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoSystemsList : QuabeLor.SIGEv2.EntityLists.DLAutoSystemsList<AutoSystems>
    {
        public AutoSystemsList()
            : base(Server.Database)
        {
        }
    }
}
