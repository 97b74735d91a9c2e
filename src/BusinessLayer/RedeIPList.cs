namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class RedeIPList : 
        QuabeLor.SIGEv2.EntityLists.DLRedeIPList<RedeIP> 
    {
        public RedeIPList()
            : base(Server.Database) { }

        /// <summary>
        /// Returns the IP designation for identifier p, or an empty string when no row matches;
        /// only the first match is used.
        /// </summary>
        internal static string GetNome(int p)
        {
            RedeIPList rdList = new RedeIPList();
            rdList.SelectByID(p);
            
            if (rdList.Count == 0) return "";
            else return rdList[0].DesignacaoIP;            
        }    
    }
}
