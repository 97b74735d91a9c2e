/*
 * Closes the generic base over SMSDEFMSG and binds it to Server.Database.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class SMSDEFMSGList : DLSMSDEFMSGList<SMSDEFMSG>
	{
        public SMSDEFMSGList() : base(Server.Database) { }
    }
}
