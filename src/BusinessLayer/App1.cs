/*
 * Gives DLApp1 a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class App1 : QuabeLor.SIGEv2.Entitys.DLApp1
    {
        public App1() : base(Server.Database)
        {
        }
    }
}
