/*
 * A modal dialog for editing one purchase-order line: the quantity to order, the confirmed
 * quantity, the purchase price, a line status chosen by three radio buttons, and a note. One
 * constructor prepares a new line from an article and its order. The other edits an existing line,
 * and the line's status and the order's status decide which editors start unlocked. While the
 * dialog is open, the radio-button handlers funnel into ZmienDostepnosc, which resets values and
 * toggles the editors. Save validates the price, may round the quantity up to whole packages or
 * pallets, and sets DialogResult. The caller then reads the results through the Zwroc* methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

using OnlineSuppliers.Domain;
using OnlineSuppliers.Structures.Dto;

namespace SelroTro.Zamowienia
{
    /// <summary>
    /// Which constructor ran is remembered through the fields: artykul is set only for a new
    /// article, and PozycjaZamowienia only for an existing line.
    /// </summary>
    public class FmZamowieniaPozSzczegoly : Form
    {
        #region FORM

        #region CONSTRUCTORS AND INITIALIZATION

        /// <summary>
        /// Both constructors call this first, so that Teksty and every control exist before they
        /// are touched.
        /// </summary>
        public void Konstruktor()
        {
            Teksty = new CLKomunikaty();
            InitializeComponent();
            PrzypiszTekstyDoKontrolek();
        }

        public FmZamowieniaPozSzczegoly(CLArtykul art, CLZamowienie zamowienie)
        {
            Konstruktor();
            artykul = art;
            var qty = art.IlOpakowanieM;
            if (qty != 0)
            {
                // Each click of the spinner then moves the quantity by one package, if the article
                // has a package size.
                edIlZamawiana.Increment = qty;
            }
            edIlPotwierdzona.Enabled = false;
            edCenaZakupu.Enabled = false;
            rbNieZam.Checked = true;
            rbNieZam.Enabled = false;
            rbZam.Enabled = false;
            rbBrak.Enabled = false;

            edPrefiks.Text = art.Prefiks;
            edIndeks.Text = art.Indeks;
            edIlZamawiana.Value = art.IlSprzedazna;

            if (CLModuly.ListaModulow.ContainsKey("DostawcyOnline") && zamowienie.DostOnLine != null && zamowienie.DostOnLine.InterfejsId != 0)
            {
                // The online price is written with plain ToString, without the space grouping used
                // in the fallback branch.
                edCenaZakupu.Text = GetOnlineProviderPrice(art, zamowienie).ToString();
            }
            else
            {
                // The format adds spaces as group separators, for example 1234.5 becomes "1
                // 234.50" under a culture with a dot separator. Save and ZwrocCeneZakupu strip
                // those spaces before parsing.
                edCenaZakupu.Text = art.Magazyny[art.NrMagazynu].CenaZakupuOstatnia.ToString("### ### ##0.00");
            }

            edUwagi.Text = "";
        }


        /// <summary>
        /// Returns the supplier's online price when the service reports "OK" and the price string
        /// parses as a decimal. On a null state, any other info value, or unparseable text, it
        /// falls back to the last purchase price in the article's warehouse.
        /// </summary>
        private decimal GetOnlineProviderPrice(CLArtykul artykul, CLZamowienie zamowienie)
        {
            var articleState = new OnlineSupplierService().GetSupplierArticleState(zamowienie.DostOnLine.KontrId, artykul.Art_id);
            if (articleState?.info == "OK" && decimal.TryParse(articleState.price, out decimal onlinePrice)) return onlinePrice;
            return artykul.Magazyny[artykul.NrMagazynu].CenaZakupuOstatnia;
        }

        /// <summary>
        /// Everything is locked first, and each status branch then unlocks only what may change in
        /// that state.
        /// </summary>
        public FmZamowieniaPozSzczegoly(CLPozycjaZamowienia _poz, CLZamowienie.STATUS statusZam)
        {
            Konstruktor();
            rbNieZam.Enabled = false;
            rbZam.Enabled = false;
            rbBrak.Enabled = false;
            edIlZamawiana.Enabled = false;
            edIlPotwierdzona.Enabled = false;
            edCenaZakupu.Enabled = false;


            // This must be assigned before any radio button is checked below, because
            // rbZam_CheckedChanged reads PozycjaZamowienia.IloscZamawiana.
            PozycjaZamowienia = _poz;
            if (PozycjaZamowienia.Status == CLPozycjaZamowienia.STATUS.NEW)
            {
                edIlZamawiana.Enabled = true;
                rbNieZam.Checked = true;
                rbNieZam.Enabled = true;
                rbZam.Enabled = true;
                rbBrak.Enabled = true;
            }
            else if (PozycjaZamowienia.Status == CLPozycjaZamowienia.STATUS.NOTFOUND)
            {
                rbBrak.Checked = true;
                rbBrak.Enabled = true;
                // A line marked as not found can go back to "not ordered" only while the whole
                // order is still new.
                if (statusZam == CLZamowienie.STATUS.NEW)
                    rbNieZam.Enabled = true;
                rbZam.Enabled = true;
            }
            else if (statusZam == CLZamowienie.STATUS.POTWIERDZONE)
            {
                rbZam.Checked = true;
                rbZam.Enabled = true;
                rbBrak.Enabled = true;

                edIlPotwierdzona.Enabled = true;
                edCenaZakupu.Enabled = true;

            }
            else
            {
                rbZam.Checked = true;
                rbZam.Enabled = true;
                // Checking rbZam above ran rbZam_CheckedChanged, which unlocks these two.
                edIlPotwierdzona.Enabled = false;
                edCenaZakupu.Enabled = false;
            }

            edPrefiks.Text = PozycjaZamowienia.Prefiks;
            edIndeks.Text = PozycjaZamowienia.Indeks;
            edIlZamawiana.Value = PozycjaZamowienia.IloscZamawiana;
            // The maximum is raised before Value is assigned, because NumericUpDown rejects a
            // Value above Maximum. The confirmed amount may exceed the amount to order.
            edIlPotwierdzona.Maximum = Math.Max(edIlZamawiana.Value, PozycjaZamowienia.IloscZamowiona);
            edIlPotwierdzona.Value = PozycjaZamowienia.IloscZamowiona;
            edCenaZakupu.Text = PozycjaZamowienia.CenaZakupu.ToString("### ### ##0.00");
            edUwagi.Text = PozycjaZamowienia.Uwagi;
        }

        /// <summary>
        /// Replaces the designer's default captions with texts from CLKomunikaty and the resource
        /// strings.
        /// </summary>
        private void PrzypiszTekstyDoKontrolek()
        {
            lbIloscZamawiana.Text = Teksty.ZwrocTekst(980);
            lbIloscPotwierdzona.Text = Teksty.ZwrocTekst(494);
            lbCenaZakupu.Text = Teksty.ZwrocTekst(918);
            btAnuluj.Text = ProfiResource.Anuluj;
            btZapisz.Text = ProfiResource.Zapisz;
            lblUwagi.Text = ProfiResource.Uwagi;
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// A price that does not parse or is negative stops the save. A zero ordered quantity closes
        /// the dialog as Cancel.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (!Decimal.TryParse(edCenaZakupu.Text.Replace(" ", ""), out decimal cena))
            {
                Teksty.Blad("Cena zakupu nie jest poprawną liczbą.");
                return;
            }
            if (cena < 0)
            {
                Teksty.Blad("Cena zakupu nie może być ujemna.");
                return;
            }

            // Rounding is offered only for a new article, where artykul is set, and only if it has
            // a package size or a pallet size.
            if (edIlZamawiana.Value > 0)
            {
                if (artykul != null)
                {
                    if (artykul.IlOpakowanieA != 0 || artykul.IlZPalety != 0)
                        edIlZamawiana.Value = WyrownanieDoOpakowania(artykul.IlOpakowanieA, artykul.IlZPalety,
                            edIlZamawiana.Value);
                }
                // Setting DialogResult closes the modal dialog with that result.
                DialogResult = DialogResult.OK;
            }
            else
                DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Pallet size is checked first. If the user accepts pallet rounding, the pallet result is
        /// returned at once and the package question is never asked. Example with a quantity of 25:
        /// a pallet of 40 gives 40; declining it and using a package of 12 gives 36.
        /// </summary>
        private decimal WyrownanieDoOpakowania(decimal ileWOpakowaniu, decimal ilWPalecie, decimal ilosc)
        {
            var iloscZopakowana = ilosc;
            if (ilWPalecie != 0)
            {
                if ((ilosc % ilWPalecie > 0) || (ilWPalecie > ilosc))
                {
                    if (Teksty.Pytanie("Czy zaokraglić ilość zamawianą do ilości paletowej ?") == DialogResult.Yes)
                    {
                        iloscZopakowana = ObliczWyrownanie(ilWPalecie, ilosc);
                        return Math.Round(iloscZopakowana, 0);
                    }
                }
            }
            if (ileWOpakowaniu != 0)
            {
                if ((ilosc % ileWOpakowaniu > 0) || (ileWOpakowaniu > ilosc))
                {
                    if (Teksty.Pytanie("Czy zaokrąglić zamawianą ilość do ilości w opakowaniu ? ") == DialogResult.Yes)
                    {
                        iloscZopakowana = ObliczWyrownanie(ileWOpakowaniu, ilosc);
                    }
                }
            }
            // The result is rounded to a whole number, so fractional package sizes still produce
            // an integer quantity.
            return Math.Round(iloscZopakowana, 0);
        }

        /// <summary>
        /// Rounds ilosc up to the next multiple of qty, and leaves exact multiples unchanged. For
        /// example, 25/12 = 2.083 becomes 3 × 12 = 36, while 24/12 = 2 stays 24. qty must not be
        /// zero; both callers check this first.
        /// </summary>
        private static decimal ObliczWyrownanie(decimal qty, decimal ilosc)
        {
            var wyrownanie = ilosc / qty;
            if ((wyrownanie - Math.Floor(wyrownanie)) > 0)
            {
                return (Math.Floor(wyrownanie) + 1) * qty;
            }

            return wyrownanie * qty;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void edIl_Enter(object sender, EventArgs e)
        {
            var control = sender as NumericUpDown;
            if (control == null)
                return;
            // Selecting the whole text on entry lets typing replace the old value.
            control.Select(0, control.Text.Length);
        }

        private void FmZamowieniaPozSzczegoly_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys first. Return is excluded while the note box has
            // focus, so that it can enter a new line in the multiline note.
            if (!edUwagi.Focused && e.KeyCode == Keys.Return)
                btZapisz_Click(sender, new EventArgs());
            if (e.KeyCode == Keys.Escape)
                btAnuluj_Click(sender, new EventArgs());
        }

        private void rbZam_CheckedChanged(object sender, EventArgs e)
        {
            ZmienDostepnosc(rbZam, false, true, true, edIlZamawiana, PozycjaZamowienia.IloscZamawiana);
        }

        private void rbNieZam_CheckedChanged(object sender, EventArgs e)
        {
            ZmienDostepnosc(rbNieZam, true, false, false);
        }

        private void rbBrak_CheckedChanged(object sender, EventArgs e)
        {
            ZmienDostepnosc(rbBrak, false, false, false, edIlPotwierdzona, 0);
        }

        /// <summary>
        /// CheckedChanged fires for both the button that is cleared and the one that is set, so
        /// only the newly checked button acts. The bool parameters shadow the control fields, hence
        /// this. on the assignments.
        /// </summary>
        private void ZmienDostepnosc(RadioButton rb, bool edIlZamawiana, bool edIlPotwierdzona, bool edCenaZakupu,
            NumericUpDown nud = null, decimal value = 0)
        {
            if (rb.Checked)
            {
                // rbZam restores the quantity to order from the line, and rbBrak zeroes the
                // confirmed quantity.
                if (nud != null)
                    nud.Value = value;
                this.edIlZamawiana.Enabled = edIlZamawiana;
                this.edIlPotwierdzona.Enabled = edIlPotwierdzona;
                this.edCenaZakupu.Enabled = edCenaZakupu;
            }
        }

        #endregion

        #endregion

        #region FUNCTIONS

        public decimal ZwrocIloscZamawiana()
        {
            return edIlZamawiana.Value;
        }

        public decimal ZwrocIloscPotwierdzona()
        {
            return edIlPotwierdzona.Value;
        }

        public decimal ZwrocCeneZakupu()
        {
            // Parses with the same space stripping as save. Save has already checked that this
            // text parses before returning OK.
            return Decimal.Parse(edCenaZakupu.Text.Replace(" ", ""));
        }

        /// <summary>
        /// When neither rbZam nor rbBrak is checked, which is the "not ordered" choice, the status
        /// reported is NEW.
        /// </summary>
        public CLPozycjaZamowienia.STATUS ZwrocNowyStatus()
        {
            if (rbZam.Checked)
                return CLPozycjaZamowienia.STATUS.ORDERED;
            if (rbBrak.Checked)
                return CLPozycjaZamowienia.STATUS.NOTFOUND;
            return CLPozycjaZamowienia.STATUS.NEW;
        }

        public string ZwrocUwagi()
        {
            return edUwagi.Text;
        }

        #endregion

        #region FIELDS

        private CLKomunikaty Teksty;
        private CLPozycjaZamowienia PozycjaZamowienia;
        private CLArtykul artykul;

        #endregion

        #region COMPONENTS

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label lbIloscPotwierdzona;
        private Button btAnuluj;
        private Button btZapisz;
        private GroupBox groupBox1;
        private NumericUpDown edIlPotwierdzona;

        private Label edPrefiks;
        private Label edIndeks;
        private Panel panel1;
        private Label lbCenaZakupu;
        private TextBox edCenaZakupu;
        private NumericUpDown edIlZamawiana;
        private Label lbIloscZamawiana;
        private Label label2;
        private RadioButton rbNieZam;
        private RadioButton rbBrak;
        private RadioButton rbZam;
        private TextBox edUwagi;
        private Label lblUwagi;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers. Both quantity spinners
        /// are capped at 1,000,000, and KeyPreview routes keystrokes to
        /// FmZamowieniaPozSzczegoly_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbIloscPotwierdzona = new System.Windows.Forms.Label();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbNieZam = new System.Windows.Forms.RadioButton();
            this.rbBrak = new System.Windows.Forms.RadioButton();
            this.rbZam = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.edIlZamawiana = new System.Windows.Forms.NumericUpDown();
            this.lbIloscZamawiana = new System.Windows.Forms.Label();
            this.edCenaZakupu = new System.Windows.Forms.TextBox();
            this.lbCenaZakupu = new System.Windows.Forms.Label();
            this.edIlPotwierdzona = new System.Windows.Forms.NumericUpDown();
            this.edPrefiks = new System.Windows.Forms.Label();
            this.edIndeks = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUwagi = new System.Windows.Forms.Label();
            this.edUwagi = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edIlZamawiana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIlPotwierdzona)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbIloscPotwierdzona
            // 
            this.lbIloscPotwierdzona.AutoSize = true;
            this.lbIloscPotwierdzona.Location = new System.Drawing.Point(22, 56);
            this.lbIloscPotwierdzona.Name = "lbIloscPotwierdzona";
            this.lbIloscPotwierdzona.Size = new System.Drawing.Size(94, 13);
            this.lbIloscPotwierdzona.TabIndex = 3;
            this.lbIloscPotwierdzona.Text = "ilość potwierdzona";
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(417, 285);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(336, 285);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.edUwagi);
            this.groupBox1.Controls.Add(this.lblUwagi);
            this.groupBox1.Controls.Add(this.rbNieZam);
            this.groupBox1.Controls.Add(this.rbBrak);
            this.groupBox1.Controls.Add(this.rbZam);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edIlZamawiana);
            this.groupBox1.Controls.Add(this.lbIloscZamawiana);
            this.groupBox1.Controls.Add(this.edCenaZakupu);
            this.groupBox1.Controls.Add(this.lbCenaZakupu);
            this.groupBox1.Controls.Add(this.edIlPotwierdzona);
            this.groupBox1.Controls.Add(this.lbIloscPotwierdzona);
            this.groupBox1.Location = new System.Drawing.Point(12, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 223);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rbNieZam
            // 
            this.rbNieZam.AutoSize = true;
            this.rbNieZam.Location = new System.Drawing.Point(359, 52);
            this.rbNieZam.Name = "rbNieZam";
            this.rbNieZam.Size = new System.Drawing.Size(91, 17);
            this.rbNieZam.TabIndex = 12;
            this.rbNieZam.TabStop = true;
            this.rbNieZam.Text = "niezamówiony";
            this.rbNieZam.UseVisualStyleBackColor = true;
            this.rbNieZam.CheckedChanged += new System.EventHandler(this.rbNieZam_CheckedChanged);
            // 
            // rbBrak
            // 
            this.rbBrak.AutoSize = true;
            this.rbBrak.Location = new System.Drawing.Point(359, 79);
            this.rbBrak.Name = "rbBrak";
            this.rbBrak.Size = new System.Drawing.Size(92, 17);
            this.rbBrak.TabIndex = 11;
            this.rbBrak.TabStop = true;
            this.rbBrak.Text = "brak w ofercie";
            this.rbBrak.UseVisualStyleBackColor = true;
            this.rbBrak.CheckedChanged += new System.EventHandler(this.rbBrak_CheckedChanged);
            // 
            // rbZam
            // 
            this.rbZam.AutoSize = true;
            this.rbZam.Location = new System.Drawing.Point(359, 26);
            this.rbZam.Name = "rbZam";
            this.rbZam.Size = new System.Drawing.Size(77, 17);
            this.rbZam.TabIndex = 10;
            this.rbZam.TabStop = true;
            this.rbZam.Text = "zamówiony";
            this.rbZam.UseVisualStyleBackColor = true;
            this.rbZam.CheckedChanged += new System.EventHandler(this.rbZam_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(287, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "PLN";
            // 
            // edIlZamawiana
            // 
            this.edIlZamawiana.Location = new System.Drawing.Point(175, 28);
            this.edIlZamawiana.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.edIlZamawiana.Name = "edIlZamawiana";
            this.edIlZamawiana.Size = new System.Drawing.Size(109, 20);
            this.edIlZamawiana.TabIndex = 7;
            this.edIlZamawiana.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edIlZamawiana.ThousandsSeparator = true;
            this.edIlZamawiana.Enter += new System.EventHandler(this.edIl_Enter);
            // 
            // lbIloscZamawiana
            // 
            this.lbIloscZamawiana.AutoSize = true;
            this.lbIloscZamawiana.Location = new System.Drawing.Point(22, 30);
            this.lbIloscZamawiana.Name = "lbIloscZamawiana";
            this.lbIloscZamawiana.Size = new System.Drawing.Size(84, 13);
            this.lbIloscZamawiana.TabIndex = 8;
            this.lbIloscZamawiana.Text = "ilość zamawiana";
            // 
            // edCenaZakupu
            // 
            this.edCenaZakupu.Location = new System.Drawing.Point(175, 80);
            this.edCenaZakupu.Name = "edCenaZakupu";
            this.edCenaZakupu.Size = new System.Drawing.Size(109, 20);
            this.edCenaZakupu.TabIndex = 6;
            this.edCenaZakupu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbCenaZakupu
            // 
            this.lbCenaZakupu.AutoSize = true;
            this.lbCenaZakupu.Location = new System.Drawing.Point(22, 83);
            this.lbCenaZakupu.Name = "lbCenaZakupu";
            this.lbCenaZakupu.Size = new System.Drawing.Size(69, 13);
            this.lbCenaZakupu.TabIndex = 5;
            this.lbCenaZakupu.Text = "cena zakupu";
            // 
            // edIlPotwierdzona
            // 
            this.edIlPotwierdzona.Location = new System.Drawing.Point(175, 54);
            this.edIlPotwierdzona.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.edIlPotwierdzona.Name = "edIlPotwierdzona";
            this.edIlPotwierdzona.Size = new System.Drawing.Size(109, 20);
            this.edIlPotwierdzona.TabIndex = 0;
            this.edIlPotwierdzona.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edIlPotwierdzona.ThousandsSeparator = true;
            this.edIlPotwierdzona.Enter += new System.EventHandler(this.edIl_Enter);
            // 
            // edPrefiks
            // 
            this.edPrefiks.AutoSize = true;
            this.edPrefiks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edPrefiks.ForeColor = System.Drawing.Color.MediumBlue;
            this.edPrefiks.Location = new System.Drawing.Point(16, 14);
            this.edPrefiks.Name = "edPrefiks";
            this.edPrefiks.Size = new System.Drawing.Size(38, 17);
            this.edPrefiks.TabIndex = 4;
            this.edPrefiks.Text = "AAA";
            // 
            // edIndeks
            // 
            this.edIndeks.AutoSize = true;
            this.edIndeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edIndeks.ForeColor = System.Drawing.Color.MediumBlue;
            this.edIndeks.Location = new System.Drawing.Point(60, 14);
            this.edIndeks.Name = "edIndeks";
            this.edIndeks.Size = new System.Drawing.Size(55, 17);
            this.edIndeks.TabIndex = 4;
            this.edIndeks.Text = "Indeks";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.Controls.Add(this.edPrefiks);
            this.panel1.Controls.Add(this.edIndeks);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 43);
            this.panel1.TabIndex = 7;
            // 
            // lblUwagi
            // 
            this.lblUwagi.AutoSize = true;
            this.lblUwagi.Location = new System.Drawing.Point(22, 110);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(35, 13);
            this.lblUwagi.TabIndex = 13;
            this.lblUwagi.Text = "uwagi";
            // 
            // edUwagi
            // 
            this.edUwagi.Location = new System.Drawing.Point(175, 110);
            this.edUwagi.MaxLength = 1990;
            this.edUwagi.Multiline = true;
            this.edUwagi.Name = "edUwagi";
            this.edUwagi.Size = new System.Drawing.Size(288, 97);
            this.edUwagi.TabIndex = 14;
            // 
            // FmZamowieniaPozSzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 320);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FmZamowieniaPozSzczegoly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edytuj ilość";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmZamowieniaPozSzczegoly_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edIlZamawiana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edIlPotwierdzona)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
