/*
 * Gives DLAutoParagens a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoParagens : QuabeLor.SIGEv2.Entitys.DLAutoParagens
    {
        public AutoParagens()
            : base(Server.Database)
        {
        }
    }
}
