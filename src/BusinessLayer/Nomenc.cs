/*
 * Gives DLNomenc a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Nomenc : QuabeLor.SIGEv2.Entitys.DLNomenc
    {
        public Nomenc()
            : base(Server.Database)
        {
        }
    }
}
