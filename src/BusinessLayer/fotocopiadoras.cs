/*
 * Gives DLfotocopiadoras a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class fotocopiadoras : QuabeLor.SIGEv2.Entitys.DLfotocopiadoras
    {
        public fotocopiadoras()
            : base(Server.Database)
        {
        }
    }
}
