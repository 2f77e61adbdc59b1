using System;
using System.Windows.Forms;

namespace traceViewer
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
    }
}
