/*
 * Collection of Refeicao entities whose base list is constructed with Server.Database.
 */
namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class RefeicaoList :
        QuabeLor.SIGEv2.EntityLists.DLRefeicaoList<Refeicao>
    {
        public RefeicaoList() : base(Server.Database) { }
    }
}
