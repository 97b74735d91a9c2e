/*
 * Single RedeIP entity; its parameterless constructor passes Server.Database to the base.
 */
namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class RedeIP : 
        QuabeLor.SIGEv2.Entitys.DLRedeIP 
    {
        public RedeIP() : base(Server.Database) { }
        
    }
}
