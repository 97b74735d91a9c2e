/*
 * Specializes DLCCSmsList to hold CCSms items and passes Server.Database to its base.
 */
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class CCSmsList : QuabeLor.SIGEv2.EntityLists.DLCCSmsList<CCSms>
    {
        public CCSmsList()
            : base(Server.Database)
        {
        }
    }
}
