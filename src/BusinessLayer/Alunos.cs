/*
 * Extends DLAlunos with lookups of the Turmas and Horario rows matching TurmaId and HorarioID,
 * read from SelectRowAllCached lists, and exposes AlunoId as NProcesso for IUserInfo.
 */
using QuabeLor.SIGEv2;
using SIGE2DL.BL;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class Alunos : QuabeLor.SIGEv2.Entitys.DLAlunos, IUserInfo
    {
        /// <summary>
        /// Holds the GetHorario result; assigning null through Horario makes the next GetHorario
        /// call rebuild it.
        /// </summary>
        HorarioList _Horario;
        public HorarioList Horario
        {
            get { return _Horario; }
            set { _Horario = value; }
        }
        public Alunos()
            : base(Server.Database)
        {
        }
        public int NProcesso { get { return this.AlunoId; } }

        /// <summary>
        /// Loads and scans the whole cached list on every call; returns the first TurmaId match, or
        /// null when none matches.
        /// </summary>
        public Turmas GetTurma()
        {
            TurmasList _turmasList = new TurmasList();
            _turmasList.SelectRowAllCached();
            for (int i = 0; i < _turmasList.Count; i++)
                if (_turmasList[i].TurmaId == this.TurmaId) return _turmasList[i];
            return null;
        }

        /// <summary>
        /// An empty result is still cached, so later calls skip the scan until Horario is set to
        /// null.
        /// </summary>
        public HorarioList GetHorario()
        {
            if (this._Horario != null) return _Horario;
            HorarioList horarios = new HorarioList();
            horarios.SelectRowAllCached();
            _Horario = new HorarioList();
            for (int i = 0; i < horarios.Count; i++)
                if (horarios[i].HorarioId == this.HorarioID) _Horario.Add(horarios[i]);

            return _Horario;
        }
        /// <summary>
        /// True for any nonzero balance, negative values included.
        /// </summary>
        public bool ContaSubsidiada { get { return this.SaldoSubs != 0; } }

    }
}
