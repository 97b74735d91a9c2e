/*
 * Specializes DLGruposRelatoriosList to hold GruposRelatorios items and passes Server.Database to
 * its base constructor.
 */
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class GruposRelatoriosList : QuabeLor.SIGEv2.EntityLists.DLGruposRelatoriosList<GruposRelatorios>
    {
        public GruposRelatoriosList()
            : base(Server.Database)
        {
        }
    }
}
