/*
 * Collection of RedeCAN entities whose base list is constructed with Server.Database.
 */
namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class RedeCANList :
        QuabeLor.SIGEv2.EntityLists.DLRedeCANList<RedeCAN>
    {
        public RedeCANList()
            : base(Server.Database)
        { }   
    }
}
