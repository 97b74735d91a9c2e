/*
 * Gives DLAutoSystems a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoSystems : QuabeLor.SIGEv2.Entitys.DLAutoSystems
    {
        public AutoSystems()
            : base(Server.Database)
        {
        }
    }
}
