/*
 * Specializes DLPOSList to hold POS items and passes Server.Database to its base.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class POSList : QuabeLor.SIGEv2.EntityLists.DLPOSList<POS>
    {
        public POSList()
            : base(Server.Database)
        {
        }
    }
}
