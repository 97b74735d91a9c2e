/*
 * Holds one record of eight values (Data, DispositivoID, Memoria, Processador, SistemaOP, Tipo,
 * Versao and VersaoDB) as plain virtual properties over private fields. Either constructor binds a
 * DB through CreateDatabase, and the full constructor then passes every value to Init. Init can
 * also refill an existing instance. The properties do no validation or conversion.
 */
using System;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.Entitys
{
	public class DLActualizacoes : DLEntityBase
	{
		private System.DateTime _Data;
		private int _DispositivoID;
		private string _Memoria;
		private string _Processador;
		private string _SistemaOP;
		private int _Tipo;
		private string _Versao;
		private string _VersaoDB;
	
		/// <summary>
		/// Leaves every field at its default: DateTime.MinValue for Data, 0 for the ints and null
		/// for the strings.
		/// </summary>
		public DLActualizacoes(DB Database)
		{
			CreateDatabase(Database);
		}

		public DLActualizacoes(DB Database, System.DateTime Data, int DispositivoID, string Memoria, string Processador, string SistemaOP, int Tipo, string Versao, string VersaoDB)
		{
			CreateDatabase(Database);
			// Init calls CreateDatabase again with the same DB, so the binding is made twice with
			// one value.
			Init(Database, Data, DispositivoID, Memoria, Processador, SistemaOP, Tipo, Versao, VersaoDB);
		}

		public virtual System.DateTime Data
		{
			get { return _Data; }
			set { _Data = value; }
		}
		public virtual int DispositivoID
		{
			get { return _DispositivoID; }
			set { _DispositivoID = value; }
		}
		public virtual string Memoria
		{
			get { return _Memoria; }
			set { _Memoria = value; }
		}
		public virtual string Processador
		{
			get { return _Processador; }
			set { _Processador = value; }
		}
		public virtual string SistemaOP
		{
			get { return _SistemaOP; }
			set { _SistemaOP = value; }
		}
		public virtual int Tipo
		{
			get { return _Tipo; }
			set { _Tipo = value; }
		}
		public virtual string Versao
		{
			get { return _Versao; }
			set { _Versao = value; }
		}
		public virtual string VersaoDB
		{
			get { return _VersaoDB; }
			set { _VersaoDB = value; }
		}

		/// <summary>
		/// Rebinds to the given DB before overwriting all eight fields, so reusing an instance with
		/// a different DB also changes its binding.
		/// </summary>
		public virtual void Init(DB Database, System.DateTime Data, int DispositivoID, string Memoria, string Processador, string SistemaOP, int Tipo, string Versao, string VersaoDB)
		{
			CreateDatabase(Database);
			this._Data = Data;
			this._DispositivoID = DispositivoID;
			this._Memoria = Memoria;
			this._Processador = Processador;
			this._SistemaOP = SistemaOP;
			this._Tipo = Tipo;
			this._Versao = Versao;
			this._VersaoDB = VersaoDB;
		}	
	}
}
