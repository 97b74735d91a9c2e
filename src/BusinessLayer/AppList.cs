/*
 * Specializes DLAppList to hold App items and passes Server.Database to its base.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AppList : DLAppList<App>
    {
        public AppList() : base(Server.Database)
        {
        }
    }
}
