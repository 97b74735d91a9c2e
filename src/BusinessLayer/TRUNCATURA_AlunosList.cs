/*
 * Closes the generic base over TRUNCATURA_Alunos and binds it to Server.Database through a
 * parameterless constructor.
 */
using System.Data.SqlClient;
using QuabeLor.SIGEv2.EntityLists;
using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
	public class TRUNCATURA_AlunosList : DLTRUNCATURA_AlunosList<TRUNCATURA_Alunos>
	{
        public TRUNCATURA_AlunosList()
            : base(Server.Database)
        {
        }
    }
}
