/*
 * Loads every Presenças row into this list, replacing its contents, and closes the reader before
 * the connection. Nine columns are read per row and placed behind _Database in SELECT order.
 */
namespace QuabeLor.SIGEv2.EntityLists
{
	using System;
	using QuabeLor.SIGEv2.Entitys;
	
	public class DLPresençasList<T> : EntityListBase<T> where T : DLPresenças, new()
	{
		
		public DLPresençasList(QuabeLor.SIGEv2.Entitys.DB Database) : 
				base(Database)
		{
		}

		public override void SelectRowAll()
		{
			
			object[] parameters = new object[0];
			System.Data.IDataReader dataReader = db.ExecuteReader("SELECT Presenças.Dia, Presenças.DispositivoID, Presenças.DispositivoID_CAM, Presenças.Hora, Presenças.HoraStr, Presenças.Motivo, Presenças.PresencasID, Presenças.Tipo, Presenças.UID FROM Presenças", parameters);
			
			Clear();
			
			while (dataReader.Read())
			{
				
				// A NULL Dia or Hora becomes 1 January 1800, and a NULL HoraStr, Motivo, Tipo or
				// UID becomes "" or 0. Only DispositivoID, DispositivoID_CAM and PresencasID are
				// read without a check.
				Add(new object[] {
					_Database, 
					(dataReader.IsDBNull(0) ? new System.DateTime(1800, 1, 1) : dataReader.GetDateTime(0)), 
					dataReader.GetInt32(1), 
					dataReader.GetInt32(2), 
					(dataReader.IsDBNull(3) ? new System.DateTime(1800, 1, 1) : dataReader.GetDateTime(3)), 
					(dataReader.IsDBNull(4) ? "" : QuabeLor.SIGEv2.Entitys.Helper.GetChars(dataReader, 4)), 
					(dataReader.IsDBNull(5) ? "" : dataReader.GetString(5)), 
					dataReader.GetInt32(6), 
					(dataReader.IsDBNull(7) ? "" : dataReader.GetString(7)), 
					(dataReader.IsDBNull(8) ? 0 : dataReader.GetInt32(8))});
			}
			
			dataReader.Close();
			db.CloseConnection();
			
			
		}
	}
}
