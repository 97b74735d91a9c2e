/*
 * Gives DLFamilia a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Familia : QuabeLor.SIGEv2.Entitys.DLFamilia
    {
        public Familia()
            : base(Server.Database)
        {
        }
    }
}
