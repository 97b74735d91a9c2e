/*
 * Gives DLGruposMsgs a parameterless constructor that passes Server.Database to the base.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class GruposMsgs : QuabeLor.SIGEv2.Entitys.DLGruposMsgs
    {
        public GruposMsgs() : base(Server.Database)
        {
        }
    }
}
