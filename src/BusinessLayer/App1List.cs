/*
 * Specializes DLApp1List to hold App1 items and passes Server.Database to its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class App1List : QuabeLor.SIGEv2.EntityLists.DLApp1List<App1>
    {
        public App1List() : base(Server.Database)
        {
        }

    }
}
