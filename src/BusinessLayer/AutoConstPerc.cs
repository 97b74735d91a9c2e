/*
 * Gives DLAutoConstPerc a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoConstPerc : QuabeLor.SIGEv2.Entitys.DLAutoConstPerc
    {
        public AutoConstPerc()
            : base(Server.Database)
        {
        }
    }
}
