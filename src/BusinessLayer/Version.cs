/*
 * Binds the base to Server.Database; inside this namespace Version names this class, not
 * System.Version.
 */
using System;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class Version : DLVersion
	{
        public Version()
            : base(Server.Database)
        {
        }
    }
}
