/*
 * Keeps one DLFuncionarios record as virtual properties over private fields, most of them strings,
 * plus a birth date, a bool and two int ids. Both constructors bind the DB through CreateDatabase.
 * The full constructor forwards seventeen values to the virtual Init, which binds the DB again
 * before it assigns each field. A DB-only instance has null strings, 0 ids, false for Sexo and
 * DateTime.MinValue for the date.
 */
using System;
using System.Data.Common;

namespace QuabeLor.SIGEv2.Entitys
{    public class DLFuncionarios : DLEntityBase
    {
#region Constructor Methods
		public DLFuncionarios(DB Database)
        {
			this.CreateDatabase(Database);
        }

		/// <summary>
		/// Arguments run alphabetically; the three CodPostal strings and the three phone strings
		/// sit next to each other, so a shift by one position compiles and puts each value in its
		/// neighbour's field.
		/// </summary>
		public DLFuncionarios(DB Database, string CodPostal1, string CodPostal2, string CodPostal3, DateTime Data_Nascimento, string Email, int FuncionarioID, string Localidade, string Morada, string Nacionalidade, string Naturalidade, string Naturalidade2, string Nome, bool Sexo, string TelefoneEmprego, string TelefoneResidencia, string Telemovel, int UId)
        {
			this.CreateDatabase(Database);
			Init(Database, CodPostal1, CodPostal2, CodPostal3, Data_Nascimento, Email, FuncionarioID, Localidade, Morada, Nacionalidade, Naturalidade, Naturalidade2, Nome, Sexo, TelefoneEmprego, TelefoneResidencia, Telemovel, UId);
        }

        
#endregion

#region Public Properties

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
		public virtual string CodPostal3
        {
			get { return _CodPostal3;}
			set { _CodPostal3 = value; }
        }

        private string _CodPostal3;
		/// <summary>
		/// Non-nullable, so a missing birth date can only appear as a sentinel value such as
		/// DateTime.MinValue.
		/// </summary>
		public virtual DateTime Data_Nascimento
        {
			get { return _Data_Nascimento;}
			set { _Data_Nascimento = value; }
        }

        private DateTime _Data_Nascimento;
		public virtual string Email
        {
			get { return _Email;}
			set { _Email = value; }
        }

        private string _Email;
		public virtual int FuncionarioID
        {
			get { return _FuncionarioID;}
			set { _FuncionarioID = value; }
        }

        private int _FuncionarioID;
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
		public virtual string Nacionalidade
        {
			get { return _Nacionalidade;}
			set { _Nacionalidade = value; }
        }

        private string _Nacionalidade;
		public virtual string Naturalidade
        {
			get { return _Naturalidade;}
			set { _Naturalidade = value; }
        }

        private string _Naturalidade;
		public virtual string Naturalidade2
        {
			get { return _Naturalidade2;}
			set { _Naturalidade2 = value; }
        }

        private string _Naturalidade2;
		public virtual string Nome
        {
			get { return _Nome;}
			set { _Nome = value; }
        }

        private string _Nome;
		/// <summary>
		/// A bool, so only two states can be stored and "unknown" cannot be told apart from false.
		/// </summary>
		public virtual bool Sexo
        {
			get { return _Sexo;}
			set { _Sexo = value; }
        }

        private bool _Sexo;
		public virtual string TelefoneEmprego
        {
			get { return _TelefoneEmprego;}
			set { _TelefoneEmprego = value; }
        }

        private string _TelefoneEmprego;
		public virtual string TelefoneResidencia
        {
			get { return _TelefoneResidencia;}
			set { _TelefoneResidencia = value; }
        }

        private string _TelefoneResidencia;
		public virtual string Telemovel
        {
			get { return _Telemovel;}
			set { _Telemovel = value; }
        }

        private string _Telemovel;
		/// <summary>
		/// Separate from FuncionarioID; this class keeps the two ints without linking them.
		/// </summary>
		public virtual int UId
        {
			get { return _UId;}
			set { _UId = value; }
        }

        private int _UId;
        
#endregion



		/// <summary>
		/// Overwrites all seventeen fields in one pass, so a partial update needs the current
		/// values passed back in or the individual setters used instead.
		/// </summary>
		public virtual void Init(DB Database, string CodPostal1, string CodPostal2, string CodPostal3, DateTime Data_Nascimento, string Email, int FuncionarioID, string Localidade, string Morada, string Nacionalidade, string Naturalidade, string Naturalidade2, string Nome, bool Sexo, string TelefoneEmprego, string TelefoneResidencia, string Telemovel, int UId)
        {
			this.CreateDatabase(Database);
			_CodPostal1 = CodPostal1;
			_CodPostal2 = CodPostal2;
			_CodPostal3 = CodPostal3;
			_Data_Nascimento = Data_Nascimento;
			_Email = Email;
			_FuncionarioID = FuncionarioID;
			_Localidade = Localidade;
			_Morada = Morada;
			_Nacionalidade = Nacionalidade;
			_Naturalidade = Naturalidade;
			_Naturalidade2 = Naturalidade2;
			_Nome = Nome;
			_Sexo = Sexo;
			_TelefoneEmprego = TelefoneEmprego;
			_TelefoneResidencia = TelefoneResidencia;
			_Telemovel = Telemovel;
			_UId = UId;
        }
    }
}
