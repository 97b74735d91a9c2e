/*
 * Gives DLAutoVoltas a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class AutoVoltas : QuabeLor.SIGEv2.Entitys.DLAutoVoltas
    {
        public AutoVoltas()
            : base(Server.Database)
        {
        }
    }
}
