/*
 * Single RefeicaoMarc entity; its parameterless constructor passes Server.Database to the base.
 */
namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class RefeicaoMarc :
        QuabeLor.SIGEv2.Entitys.DLRefeicaoMarc
    {
        public RefeicaoMarc() : base(Server.Database) { }
    }
}
