/*
 * Starts one web server over a private copy of the site and gives tests direct SQLite access to
 * the same database file. The constructor copies the sources, builds the schema, picks a free
 * port, starts the server and waits until a page answers. Load, Execute and Query each open a
 * fresh connection on that file. Dispose stops the server and its helper processes, then deletes
 * the copy.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;
using Xunit;

// A copy of the built site with a fresh coe.db, served by Apache with the project's own
// deploy/apache.conf on a port of its own, and stopped afterwards.
public sealed class Site : IDisposable
{
    /// <summary>
    /// Every instance gets its own temporary folder, so separate runs never share files.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "coe-test-" + Guid.NewGuid().ToString("N"));
    readonly string run;
    readonly string database;
    readonly Process apache;

    public Site()
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the test binaries until it reaches the folder holding deploy/apache.conf,
        // which is then used as the project root.
        while (!File.Exists(Path.Combine(root, "deploy", "apache.conf")))
            root = Path.GetDirectoryName(root);
        string site = Path.Combine(dir, "site");
        run = Path.Combine(dir, "run");
        // coe.db and obj folders are left out of the copy, and the schema script builds an empty
        // database in their place.
        Copy(Path.Combine(root, "src"), site);
        Directory.CreateDirectory(run);
        database = Path.Combine(site, "App_Data", "coe.db");
        Execute(File.ReadAllText(Path.Combine(site, "App_Data", "schema.sql")));
        Command("chmod", "-R a+rX " + dir);
        // The server account must be able to read the whole copy and own run and App_Data, since
        // SQLite also writes files beside the database.
        Command("chown", "-R www-data " + run + " " + Path.Combine(site, "App_Data"));

        // Port 0 lets the system pick a free port. The listener is closed at once so the server
        // can bind that port.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Url = "http://127.0.0.1:" + port + "/CoeMod/";
        // In a session of its own: Apache's shutdown signals its whole process group.
        ProcessStartInfo start = new ProcessStartInfo("setsid",
            "/usr/sbin/apache2 -f \"" + Path.Combine(root, "deploy", "apache.conf") + "\" -DFOREGROUND") { UseShellExecute = false };
        // The configuration takes its site folder, port and run folder from these variables.
        start.EnvironmentVariables["COE_SITE"] = site;
        start.EnvironmentVariables["COE_PORT"] = port.ToString();
        start.EnvironmentVariables["COE_RUN"] = run;
        apache = Process.Start(start);
        // Polls a page once a second. After 120 failed tries the when filter no longer matches,
        // and the WebException ends the constructor.
        for (int attempt = 0; ; attempt++)
        {
            try
            {
                new WebClient().DownloadString(Url + "Reg_no_wise_Barcode.aspx");
                break;
            }
            catch (WebException) when (attempt < 120)
            {
                Thread.Sleep(1000);
            }
        }
    }

    public string Url { get; private set; }

    // Empties every table, then runs the given inserts.
    public void Load(string sql)
    {
        Execute("delete from Degree; delete from Registration; delete from Subject; delete from Mark_Entry; delete from Grade_Range;" + sql);
    }

    public void Execute(string sql)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + database))
        {
            connection.Open();
            new SqliteCommand(sql, connection).ExecuteNonQuery();
        }
    }

    public DataTable Query(string sql)
    {
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + database))
        {
            connection.Open();
            DataTable table = new DataTable();
            // DataTable.Load reads every row before the using block closes the connection.
            table.Load(new SqliteCommand(sql, connection).ExecuteReader());
            return table;
        }
    }

    public void Dispose()
    {
        // The server gets TERM and up to 20 seconds to stop. Then pkill ends any process whose
        // command line names the run folder, and only after that is the folder removed.
        Command("kill", "-TERM " + apache.Id);
        apache.WaitForExit(20000);
        Command("pkill", "-f " + run);
        Directory.Delete(dir, true);
    }

    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string file in Directory.GetFiles(from))
            if (Path.GetFileName(file) != "coe.db")
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        foreach (string folder in Directory.GetDirectories(from))
            if (Path.GetFileName(folder) != "obj")
                Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
    }

    static void Command(string program, string arguments)
    {
        // Waits for the program to end, so each setup or cleanup step sees the previous one
        // finished.
        Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false }).WaitForExit();
    }
}

/// <summary>
/// xUnit builds one Site for every test class in the site collection and disposes it after the last
/// test.
/// </summary>
[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site>
{
}
