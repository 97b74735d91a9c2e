/*
 * Collection of RefeicaoMarc entities whose base list is constructed with Server.Database.
 */
namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class RefeicaoMarcList :
        QuabeLor.SIGEv2.EntityLists.DLRefeicaoMarcList<RefeicaoMarc>
    {
        public RefeicaoMarcList() : base(Server.Database) { }
    }
}
