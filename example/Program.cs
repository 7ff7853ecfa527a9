namespace UpdateApp.Example
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// Shows the finish page for the outcome, message, release notes and colour name given in
        /// that order on the command line.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            UclUpdateFinish page = new UclUpdateFinish();
            page.ShowUclFinish(bool.Parse(args[0]), args[1], args[2], Color.FromName(args[3]));
            Form form = new Form();
            form.ClientSize = page.Size;
            form.Controls.Add(page);
            Application.Run(form);
        }
    }
}
