// Replacement of the application server: remoting service ZlOperation2 (tcp 127.0.0.1:18085) plus the weighing web service, on PostgreSQL.
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using Core.Mes.ClientFrameWork;
using Npgsql;

namespace Core.IxvoZa.Server
{
    static class Program
    {
        static void Main()
        {
            IDictionary props = new Hashtable { ["name"] = "ZbsServer", ["port"] = 18085, ["bindTo"] = "127.0.0.1" };
            var sink = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            ChannelServices.RegisterChannel(new TcpServerChannel(props, sink), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(RemoteHost), "ZlOperation2", WellKnownObjectMode.Singleton);
            Console.WriteLine("ZlOperation2 on tcp://127.0.0.1:18085/ZlOperation2");
            WeightService.Run();
        }
    }

    public class RemoteHost : MarshalByRefObject, IRemoteMethodHost
    {
        public override object InitializeLifetimeService() => null;

        public object ExecuteMethod(string className, string method, object[] args, out string err)
        {
            err = "";
            try
            {
                Type t = className == "Core.IxvoZa.Server.ZLGL.ZBS" ? typeof(ZLGL.ZBS)
                    : className == "Core.IxvoZa.Server.ZLGL.ZBS_Template" ? typeof(ZLGL.ZBS_Template)
                    : throw new ArgumentException("没有这个类：" + className);
                MethodInfo mi = t.GetMethod(method) ?? throw new MissingMethodException(className, method);
                return mi.Invoke(Activator.CreateInstance(t), args);
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null) ex = ex.InnerException;
                err = ex.Message;
                Console.WriteLine(className + "." + method + ": " + err);
                return null;
            }
        }
    }

    // Database access: every value goes as a parameter @p0, @p1 …; result column names come back in upper case.
    static class Db
    {
        const string ConnStr = "Host=127.0.0.1;Port=5432;Username=zbs;Password=zbs;Database=zbs";

        static T Run<T>(string sql, object[] p, Func<NpgsqlCommand, T> f)
        {
            using (var c = new NpgsqlConnection(ConnStr))
            using (var cmd = new NpgsqlCommand(sql, c))
            {
                for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue("p" + i, p[i] ?? DBNull.Value);
                c.Open();
                return f(cmd);
            }
        }

        public static DataSet Query(string sql, params object[] p) => Run(sql, p, cmd =>
        {
            var ds = new DataSet();
            new NpgsqlDataAdapter(cmd).Fill(ds);
            foreach (DataTable t in ds.Tables)
                foreach (DataColumn col in t.Columns) col.ColumnName = col.ColumnName.ToUpperInvariant();
            return ds;
        });

        public static int Exec(string sql, params object[] p) => Run(sql, p, cmd => cmd.ExecuteNonQuery());

        public static object Scalar(string sql, params object[] p) => Run(sql, p, cmd => cmd.ExecuteScalar());
    }
}
