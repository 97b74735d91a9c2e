/*
 * Specializes DLAutoParagensList to hold AutoParagens items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoParagensList : QuabeLor.SIGEv2.EntityLists.DLAutoParagensList<AutoParagens>
    {
        public AutoParagensList()
            : base(Server.Database)
        {
        }
    }
}
