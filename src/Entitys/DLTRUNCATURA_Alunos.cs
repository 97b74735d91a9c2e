/*
 * Holds one set of 29 values, identifiers, flags, text fields, three dates and a Decimal balance,
 * in private fields exposed through virtual get/set properties, and binds to a DB through the
 * inherited CreateDatabase. An instance is filled either property by property after the DB-only
 * constructor or in a single call through the full constructor, which forwards all 29 arguments in
 * the same order to Init. No property validates, trims or converts its value, so whatever the
 * caller supplies, null strings and default dates included, is exactly what the object holds.
 */
using System;

using System.Windows.Forms;

using QuabeLor.SIGEv2.Entitys;



namespace QuabeLor.SIGEv2.Entitys
{
    public class DLTRUNCATURA_Alunos : DLEntityBase
    {
        private Int32 _AlunoId;
        private Boolean _AutorizaLivre;
        private Boolean _AutorizaSaida;
        private Boolean _AutorizaTempo;
        /// <summary>
        /// CodPostal1, CodPostal2 and CodPostal3 are three independent strings; nothing joins or
        /// checks them together, so setting one leaves the others as they were.
        /// </summary>
        private String _CodPostal1;
        private String _CodPostal2;
        private String _CodPostal3;
        /// <summary>
        /// ContaSubsidiada, SubsidioId and SaldoSubs are stored separately and nothing here keeps
        /// them consistent; SaldoSubs may hold 12.50 while ContaSubsidiada is false.
        /// </summary>
        private Boolean _ContaSubsidiada;
        private DateTime _Data_Nascimento;
        /// <summary>
        /// DataActua and HoraActua are separate DateTime values, like Data_Nascimento; each keeps
        /// both date and time parts exactly as passed.
        /// </summary>
        private DateTime _DataActua;
        /// <summary>
        /// DisplayMensagem and Mensagem are independent: setting the flag true does not require a
        /// non-null Mensagem.
        /// </summary>
        private Boolean _DisplayMensagem;
        private String _email;
        private DateTime _HoraActua;
        private Int32 _HorarioID;
        private String _Localidade;
        private String _Mensagem;
        private String _Morada;
        private String _Nacionalidade;
        private String _Naturalidade;
        private String _Nome;
        private String _Nome_Encarregado;
        /// <summary>
        /// SaldoSubs is Decimal, so an amount such as 12.50 is held exactly; an int assigns
        /// implicitly, a double needs an explicit cast.
        /// </summary>
        private Decimal _SaldoSubs;
        /// <summary>
        /// Sexo is a plain Boolean that is only stored; this class gives no meaning to true or
        /// false.
        /// </summary>
        private Boolean _Sexo;
        private Int32 _SubsidioId;
        private String _TelefoneEmprego;
        private String _TelefoneResidencia;
        private String _Telemovel;
        private Int32 _TurmaId;
        private Int32 _UId;

        /// <summary>
        /// After this constructor the strings are null, the Boolean flags false, the Int32 ids 0,
        /// SaldoSubs 0m and the three DateTime values DateTime.MinValue until each property is set.
        /// </summary>
        public DLTRUNCATURA_Alunos(DB Database)
        {
            this.CreateDatabase(Database);

        }

        /// <summary>
        /// Argument order must match Init exactly; runs of same-typed parameters, such as the three
        /// CodPostal strings or TelefoneEmprego, TelefoneResidencia and Telemovel, mean a misplaced
        /// argument compiles and lands in the wrong field.
        /// </summary>
        public DLTRUNCATURA_Alunos(DB Database, Int32 AlunoId, Boolean AutorizaLivre, Boolean AutorizaSaida, Boolean AutorizaTempo, String CodPostal1, String CodPostal2, String CodPostal3, Boolean ContaSubsidiada, DateTime Data_Nascimento, DateTime DataActua, Boolean DisplayMensagem, String email, DateTime HoraActua, Int32 HorarioID, String Localidade, String Mensagem, String Morada, String Nacionalidade, String Naturalidade, String Nome, String Nome_Encarregado, Decimal SaldoSubs, Boolean Sexo, Int32 SubsidioId, String TelefoneEmprego, String TelefoneResidencia, String Telemovel, Int32 TurmaId, Int32 UId)
        {
            this.CreateDatabase(Database);
            Init(Database, AlunoId, AutorizaLivre, AutorizaSaida, AutorizaTempo, CodPostal1, CodPostal2, CodPostal3, ContaSubsidiada, Data_Nascimento, DataActua, DisplayMensagem, email, HoraActua, HorarioID, Localidade, Mensagem, Morada, Nacionalidade, Naturalidade, Nome, Nome_Encarregado, SaldoSubs, Sexo, SubsidioId, TelefoneEmprego, TelefoneResidencia, Telemovel, TurmaId, UId);
        }

        public virtual Int32 AlunoId
        {
            get { return _AlunoId; }
            set { _AlunoId = value; }
        }

        public virtual Boolean AutorizaLivre
        {
            get { return _AutorizaLivre; }
            set { _AutorizaLivre = value; }
        }

        public virtual Boolean AutorizaSaida
        {
            get { return _AutorizaSaida; }
            set { _AutorizaSaida = value; }
        }

        public virtual Boolean AutorizaTempo
        {
            get { return _AutorizaTempo; }
            set { _AutorizaTempo = value; }
        }

        public virtual String CodPostal1
        {
            get { return _CodPostal1; }
            set { _CodPostal1 = value; }
        }

