/*
 * Gives DLFotosSync a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class FotosSync : QuabeLor.SIGEv2.Entitys.DLFotosSync
    {
        public FotosSync()
            : base(Server.Database)
        {
        }
    }
}
