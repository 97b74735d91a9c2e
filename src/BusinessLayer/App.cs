/*
 * Gives DLApp a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class App : QuabeLor.SIGEv2.Entitys.DLApp
    {
        public App() : base(Server.Database)
        {
        }
    }
}
