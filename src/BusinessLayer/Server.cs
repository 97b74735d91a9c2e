using QuabeLor.SIGEv2.Entitys;

namespace QuabeLor.SIGEv2.BusinessLayer
{
    /// <summary>
    /// The SIGE v2 database that every business class and list binds to. DB keeps no name of its
    /// own: it reads and writes Shared.Name.
    /// </summary>
    public static class Server
    {
        public static DB Database = new DB();
    }
}
