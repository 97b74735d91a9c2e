/*
 * Name reads and writes the static Shared.Name, so every DB instance shares one value.
 */
using QuabeLor.SIGEv2.EntityLists;

namespace QuabeLor.SIGEv2.Entitys
{
	public class DB
	{
		public virtual string Name
		{
			get { return Shared.Name; }
            set { Shared.Name = value; }
		}
	}
}
