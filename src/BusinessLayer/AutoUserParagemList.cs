/*
 * Specializes DLAutoUserParagemList to hold AutoUserParagem items and passes Server.Database to
 * its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoUserParagemList : QuabeLor.SIGEv2.EntityLists.DLAutoUserParagemList<AutoUserParagem>
    {
        public AutoUserParagemList()
            : base(Server.Database)
        {
        }
    }
}
