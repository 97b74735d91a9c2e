/*
 * Wraps a user row and reaches, on demand, the Cartao, the VendasPersList and the IUserInfo
 * details that share its UId. TipoU chooses where the details come from: "A", "P", "F" or "V"
 * selects AlunosList, ProfessoresList, FuncionariosList or VisitantesList. The IUserInfo found
 * feeds the address, phone, birth and name properties, which fall back to fixed defaults when
 * nothing is found. Each lookup keeps its first non-null result in an instance field. The Cartao
 * list, however, is loaded once into a static field that every instance shares.
 */
using System;
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;
using SIGE2DL.BL;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class Utilizadores : DLUtilizadores
	{
        /// <summary>
        /// Shared by every Utilizadores instance. The first GetCartao call that finds it null fills
        /// it, and this class never reloads it, so Cartao rows added later are not seen here.
        /// </summary>
        static CartaoList listacartoes;
        Cartao _Cartao;
        VendasPersList _ProdutosApoio;
        IUserInfo _UserInfo;

        /// <summary>
        /// Delegates to GetCartao, so it can return null when no entry in the shared list has this
        /// UId.
        /// </summary>
        public Cartao Cartao
        {
            get
            {
                return GetCartao();
            }
        }

        public VendasPersList ProdutosApoio
        {
            get
            {
                // Loaded on first read and kept for the instance's lifetime, so later reads return
                // the same list without calling SelectRowByUtilizador again.
                if (_ProdutosApoio == null)
                {
                    _ProdutosApoio = new VendasPersList();
                    this._ProdutosApoio.SelectRowByUtilizador((int)this.UId);
                }
                return this._ProdutosApoio;
            }
        }
        /// <summary>
        /// Returns the cached Cartao when one is set; otherwise it scans the shared list for the
        /// first entry whose UId equals this user's. A miss returns null without caching, so every
        /// later call scans again.
        /// </summary>
        private Cartao GetCartao()
        {
            if (_Cartao != null)
                return _Cartao;
            if(listacartoes == null)
            {
                listacartoes = new CartaoList();
                listacartoes.SelectRowAllCached();
            }
           
            for (int i = 0; i < listacartoes.Count; i++)
            {
                if (listacartoes[i].UId == this.UId)
                {
                    _Cartao = listacartoes[i];
                    return listacartoes[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Every read goes through GetUserInfo. A successful lookup is cached, but a failed one is
        /// repeated on each read, once per detail getter called.
        /// </summary>
        private IUserInfo UserInfo
        {
            get
            {
                return GetUserInfo();
            }
        }

        /// <summary>
        /// The detail getters share one rule: with no IUserInfo they return a default instead of
        /// throwing. The defaults are "" for strings, 0 for NProcesso, DateTime(1900, 1, 1) for
        /// Data_Nascimento and false for Sexo.
        /// </summary>
        public string Morada
        {
            get
            {
                if(UserInfo == null)
                    return "";
                else
                    return UserInfo.Morada;
            }
        }
        public string CodPostal1
        {
            get
            {
                if (UserInfo == null)
                    return "";
                else
                    return UserInfo.CodPostal1;
            }
        }
        public string CodPostal2
        {
            get
            {
                if (UserInfo == null)
                    return "";
                else
                    return UserInfo.CodPostal2;
            }
        }
        public string CodPostal3
        {
            get
            {
                if (UserInfo == null)
                    return "";
                else
                    return UserInfo.CodPostal3;
            }
        }
        public string TelefoneEmprego
        {
            get
            {
                if (UserInfo == null)
                    return "";
                else
                    return UserInfo.TelefoneEmprego;
            }
        }
        public string TelefoneResidencia
        {
            get
            {
                if (UserInfo == null)
                    return "";
                else
                    return UserInfo.TelefoneResidencia;
            }
        }

        public string Telemovel
        {
            get
            {
                if (UserInfo == null)
                    return "";
                else
                    return UserInfo.Telemovel;
            }
        }

        /// <summary>
        /// For a Visitantes row, IUserInfo.NProcesso returns VisitanteId, so this yields
        /// VisitanteId for TipoU "V".
        /// </summary>
        public int NProcesso
        {
            get
            {
                if (UserInfo == null)
                    return 0;
                else
                    return UserInfo.NProcesso;
            }
        }

        public string Nacionalidade
        {
            get
            {
                if (UserInfo == null)
                    return "";
                else
                    return UserInfo.Nacionalidade;
            }
        }

        public string Naturalidade
        {
            get
            {
                if (UserInfo == null)
                    return "";
                else
                    return UserInfo.Naturalidade;
            }
        }

        public DateTime Data_Nascimento
        {
            get
            {
                if (UserInfo == null)
                    return new DateTime(1900, 1, 1);
                else
                    return UserInfo.Data_Nascimento;
            }
        }

        public bool Sexo
        {
            get
            {
                if (UserInfo == null)
                    return false;
                else
                    return UserInfo.Sexo;
            }
        }

        /// <summary>
        /// Exposed under another name: it returns IUserInfo.Nome.
        /// </summary>
        public string NomeCompleto
        {
            get
            {
                if (UserInfo == null)
                    return "";
                else
                    return UserInfo.Nome;
            }
        }
        
        
        /// <summary>
        /// The four type checks compare TipoU by exact, case-sensitive equality, so a code such as
        /// "a" or "A " makes all four false.
        /// </summary>
        public bool IsAluno
        {
            get
            {
                return (this.TipoU == "A");
            }
        }

        public bool IsFuncionario
        {
            get
            {
                return (this.TipoU == "F");
            }
        }

        public bool IsVisitante
        {
            get
            {
                return (this.TipoU == "V");
            }
        }

        public bool IsProfessor
        {
            get
            {
                return (this.TipoU == "P");
            }
        }

        /// <summary>
        /// True for any non-zero SaldoSMS, negative balances included.
        /// </summary>
        public bool ContaSMS
        {
            get
            {
                return SaldoSMS != 0;
            }
        }

        /// <summary>
        /// Chooses the lookup by TipoU and caches a non-null result in _UserInfo. For example,
        /// TipoU "P" calls GetProf; if no ProfessoresList entry has this UId, the result stays null
        /// and the next call searches again.
        /// </summary>
        public IUserInfo GetUserInfo()
        {
            if (_UserInfo != null)
                return _UserInfo;
            switch (this.TipoU)
            {
                case "A":
                    _UserInfo = GetAluno();
                    break;
                case "P":
                    _UserInfo = GetProf();
                    break;
                case "F":
                    _UserInfo = GetFunc();
                    break;
                case "V":
                    _UserInfo = GetVisi();
                    break;
                // Any other code, null included, lands here and returns null without running a
                // lookup.
                default:
                    _UserInfo = null;
                    return null;
            }
            return _UserInfo;
        }

        /// <summary>
        /// Each of the four lookups builds a new list and fills it with SelectRowAllCached. It then
        /// returns the first entry whose UId matches, or null when none does, scanning the whole
        /// list on every uncached call.
        /// </summary>
        private IUserInfo GetVisi()
        {

            VisitantesList visiList = new VisitantesList();
            visiList.SelectRowAllCached();

            for (int i = 0; i < visiList.Count; i++)
            {
                if (visiList[i].UId == this.UId)
                {
                    return visiList[i];
                }
            }
            return null;
        }

        private IUserInfo GetFunc()
        {

            FuncionariosList funcList = new FuncionariosList();
            funcList.SelectRowAllCached();

            for (int i = 0; i < funcList.Count; i++)
            {
                if (funcList[i].UId == this.UId)
                {
                    return funcList[i];
                }
            }
            return null;
        }

        private IUserInfo GetProf()
        {

            ProfessoresList profList = new ProfessoresList();
            profList.SelectRowAllCached();

            for (int i = 0; i < profList.Count; i++)
            {
                if (profList[i].UId == this.UId)
                {
                    return profList[i];
                }
            }
            return null;
        }


        private IUserInfo GetAluno()
        {

            AlunosList aluList = new AlunosList();
            aluList.SelectRowAllCached();

            for (int i = 0; i < aluList.Count; i++)
            {
                if (aluList[i].UId == this.UId)
                {
                    return aluList[i];
                }
            }
            return null;
        }


        /// <summary>
        /// The lazy fields start null and fill on first use.
        /// </summary>
        public Utilizadores()
            : base(Server.Database)
        {
        }
    }
}
