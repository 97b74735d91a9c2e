namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class RedeIPList : 
        QuabeLor.SIGEv2.EntityLists.DLRedeIPList<RedeIP> 
    {
        public RedeIPList()
            : base(Server.Database) { }

        /// <summary>
        /// Returns the IP designation for identifier id, or an empty string when no row matches;
        /// only the first match is used.
        /// </summary>
        internal static string GetNome(int id)
        {
            RedeIPList rdList = new RedeIPList();
            rdList.SelectByID(id);
            
            if (rdList.Count == 0) return "";
            else return rdList[0].DesignacaoIP;            
        }    
    }
}
