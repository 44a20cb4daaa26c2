using System;
using System.Drawing;
using System.Windows.Forms;
using lanlaRex.UIElements;

namespace lanlaRex
{
    static class Program
    {
        /// <summary>
        /// The main entry point: a window holding the Graph, which opens the data file given on
        /// the command line.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Form mainForm = new Form();
            mainForm.Text = Application.ProductName;
            mainForm.ClientSize = new Size(800, 600);
            Graph graph = new Graph();
            graph.Dock = DockStyle.Fill;
            mainForm.Controls.Add(graph);

            if (args.Length > 0)
            {
                graph.Open_DataFile(args[0]);
            }

            Application.Run(mainForm);
        }
    }
}
