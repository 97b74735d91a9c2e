/*
 * Gives DLGruposRelatorios a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class GruposRelatorios : QuabeLor.SIGEv2.Entitys.DLGruposRelatorios
    {
        public GruposRelatorios()
            : base(Server.Database)
        {
        }
    }
}
