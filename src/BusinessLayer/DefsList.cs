/*
 * Specializes DLDefsList to hold Defs items and passes Server.Database to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class DefsList : QuabeLor.SIGEv2.EntityLists.DLDefsList<Defs>
    {
        public DefsList()
            : base(Server.Database)
        {
        }
    }
}
