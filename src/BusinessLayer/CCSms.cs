/*
 * Gives DLCCSms a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class CCSms : QuabeLor.SIGEv2.Entitys.DLCCSms
    {
        public CCSms()
            : base(Server.Database)
        {
        }
    }
}
