/*
 * Read-only view of a user's identity, address and contact fields; implementers expose these
 * values through getters only, with no setters.
 */
using System;

namespace SIGE2DL.BL
{
	public interface IUserInfo
	{
		int UId { get;}
		int NProcesso { get;}
		string Morada { get;}
		string Nacionalidade { get;}
		string Naturalidade { get;}
		System.DateTime Data_Nascimento { get;}
		bool Sexo { get;}
		string TelefoneEmprego { get;}
		string TelefoneResidencia { get;}
		string Telemovel { get;}
		string CodPostal1 { get;}
		string CodPostal2 { get;}
		string CodPostal3 { get;}
		string Nome { get;}
	}

}
