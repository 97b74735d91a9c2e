/*
 * Gives DLDefs a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Defs : QuabeLor.SIGEv2.Entitys.DLDefs
    {
        public Defs()
            : base(Server.Database)
        {
        }
    }
}
