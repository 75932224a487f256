using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

#pragma warning disable 1591

namespace PES2010_ScoreboardEditor
{
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        [global::System.STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }

        public Form1()
        {
            Load += Form1_Load;
            InitializeComponent();
        }
    }
}
