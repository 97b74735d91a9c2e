/*
 * Specializes DLHorarioList for Horario items; Alunos.GetHorario builds and caches its filtered
 * timetable in this type.
 */
using QuabeLor.SIGEv2.Entitys;
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    public class HorarioList : QuabeLor.SIGEv2.EntityLists.DLHorarioList<Horario>
    {
        public HorarioList()
            : base(Server.Database)
        {
        }

    }
}
