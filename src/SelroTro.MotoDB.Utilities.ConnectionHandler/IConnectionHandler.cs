using Mono.Data.Sqlite;

namespace SelroTro.MotoDB.Utilities.ConnectionHandler
{
    /// <summary>Gives the open database connection that data classes work on.</summary>
    public interface IConnectionHandler
    {
        SqliteConnection Polacz();
    }
}
