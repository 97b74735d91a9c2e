/*
 * Specializes DLAutoConstPercList to hold AutoConstPerc items and passes Server.Database to its
 * base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoConstPercList : QuabeLor.SIGEv2.EntityLists.DLAutoConstPercList<AutoConstPerc>
    {
        public AutoConstPercList()
            : base(Server.Database)
        {
        }
    }
}
