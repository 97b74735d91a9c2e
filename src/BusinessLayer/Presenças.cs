/*
 * Gives DLPresenças a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Presenças : QuabeLor.SIGEv2.Entitys.DLPresenças
    {
        public Presenças()
            : base(Server.Database)
        {
        }
    }
}
