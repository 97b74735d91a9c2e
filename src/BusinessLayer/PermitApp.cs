/*
 * Gives DLPermitApp a Server.Database constructor plus a static IsOperador check that builds a
 * fresh PermitAppList on each call and returns its CheckExists answer for Uid.
 */
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class PermitApp : QuabeLor.SIGEv2.Entitys.DLPermitApp
    {
        public PermitApp()
            : base(Server.Database)
        {
        }
        public static bool IsOperador(long Uid)
        {
            PermitAppList _appperms = new PermitAppList();
            return _appperms.CheckExists(Uid);            
        }
    }
}
