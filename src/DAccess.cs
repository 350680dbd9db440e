using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

// The pages' access to the COE database (connection string "coe" in web.config). Every value goes
// in as a parameter: the arguments after the SQL are pairs of a parameter name and its value.
public class DAccess
{
    public DataTable Select(string sql, params object[] parameters)
    {
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, sql, parameters))
        using (IDataReader reader = command.ExecuteReader())
        {
            // A query's rows may repeat a key of its tables: no constraints are taken over.
            DataTable table = new DataSet { EnforceConstraints = false }.Tables.Add();
            table.Load(reader);
            return table;
        }
    }

    public int Execute(string sql, params object[] parameters)
    {
        using (SqliteConnection connection = Open())
        using (SqliteCommand command = Command(connection, sql, parameters))
            return command.ExecuteNonQuery();
    }

    private static SqliteConnection Open()
    {
        SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["coe"].ConnectionString);
        connection.Open();
        return connection;
    }

    private static SqliteCommand Command(SqliteConnection connection, string sql, object[] parameters)
    {
        SqliteCommand command = new SqliteCommand(sql, connection);
        for (int i = 0; i + 1 < parameters.Length; i += 2)
            command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
        return command;
    }
}
