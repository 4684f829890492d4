using System.Windows.Forms;

namespace Core.TelreNex.Client.ZLGL.Common
{
    /// <summary>
    /// The form the MES shell's screens derive from; the shell sets QueryStrings before it shows
    /// the form.
    /// </summary>
    public class frmStyleBase : Form
    {
        public string[] QueryStrings { get; set; } = new string[0];
    }
}
