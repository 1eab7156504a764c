using System;
using System.Windows.Forms;

namespace ADRF6510_03082010
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