        public virtual String CodPostal2
        {
            get { return _CodPostal2; }
            set { _CodPostal2 = value; }
        }

        public virtual String CodPostal3
        {
            get { return _CodPostal3; }
            set { _CodPostal3 = value; }
        }

        public virtual Boolean ContaSubsidiada
        {
            get { return _ContaSubsidiada; }
            set { _ContaSubsidiada = value; }
        }

        public virtual DateTime Data_Nascimento
        {
            get { return _Data_Nascimento; }
            set { _Data_Nascimento = value; }
        }

        public virtual DateTime DataActua
        {
            get { return _DataActua; }
            set { _DataActua = value; }
        }

        public virtual Boolean DisplayMensagem
        {
            get { return _DisplayMensagem; }
            set { _DisplayMensagem = value; }
        }

        /// <summary>
        /// The property is the lower-case email, unlike its neighbours; C# member names are
        /// case-sensitive, so callers must write email, not Email.
        /// </summary>
        public virtual String email
        {
            get { return _email; }
            set { _email = value; }
        }

        public virtual DateTime HoraActua
        {
            get { return _HoraActua; }
            set { _HoraActua = value; }
        }

        public virtual Int32 HorarioID
        {
            get { return _HorarioID; }
            set { _HorarioID = value; }
        }

        public virtual String Localidade
        {
            get { return _Localidade; }
            set { _Localidade = value; }
        }

        public virtual String Mensagem
        {
            get { return _Mensagem; }
            set { _Mensagem = value; }
        }

        public virtual String Morada
        {
            get { return _Morada; }
            set { _Morada = value; }
        }

        public virtual String Nacionalidade
        {
            get { return _Nacionalidade; }
            set { _Nacionalidade = value; }
        }

        public virtual String Naturalidade
        {
            get { return _Naturalidade; }
            set { _Naturalidade = value; }
        }

        public virtual String Nome
        {
            get { return _Nome; }
            set { _Nome = value; }
        }

        public virtual String Nome_Encarregado
        {
            get { return _Nome_Encarregado; }
            set { _Nome_Encarregado = value; }
        }

        /// <summary>
        /// Getter and setter pass the Decimal through unchanged, so negative balances are accepted.
        /// </summary>
        public virtual Decimal SaldoSubs
        {
            get { return _SaldoSubs; }
            set { _SaldoSubs = value; }
        }

        public virtual Boolean Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }

        public virtual Int32 SubsidioId
        {
            get { return _SubsidioId; }
            set { _SubsidioId = value; }
        }

        public virtual String TelefoneEmprego
        {
            get { return _TelefoneEmprego; }
            set { _TelefoneEmprego = value; }
        }

        public virtual String TelefoneResidencia
        {
            get { return _TelefoneResidencia; }
            set { _TelefoneResidencia = value; }
        }

        public virtual String Telemovel
        {
            get { return _Telemovel; }
            set { _Telemovel = value; }
        }

        public virtual Int32 TurmaId
        {
            get { return _TurmaId; }
            set { _TurmaId = value; }
        }

        /// <summary>
        /// Spelled UId with a capital I, unlike the Uid properties of DLReservaProdutos and
        /// DLTrocos; code written against one of those names will not compile against the other.
        /// </summary>
        public virtual Int32 UId
        {
            get { return _UId; }
            set { _UId = value; }
        }

        /// <summary>
        /// Re-running Init on an existing object rebinds it to the given DB and overwrites all 29
        /// fields, so any value set earlier through a property is replaced, not merged.
        /// </summary>
        public virtual void Init(DB Database, Int32 AlunoId, Boolean AutorizaLivre, Boolean AutorizaSaida, Boolean AutorizaTempo, String CodPostal1, String CodPostal2, String CodPostal3, Boolean ContaSubsidiada, DateTime Data_Nascimento, DateTime DataActua, Boolean DisplayMensagem, String email, DateTime HoraActua, Int32 HorarioID, String Localidade, String Mensagem, String Morada, String Nacionalidade, String Naturalidade, String Nome, String Nome_Encarregado, Decimal SaldoSubs, Boolean Sexo, Int32 SubsidioId, String TelefoneEmprego, String TelefoneResidencia, String Telemovel, Int32 TurmaId, Int32 UId)
        {
            this.CreateDatabase(Database);
            _AlunoId = AlunoId;
            _AutorizaLivre = AutorizaLivre;
            _AutorizaSaida = AutorizaSaida;
            _AutorizaTempo = AutorizaTempo;
            _CodPostal1 = CodPostal1;
            _CodPostal2 = CodPostal2;
            _CodPostal3 = CodPostal3;
            _ContaSubsidiada = ContaSubsidiada;
            _Data_Nascimento = Data_Nascimento;
            _DataActua = DataActua;
            _DisplayMensagem = DisplayMensagem;
            _email = email;
            _HoraActua = HoraActua;
            _HorarioID = HorarioID;
            _Localidade = Localidade;
            _Mensagem = Mensagem;
            _Morada = Morada;
            _Nacionalidade = Nacionalidade;
            _Naturalidade = Naturalidade;
            _Nome = Nome;
            _Nome_Encarregado = Nome_Encarregado;
            _SaldoSubs = SaldoSubs;
            _Sexo = Sexo;
            _SubsidioId = SubsidioId;
            _TelefoneEmprego = TelefoneEmprego;
            _TelefoneResidencia = TelefoneResidencia;
            _Telemovel = Telemovel;
            _TurmaId = TurmaId;
            _UId = UId;

        }


    }
}
