/*
 * Single Refeicao entity; its parameterless constructor passes Server.Database to the base.
 */
namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Refeicao : 
        QuabeLor.SIGEv2.Entitys.DLRefeicao
    {
        public Refeicao() : base(Server.Database) { }
    }
}
