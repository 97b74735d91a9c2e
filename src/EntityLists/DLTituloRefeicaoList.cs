/*
 * Reloads the whole TituloRefeicao table into this list, with one Add per row that carries
 * _Database followed by the six column values in SELECT order.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;
using QuabeLor.SIGEv2.Entitys;
using Helper = QuabeLor.SIGEv2.Entitys.Helper;
namespace QuabeLor.SIGEv2.EntityLists
{
	public class DLTituloRefeicaoList<T> : EntityListBase<T> where T : DLTituloRefeicao, new()
	{
		public DLTituloRefeicaoList(DB Database) : base(Database) { }

		public override void SelectRowAll()
		{
			object[] Params = { };
			IDataReader Reader = db.ExecuteReader("SELECT TituloRefeicao.Deleted, TituloRefeicao.LimiteActivo, TituloRefeicao.MaxRef, TituloRefeicao.Principal, TituloRefeicao.RefCor, TituloRefeicao.Titulo FROM TituloRefeicao", Params);
			Clear();
			while (Reader.Read())
			{
				// Titulo, ordinal 5, is read through Helper.GetChars rather than GetString. No
				// column here is checked for NULL, so all six must be non-NULL.
				Add(new object[] { _Database, Reader.GetBoolean(0), Reader.GetBoolean(1), Reader.GetInt32(2), Reader.GetBoolean(3), Reader.GetString(4), Helper.GetChars(Reader, 5) });
			}
			Reader.Close();
			db.CloseConnection();
		}//function
	}//class
}
