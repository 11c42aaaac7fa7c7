using System;
using System.Windows.Forms;
namespace Context_Free_POS_Tagger
{
    /// <summary>
    /// The help window, opened by the main window's "सहायता लें" button.
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
