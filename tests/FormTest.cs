// Shared setup of the tests: the seed reset, the screen opened as the host does, its controls, the database through the server.
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork;
using Infragistics.Win.UltraWinGrid;
using Xunit;

public abstract class FormTest : IDisposable
{
    protected static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(FormTest).Assembly.Location), "../../../.."));
    protected static readonly string Temp = Path.GetTempPath();
    protected Form Form;

    // Under Mono a test domain has no entry assembly, so the program's config is missed twice: the settings provider reads
    // System.dll.config, and System.Web, once the SOAP client loads it, takes over ConfigurationManager. Keep the program's.
    static FormTest()
    {
        FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        object own = system.GetValue(null);
        new Core.IxvoZa.Client.Zlgl.Zbs.TqJL.WeightService().Dispose();
        system.SetValue(null, own);
        Type type = typeof(Core.IxvoZa.Client.Zlgl.Zbs.frmZhiBaoShu).Assembly.GetType("Core.IxvoZa.Client.Zlgl.Zbs.Properties.Settings");
        var settings = (ApplicationSettingsBase)type.GetProperty("Default").GetValue(null);
        foreach (SettingElement e in ((ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/" + type.FullName)).Settings)
            settings[e.Name] = e.Value.ValueXml.InnerText;
    }

    protected FormTest()
    {
        var p = Process.Start(new ProcessStartInfo("bash", "stubs/server/server.sh reset") { WorkingDirectory = Root, UseShellExecute = false });
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
    }

    /// <summary>Creates the screen with Example.Program.CreateForm and shows it.</summary>
    protected void Open(params string[] args)
    {
        Modal.Start();
        Form = Example.Program.CreateForm(args);
        Form.Show();
        Application.DoEvents();
    }

    protected T F<T>(string name) => (T)Form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);

    protected string Text(string name) => F<Control>(name).Text;

    protected void SetText(string name, string text) => F<Control>(name).Text = text;

    protected UltraGrid Grid(string name = "ultraGrid1") => F<UltraGrid>(name);

    /// <summary>Clicks the toolbar tool of that key.</summary>
    protected void Tool(string key)
    {
        All(Form).OfType<ToolStrip>().First().Items[key].PerformClick();
        Application.DoEvents();
    }

    static System.Collections.Generic.IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    protected static string[] Column(UltraGridBase grid, string key) => grid.Rows.Select(r => r.Cells[key].Text).ToArray();

    /// <summary>Runs SQL on the server's database through the program's remote call; the first table, or null.</summary>
    protected static DataTable Sql(string sql)
    {
        string err = "";
        var ds = (DataSet)ClientCommon._RemotingHelp.ExecuteMethod("ZlOperation2", "Core.IxvoZa.Server.ZLGL.ZBS", "GetDataSet", new object[] { sql }, ref err);
        Assert.Equal("", err);
        return ds.Tables.Count > 0 ? ds.Tables[0] : null;
    }

    protected static object Value(string sql) => Sql(sql).Rows[0][0];

    public void Dispose()
    {
        Modal.Stop();
        if (Form != null && !Form.IsDisposed) Form.Close();
        Form?.Dispose();
        Application.DoEvents();
    }
}
