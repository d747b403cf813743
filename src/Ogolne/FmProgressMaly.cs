/*
 * A wait window: Pokaz opens it before long work, Zamknij closes it.
 */
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    /// <summary>
    /// A small "please wait" window shown while a long query runs.
    /// </summary>
    public class FmProgressMaly : Form
    {
        public FmProgressMaly()
        {
            InitializeComponent();
        }

        public void Pokaz()
        {
            Show();
            // Paints the label now, before the caller's work blocks the thread.
            Refresh();
        }

        public void Zamknij()
        {
            Close();
        }

        private Label lbTekst;

        private void InitializeComponent()
        {
            this.lbTekst = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbTekst
            // 
            this.lbTekst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTekst.Name = "lbTekst";
            this.lbTekst.Text = "Proszę czekać...";
            this.lbTekst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FmProgressMaly
            // 
            this.ClientSize = new System.Drawing.Size(220, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lbTekst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FmProgressMaly";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
