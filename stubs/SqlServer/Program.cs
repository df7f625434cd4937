// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// Listens for TDS clients (Profile Manager's SqlClient) and runs their T-SQL on PostgreSQL through Npgsql;
// with --apply it runs a T-SQL script file (batches separated by GO lines) through the same translator.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

class Options
{
    public string Listen = "127.0.0.1", PgHost = "127.0.0.1", DefaultDatabase = "firma";
    public int Port = 1433, PgPort = 5432;
    public bool Verbose;
    public string Apply, Database = "", User = "", Password = "";
}

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var o = new Options();
        for (int i = 0; i < args.Length; i++)
        {
            string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException("missing value after " + args[i]);
            switch (args[i])
            {
                case "--listen": o.Listen = Next(); break;
                case "--port": o.Port = int.Parse(Next()); break;
                case "--pg-host": o.PgHost = Next(); break;
                case "--pg-port": o.PgPort = int.Parse(Next()); break;
                case "--default-database": o.DefaultDatabase = Next(); break;
                case "--verbose": o.Verbose = true; break;
                case "--apply": o.Apply = Next(); break;
                case "--database": o.Database = Next(); break;
                case "--user": o.User = Next(); break;
                case "--password": o.Password = Next(); break;
                default:
                    Console.Error.WriteLine("usage: SqlServerStandIn [--listen 127.0.0.1] [--port 1433] [--pg-host 127.0.0.1] [--pg-port 5432]\n" +
                        "         [--default-database firma] [--verbose]\n" +
                        "       SqlServerStandIn --apply FILE --database DB --user USER --password PASSWORD [--pg-host ...] [--pg-port ...]");
                    return 2;
            }
        }
        return o.Apply != null ? ApplyScript(o) : Serve(o);
    }

    static int ApplyScript(Options o)
    {
        Session s;
        try { s = Session.Open(o, o.Database, o.User, o.Password); }
        catch (Exception e) { Console.Error.WriteLine($"{o.Apply}: cannot connect to PostgreSQL: {e.Message}"); return 1; }
        // A GO line carrying a repeat count, such as GO 2, does not match and stays inside the
        // batch, unlike sqlcmd, which runs the batch that many times.
        var batches = Regex.Split(File.ReadAllText(o.Apply), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        int n = 0;
        foreach (var batch in batches)
        {
            // The first failing batch ends the run with exit code 1, as sqlcmd does only when
            // given its -b option.
            if (!s.Exec(batch, null, false))
            {
                Console.Error.WriteLine($"{o.Apply}: batch {n + 1}: {s.LastError}");
                return 1;
            }
            n++;
        }
        Console.WriteLine($"{o.Apply}: {n} batches applied to database {o.Database}");
        return 0;
    }

    static int Serve(Options o)
    {
        var listener = new TcpListener(IPAddress.Parse(o.Listen), o.Port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on {o.Listen}:{o.Port}, PostgreSQL at {o.PgHost}:{o.PgPort}");
        for (int id = 51; ; id++)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var session = new Session(o, client.GetStream(), id);
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }
}
