/*
 * Holds one DLFornecedor record as virtual properties over private string fields plus one int id.
 * The DB-only constructor leaves every string null. The full constructor binds the DB and then
 * fills the fields through Init.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLFornecedor : DLEntityBase
    {
#region Constructor Methods
		public DLFornecedor(DB Database)
        {
			this.CreateDatabase(Database);
        }

		/// <summary>
		/// Six of the seven values are strings in alphabetical order, so only careful ordering
		/// keeps Morada, Nome and Telefone in their own fields.
		/// </summary>
		public DLFornecedor(DB Database, string CodPostal1, string Email, int FornecedorID, string Localidade, string Morada, string Nome, string Telefone)
        {
			this.CreateDatabase(Database);
			Init(Database, CodPostal1, Email, FornecedorID, Localidade, Morada, Nome, Telefone);
        }

        
#endregion

#region Public Properties

		public virtual string CodPostal1
        {
			get { return _CodPostal1;}
			set { _CodPostal1 = value; }
        }

        private string _CodPostal1;
		/// <summary>
		/// No format check; any string, empty or null, is stored.
		/// </summary>
		public virtual string Email
        {
			get { return _Email;}
			set { _Email = value; }
        }

        private string _Email;
		public virtual int FornecedorID
        {
			get { return _FornecedorID;}
			set { _FornecedorID = value; }
        }

        private int _FornecedorID;
		public virtual string Localidade
        {
			get { return _Localidade;}
			set { _Localidade = value; }
        }

        private string _Localidade;
		public virtual string Morada
        {
			get { return _Morada;}
			set { _Morada = value; }
        }

        private string _Morada;
		public virtual string Nome
        {
			get { return _Nome;}
			set { _Nome = value; }
        }

        private string _Nome;
		public virtual string Telefone
        {
			get { return _Telefone;}
			set { _Telefone = value; }
        }

        private string _Telefone;
        
#endregion



		/// <summary>
		/// Binds the DB again before it copies each argument, then overwrites every field.
		/// </summary>
		public virtual void Init(DB Database, string CodPostal1, string Email, int FornecedorID, string Localidade, string Morada, string Nome, string Telefone)
        {
			this.CreateDatabase(Database);
			_CodPostal1 = CodPostal1;
			_Email = Email;
			_FornecedorID = FornecedorID;
			_Localidade = Localidade;
			_Morada = Morada;
			_Nome = Nome;
			_Telefone = Telefone;
        }
    }
}
