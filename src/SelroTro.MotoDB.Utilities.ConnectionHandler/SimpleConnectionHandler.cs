using Mono.Data.Sqlite;

namespace SelroTro.MotoDB.Utilities.ConnectionHandler
{
    /// <summary>A new connection to the program's database for each use.</summary>
    public class SimpleConnectionHandler : IConnectionHandler
    {
        public SqliteConnection Polacz() => Baza.Polacz();
    }
}
