/*
 * Closes the base over this namespace's Version, which takes precedence over the imported
 * System.Version.
 */
using System;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class VersionList : DLVersionList<Version>
	{
        public VersionList() : base(Server.Database) { }
    }
}
