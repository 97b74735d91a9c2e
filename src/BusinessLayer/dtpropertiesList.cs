/*
 * Specializes DLdtpropertiesList to hold dtproperties items and passes Server.Database to its base
 * constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class dtpropertiesList : QuabeLor.SIGEv2.EntityLists.DLdtpropertiesList<dtproperties>
    {
        public dtpropertiesList()
            : base(Server.Database)
        {
        }
    }
}
