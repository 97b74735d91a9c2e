/*
 * Binds the DLActualizacoes entity and its generic list, typed to Actualizacoes, to
 * Server.Database, which each parameterless constructor passes to its base constructor.
 */
using System.Data.Common;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.Entitys;
using QuabeLor.SIGEv2.EntityLists;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class Actualizacoes : DLActualizacoes
	{
		public Actualizacoes() : base(Server.Database)
		{
		}
	};//class
    public class ActualizacoesList : DLActualizacoesList<Actualizacoes>
    {
        public ActualizacoesList()
            : base(Server.Database)
        {
        }
    };
}
