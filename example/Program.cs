// The MES shell's part, reduced to one example: opens one screen with its query strings.
using System;
using System.Linq;
using System.Windows.Forms;
using Core.IxvoZa.Client.Zlgl.Zbs;
using Core.TelreNex.Client.ZLGL.Common;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// "frmZhiBaoShu ZBS HB1" opens the certificate screen with QueryStrings {"ZBS", "HB1"};
        /// "Frm_LowPower" opens the low-magnification screen.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(CreateForm(args));
        }

        public static frmStyleBase CreateForm(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "frmZhiBaoShu";
            Type type = typeof(frmZhiBaoShu).Assembly.GetType("Core.IxvoZa.Client.Zlgl.Zbs." + name, true);
            frmStyleBase form = (frmStyleBase)Activator.CreateInstance(type);
            form.QueryStrings = args.Skip(1).ToArray();
            return form;
        }
    }
}
