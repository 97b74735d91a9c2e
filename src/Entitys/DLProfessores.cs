/*
 * Carries seventeen values of a DLProfessores behind plain virtual get/set properties: thirteen
 * strings, one DateTime, two ints and one bool. The DB argument is handed to DLEntityBase through
 * CreateDatabase. The one-argument constructor leaves every value at its default, while the full
 * constructor forwards the DB and all values to Init, which writes every backing field in one
 * pass. No property checks format or content, so e-mail, phone and postal-code text is stored
 * exactly as passed, null included.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGEv2.Entitys
{
    public class DLProfessores : DLEntityBase
    {
        /// <summary>
        /// The postal code is held as three separate strings. This class never joins or checks
        /// them, so each part is read and written on its own.
        /// </summary>
        private string _CodPostal1;
        private string _CodPostal2;
        private string _CodPostal3;
        /// <summary>
        /// Stays at DateTime.MinValue when the one-argument constructor is used and no value is
        /// set.
        /// </summary>
        private DateTime _Data_Nascimento;
        private string _Email;
        private string _Localidade;
        private string _Morada;
        private string _Nacionalidade;
        private string _Naturalidade;
        private string _Naturalidade2;
        private string _Nome;
        private int _ProfId;
        /// <summary>
        /// Sexo is a bool, so it holds only two states and defaults to false.
        /// </summary>
        private bool _Sexo;
        /// <summary>
        /// Phone numbers are strings, so text such as "0123" keeps its leading zero along with any
        /// spaces or signs the caller includes.
        /// </summary>
        private string _TelefoneEmprego;
        private string _TelefoneResidencia;
        private string _Telemovel;
        private int _UId;

        public DLProfessores(DB Database)
        {
            CreateDatabase(Database);
        }

        /// <summary>
        /// Thirteen of the arguments are strings, mostly adjacent. Swapping two of them, say
        /// Naturalidade and Naturalidade2 or TelefoneEmprego and TelefoneResidencia, still compiles
        /// and stores each value under the wrong property.
        /// </summary>
        public DLProfessores(DB Database, string CodPostal1, string CodPostal2, string CodPostal3, System.DateTime Data_Nascimento, string Email, string Localidade, string Morada, string Nacionalidade, string Naturalidade, string Naturalidade2, string Nome, int ProfId, bool Sexo, string TelefoneEmprego, string TelefoneResidencia, string Telemovel, int UId)
        {
            CreateDatabase(Database);

            // Init is virtual, so a subclass override runs from here before that subclass's
            // constructor body.
            Init(Database, CodPostal1, CodPostal2, CodPostal3, Data_Nascimento, Email, Localidade, Morada, Nacionalidade, Naturalidade, Naturalidade2, Nome, ProfId, Sexo, TelefoneEmprego, TelefoneResidencia, Telemovel, UId);
        }

        public virtual string CodPostal1
        {
            get
            {
                return _CodPostal1;
            }
            set
            {
                _CodPostal1 = value;
            }
        }

        public virtual string CodPostal2
        {
            get
            {
                return _CodPostal2;
            }
            set
            {
                _CodPostal2 = value;
            }
        }

        public virtual string CodPostal3
        {
            get
            {
                return _CodPostal3;
            }
            set
            {
                _CodPostal3 = value;
            }
        }

        public virtual DateTime Data_Nascimento
        {
            get
            {
                return _Data_Nascimento;
            }
            set
            {
                _Data_Nascimento = value;
            }
        }

        public virtual string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }

        public virtual string Localidade
        {
            get
            {
                return _Localidade;
            }
            set
            {
                _Localidade = value;
            }
        }

        public virtual string Morada
        {
            get
            {
                return _Morada;
            }
            set
            {
                _Morada = value;
            }
        }

        public virtual string Nacionalidade
        {
            get
            {
                return _Nacionalidade;
            }
            set
            {
                _Nacionalidade = value;
            }
        }

        public virtual string Naturalidade
        {
            get
            {
                return _Naturalidade;
            }
            set
            {
                _Naturalidade = value;
            }
        }

        public virtual string Naturalidade2
        {
            get
            {
                return _Naturalidade2;
            }
            set
            {
                _Naturalidade2 = value;
            }
        }

        public virtual string Nome
        {
            get
            {
                return _Nome;
            }
            set
            {
                _Nome = value;
            }
        }

        /// <summary>
        /// ProfId and UId are separate ints, and nothing here keeps them equal or otherwise
        /// related.
        /// </summary>
        public virtual int ProfId
        {
            get
            {
                return _ProfId;
            }
            set
            {
                _ProfId = value;
            }
        }

        public virtual bool Sexo
        {
            get
            {
                return _Sexo;
            }
            set
            {
                _Sexo = value;
            }
        }

        public virtual string TelefoneEmprego
        {
            get
            {
                return _TelefoneEmprego;
            }
            set
            {
                _TelefoneEmprego = value;
            }
        }

        public virtual string TelefoneResidencia
        {
            get
            {
                return _TelefoneResidencia;
            }
            set
            {
                _TelefoneResidencia = value;
            }
        }

        public virtual string Telemovel
        {
            get
            {
                return _Telemovel;
            }
            set
            {
                _Telemovel = value;
            }
        }

        public virtual int UId
        {
            get
            {
                return _UId;
            }
            set
            {
                _UId = value;
            }
        }

        /// <summary>
        /// Replaces all seventeen fields after passing Database to CreateDatabase. It writes the
        /// backing fields directly, so overridden setters in a subclass are not invoked.
        /// </summary>
        public virtual void Init(DB Database, string CodPostal1, string CodPostal2, string CodPostal3, System.DateTime Data_Nascimento, string Email, string Localidade, string Morada, string Nacionalidade, string Naturalidade, string Naturalidade2, string Nome, int ProfId, bool Sexo, string TelefoneEmprego, string TelefoneResidencia, string Telemovel, int UId)
        {
            CreateDatabase(Database);

            _CodPostal1 = CodPostal1;
            _CodPostal2 = CodPostal2;
            _CodPostal3 = CodPostal3;
            _Data_Nascimento = Data_Nascimento;
            _Email = Email;
            _Localidade = Localidade;
            _Morada = Morada;
            _Nacionalidade = Nacionalidade;
            _Naturalidade = Naturalidade;
            _Naturalidade2 = Naturalidade2;
            _Nome = Nome;
            _ProfId = ProfId;
            _Sexo = Sexo;
            _TelefoneEmprego = TelefoneEmprego;
            _TelefoneResidencia = TelefoneResidencia;
            _Telemovel = Telemovel;
            _UId = UId;
        }

    }
}
