/*
 * Keeps one DLDadosEscola record as virtual properties over private fields, mostly strings plus
 * one byte array for Logo. The DB-only constructor binds the entity through CreateDatabase and
 * leaves every field null. The full constructor routes all values through the virtual Init, which
 * rebinds the DB and assigns each field in turn.
 */
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLDadosEscola : DLEntityBase
    {
#region Constructor Methods
		public DLDadosEscola(DB Database)
        {
			this.CreateDatabase(Database);
        }

		/// <summary>
		/// All parameters except Logo are strings, so the compiler cannot catch two of them passed
		/// in the wrong order, for example CodPostal1 and CodPostal2.
		/// </summary>
		public DLDadosEscola(DB Database, string CodigoEscolar, string CodPostal1, string CodPostal2, string DireccaoReg, string email, string EntidadeDeclaracao, string Fax, byte[] Logo, string Morada, string NIF, string Nome, string Telefone, string web)
        {
			this.CreateDatabase(Database);
			Init(Database, CodigoEscolar, CodPostal1, CodPostal2, DireccaoReg, email, EntidadeDeclaracao, Fax, Logo, Morada, NIF, Nome, Telefone, web);
        }

        
#endregion

#region Public Properties

		public virtual string CodigoEscolar
        {
			get { return _CodigoEscolar;}
			set { _CodigoEscolar = value; }
        }

        private string _CodigoEscolar;
		public virtual string CodPostal1
        {
			get { return _CodPostal1;}
			set { _CodPostal1 = value; }
        }

        private string _CodPostal1;
		public virtual string CodPostal2
        {
			get { return _CodPostal2;}
			set { _CodPostal2 = value; }
        }

        private string _CodPostal2;
		public virtual string DireccaoReg
        {
			get { return _DireccaoReg;}
			set { _DireccaoReg = value; }
        }

        private string _DireccaoReg;
		/// <summary>
		/// The lowercase email and web names are the member names callers must use; they are not
		/// renamed anywhere here.
		/// </summary>
		public virtual string email
        {
			get { return _email;}
			set { _email = value; }
        }

        private string _email;
		public virtual string EntidadeDeclaracao
        {
			get { return _EntidadeDeclaracao;}
			set { _EntidadeDeclaracao = value; }
        }

        private string _EntidadeDeclaracao;
		public virtual string Fax
        {
			get { return _Fax;}
			set { _Fax = value; }
        }

        private string _Fax;
		/// <summary>
		/// The getter hands out the stored array reference and the setter keeps the caller's
		/// reference, so later changes to that array show through Logo. Null is stored as null.
		/// </summary>
		public virtual byte[] Logo
        {
			get { return _Logo;}
			set { _Logo = value; }
        }

        private byte[] _Logo;
		public virtual string Morada
        {
			get { return _Morada;}
			set { _Morada = value; }
        }

        private string _Morada;
		public virtual string NIF
        {
			get { return _NIF;}
			set { _NIF = value; }
        }

        private string _NIF;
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
		public virtual string web
        {
			get { return _web;}
			set { _web = value; }
        }

        private string _web;
        
#endregion



		/// <summary>
		/// Replaces every field on each call, including setting Logo to whatever reference is
		/// passed. Because of the virtual dispatch, an override also takes over this work when the
		/// full constructor runs.
		/// </summary>
		public virtual void Init(DB Database, string CodigoEscolar, string CodPostal1, string CodPostal2, string DireccaoReg, string email, string EntidadeDeclaracao, string Fax, byte[] Logo, string Morada, string NIF, string Nome, string Telefone, string web)
        {
			this.CreateDatabase(Database);
			_CodigoEscolar = CodigoEscolar;
			_CodPostal1 = CodPostal1;
			_CodPostal2 = CodPostal2;
			_DireccaoReg = DireccaoReg;
			_email = email;
			_EntidadeDeclaracao = EntidadeDeclaracao;
			_Fax = Fax;
			_Logo = Logo;
			_Morada = Morada;
			_NIF = NIF;
			_Nome = Nome;
			_Telefone = Telefone;
			_web = web;
        }
    }
}
